/*
 * Sets up help-file parsing. Each Field element becomes a row keyed by Topic, with Title and
 * Description. The FieldHelpDataSet wrapper is skipped. p, i and b tags stay inside the text, so
 * <Description>Use <b>this</b></Description> stores "Use <b>this</b>".
 */
using System.Collections;
using System.Data;

namespace FENROREX.Licensing
{
	public class FieldHelpDataTable : AbstractXmlDataTable
	{
		
		public FieldHelpDataTable()
		{
			this.TableName = "FieldHelp";

			DataColumn[] PrimaryKeyColumns = new DataColumn[1];
			PrimaryKeyColumns[0] = new DataColumn("Topic", typeof(string));
			this.Columns.Add(PrimaryKeyColumns[0]);
			
			this.Columns.Add(new DataColumn("Title", typeof(string)));
			
			this.Columns.Add(new DataColumn("Description", typeof(string)));

			this.PrimaryKey = PrimaryKeyColumns;

			IList dataElements = new ArrayList();
			dataElements.Add("Topic");
			dataElements.Add("Title");
			dataElements.Add("Description");
			this.DataElementList = dataElements;

			IList ignoredElements = new ArrayList();
			ignoredElements.Add("FieldHelpDataSet");
			this.IgnoredElementList = ignoredElements;

			IList htmlElements = new ArrayList();
			htmlElements.Add("p");
			htmlElements.Add("i");
			htmlElements.Add("b");
			this.HtmlElementList = htmlElements;

			this.RowElementName = "Field";
		}
	}
}
