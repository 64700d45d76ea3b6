/*
 * Fills a DataTable from an XML file by streaming through its nodes. Subclasses set which element
 * marks a row, which elements become columns, which are skipped, and which are kept as inline
 * markup. Parse collects text into a buffer. When a data element closes, the buffer is written
 * into the column of the same name and cleared. When the row element closes, the row is added to
 * the table.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace FENROREX.Licensing
{
	public abstract class AbstractXmlDataTable : DataTable {

		private string rowElementName;

		/// <summary>
		/// Shared default so that each Contains check in Parse works when a subclass never sets
		/// that list; nothing here adds to it.
		/// </summary>
		private static readonly IList EMPTY_LIST = new ArrayList();

		private IList dataElementList = EMPTY_LIST;

		private IList ignoredElementList = EMPTY_LIST;

		private IList htmlElementList = EMPTY_LIST;

		public AbstractXmlDataTable()
		{
		}

		protected IList DataElementList
		{
			get { return dataElementList; }
			set { dataElementList = value; }
		}

		protected IList IgnoredElementList
		{
			get { return ignoredElementList; }
			set { ignoredElementList = value; }
		}

		protected IList HtmlElementList
		{
			get { return htmlElementList; }
			set { htmlElementList = value; }
		}

		protected string RowElementName
		{
			get { return rowElementName; }
			set { rowElementName = value; }
		}

		public void Parse(string filename)
		{

			StreamReader reader = new StreamReader(filename);

			StringBuilder debugFile = new StringBuilder();
			
			DataRow currRow = null;

			StringBuilder sb = new StringBuilder();

			XmlTextReader xmlReader = new XmlTextReader(reader);
			// With no resolver, the reader does not fetch external DTDs or entities that the file
			// names.
			xmlReader.XmlResolver = null;

			while (xmlReader.Read()) 
			{
				// Skips whitespace, comments and processing instructions, so only elements, end
				// tags and text reach the checks below.
				xmlReader.MoveToContent();

				debugFile.Append("<br>name='" + xmlReader.Name + "' start=" + xmlReader.IsStartElement());

				if (xmlReader.NodeType == XmlNodeType.Text)
				{
					// Text keeps adding up until a data element closes, so text split by HTML tags
					// ends up as one value.
					sb.Append(xmlReader.Value);
				}
				else if (IgnoredElementList.Contains(xmlReader.Name))
				{
					// Do Nothing
				}
				else if (xmlReader.NodeType == XmlNodeType.Element)
				{
					// Open Element
					if (xmlReader.Name.Equals(RowElementName))
					{
						currRow = NewRow();
					}
					else if (HtmlElementList.Contains(xmlReader.Name))
					{
						// Listed HTML tags and their attributes are written back into the buffer
						// as markup, so "a <b>bold</b> word" keeps its tags in the stored value.
						sb.Append("<" + xmlReader.Name);
						if (xmlReader.MoveToFirstAttribute())
						{
							sb.Append(string.Format(" {0}=\"{1}\"", xmlReader.Name, xmlReader.Value));

							while (xmlReader.MoveToNextAttribute())
							{
								sb.Append(string.Format(" {0}=\"{1}\"",	xmlReader.Name, xmlReader.Value));
							}
						}

						sb.Append(">");
					}
				}
				else if (xmlReader.NodeType == XmlNodeType.EndElement)
				{
					// Close Element

					if (xmlReader.Name.Equals(RowElementName))
					{
						// Rows.Add throws if another row already has the same primary-key value.
						Rows.Add(currRow);
					}
					else if (DataElementList.Contains(xmlReader.Name))
					{
						// The DataRow converts the string to the column's type, so non-numeric
						// text in an int column throws. A self-closing data element gives no
						// EndElement, so its column is left unset.
						currRow[xmlReader.Name] = sb.ToString();
						sb = new StringBuilder();
					}
					else if (HtmlElementList.Contains(xmlReader.Name))
					{
						sb.Append(string.Format("</{0}>", xmlReader.Name));
					}
				}
			}
			
			reader.Close();
			
			string tmpStr = debugFile.ToString();
		}
	}
}
