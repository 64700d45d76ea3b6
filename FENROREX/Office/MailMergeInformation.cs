/*
 * Holds a template path and its data text as a read-only pair.
 */
namespace FENROREX.Office
{
    public class MailMergeInformation
    {
        public readonly string TemplatePath, Data;

        public MailMergeInformation(string templatePath, string data)
        {
            TemplatePath = templatePath;
            Data = data;
        }
    }
}
