/*
 * Sets up license-file parsing. Each License element becomes a row keyed by LicenseKey, and the
 * LicenseDataSet wrapper is skipped. No HTML list is set, so tags inside values are dropped and
 * only their text is kept.
 */
using System.Collections;
using System.Data;

namespace FENROREX.Licensing 
{
	public class LicenseDataTable : AbstractXmlDataTable
	{

		public LicenseDataTable()
		{
			this.TableName = "License";

			DataColumn[] PrimaryKeyColumns = new DataColumn[1];
			PrimaryKeyColumns[0] = new DataColumn("LicenseKey", typeof(string));
			this.Columns.Add(PrimaryKeyColumns[0]);
			
			this.Columns.Add(new DataColumn("PartNo", typeof(string)));
			// ItemCode and SlotNo are int columns, so their text must convert to an integer when
			// Parse assigns it.
			this.Columns.Add(new DataColumn("ItemCode", typeof(int)));
			this.Columns.Add(new DataColumn("SerialNumber", typeof(string)));
			this.Columns.Add(new DataColumn("SlotNo", typeof(int)));

			this.PrimaryKey = PrimaryKeyColumns;

			IList dataElements = new ArrayList();
			dataElements.Add("LicenseKey");
			dataElements.Add("PartNo");
			dataElements.Add("ItemCode");
			dataElements.Add("SerialNumber");
			dataElements.Add("SlotNo");
			this.DataElementList = dataElements;

			IList ignoredElements = new ArrayList();
			ignoredElements.Add("LicenseDataSet");
			this.IgnoredElementList = ignoredElements;

			this.RowElementName = "License";
		}
	}
}
