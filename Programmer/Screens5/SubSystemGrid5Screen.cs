/*
 * Grid with one row per element of item 58 in class 28, where row n stands for element n. The row
 * count comes from that item's first dimension in the metadata. The single column is bound to
 * MyRowData.Item58. Each row also offers Item2, which reads the same element of item 2. Cells read
 * and write the database directly.
 */
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using System.Collections;

namespace Programmer.Screens5
{
	public class SubSystemGrid5Screen : AbstractGridScreen
	{
		public SubSystemGrid5Screen():base()
		{
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28,58),"Item58"));

			DataGridColumnStyle rowHeader = new DataGridTextBoxColumn();
			rowHeader.HeaderText = "#";
			rowHeader.MappingName = "ID";
			rowHeader.ReadOnly = true;
			rowHeader.Width = 40;
			RowHeaderStyle = rowHeader;
		}
		protected override IList GetDataSource(Database database)
		{
			// A first dimension of 8 gives rows with IDs 1 to 8.
			int count = database.Metadata.Classes[28].Items[58].Dimensions[0];

			MyRowData[] data = new MyRowData[count];
			for(int e1 = 0; e1 < count; e1++)
				data[e1] = new MyRowData(1 + e1, database);

			return data;
		}
		private class MyRowData: IObjectID
		{
			private readonly Database _db;
			private readonly int _e1;
			
			private readonly Key _item2;			
			private readonly Key _item58;

			public MyRowData(int e1, Database db)
			{
				_db = db;
				_e1 = e1;
				// Both keys use the same element, so row n reads element n of items 2 and 58.
				_item2 = new Key(28, 2, e1);
				_item58 = new Key(28, 58, e1);
			}
			#region IObjectID Members
			public int ID
			{
				get
				{
					return _e1;
				}
			}
			#endregion
			public string Item2
			{
				get
				{
					return _db[_item2][0];
				}
				set
				{
					_db[_item2][0] = value;
				}
			}
			public string Item58
			{
				get
				{
					return _db[_item58][0];
				}
				set
				{
					_db[_item58][0] = value;
				}
			}
		}

	}
}
