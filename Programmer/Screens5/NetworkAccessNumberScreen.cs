/*
 * Grid with one row per element of item 12 in class 4. Its three columns show fields 0, 1 and 2 of
 * the same key for that element. The number of rows comes from the item's first dimension in the
 * metadata.
 */
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using System.Collections;

namespace Programmer.Screens5
{
	public class NetworkAccessNumberScreen : AbstractGridScreen
	{
		public NetworkAccessNumberScreen()
		{
			CaptionText = "Network Access Number";

			DataGridTextBoxColumn rowHeader = new DataGridTextBoxColumn();
			rowHeader.HeaderText = "#";
			rowHeader.MappingName = "ID";
			rowHeader.ReadOnly = true;
			rowHeader.Width = 30;
			RowHeaderStyle = rowHeader;

			// All three binders use the same item. SetFieldNumber sends the second and third
			// columns to fields 1 and 2, matching the COGroup and DialData properties.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4,12), "Digits").SetWidth(67));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4,12), "COGroup").SetFieldNumber(1).SetWidth(70));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4,12), "DialData").SetFieldNumber(2).SetWidth(87));
		}
		protected override IList GetDataSource(Database database)
		{
			// A first dimension of 10 gives rows with IDs 1 to 10. A dimension of 0 gives an empty
			// grid.
			int count = database.Metadata.Classes[4][12].Dimensions[0];

			Network[] data = new Network[count];
			for(int e = 0; e < count; e++)
				data[e] = new Network(e+1, database);

			return data;
		}
		private class Network: IObjectID
		{
			private readonly int _id;
			private readonly Database _db;
			private readonly Key _plan;

			public Network(int id, Database db)
			{
				_db = db;
				_id = id;
				// Each row's key is element `id` of item 12. Every property reads or writes the
				// database live, one field each.
				_plan = new Key(4,12,id);
			}
			public int ID
			{
				get { return _id; }
			}
			public string Digits
			{
				get { return _db[_plan][0]; }
				set { _db[_plan][0] = value; }
			}
			public string COGroup
			{
				get { return _db[_plan][1]; }
				set { _db[_plan][1] = value; }
			}
			public string DialData
			{
				get { return _db[_plan][2]; }
				set { _db[_plan][2] = value; }
			}
		}
	}
}
