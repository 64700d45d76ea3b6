/*
 * Word-wraps tooltip text at about 40 characters: each input line is split on spaces and a line
 * break follows any word that brings the running length to 40 or more.
 */
using System.Text;
using Pelbetro.Metadata;


namespace Programmer.Controls
{
  public class ToolTipFormatter
  {
    private ToolTipFormatter ()
    {
    }


    public static string FormatToolTip(FieldMetadata m)
    {
      // The metadata must be non-null; only its Description is used.
      string detailed = m.Description;
      return FormatToolTip(detailed);
    }


    public static string FormatToolTip(string unformatted)
    {
      StringBuilder buffer = new StringBuilder(unformatted.Length);

      foreach (string s in unformatted.Split ('\n'))
      {
        insertLineBreaks(buffer, s, 40);
        // Every input line, including the last, ends with '\n', so "a\nb" becomes "a\nb\n".
        buffer.Append('\n');
      }

      return buffer.ToString();
    }


    private static void insertLineBreaks(StringBuilder buffer, string text, int maxLineLength)
    {
      string[] strings = text.Split(' ');
      int lineLength = 0;

      foreach (string s in strings)
      {
        buffer.Append(s);
        // Counts the word plus one space; with 10-letter words the fourth word brings the count to
        // 44, so a break follows it, and lines can run past 40 characters (here 43).
        lineLength += s.Length + 1;
        if (lineLength < maxLineLength)
          buffer.Append(' ');
        else
        {
          buffer.Append('\n');
          lineLength = 0;
        }
      }
    }
  }
}
