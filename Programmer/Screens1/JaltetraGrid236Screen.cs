/*
 * Lists class 2 item 36 as one editable column, with one row per Dimensions[0] entry. The List
 * subclass creates each Class236 through createObject, and its indexer takes a one-based ID. Each
 * Class236 reads and writes field 0 of the entry at key (2, 36, ID), and GetDataSource sets the
 * caption from that item's first field name.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	public class JaltetraGrid236Screen : AbstractGridScreen
	{
		#region JaltetraItem2Class36
		public class JaltetraGrid236 : List
		{
			private readonly Database _database;
			public JaltetraGrid236(Database database) : base (typeof(JaltetraGrid236Screen.Class236), database.Metadata.Classes[2].Items[36].Dimensions[0], 1)
			{
				_database=database;
			}
			public new JaltetraGrid236Screen.Class236 this[int ID]
			{
				get
				{
					// ID 5 maps to list position 4.
					return (JaltetraGrid236Screen.Class236) (this as IList)[ID - 1];
				}
			}
			protected override object createObject(int ID)
			{
				return new Class236(ID, _database);
			}

			protected override int getId(object value)
			{
				// Returns the ID given at creation, so getId and createObject agree on each row.
				return ((JaltetraGrid236Screen.Class236) value).ID;
			}
		}
		#endregion

		#region Class36
		public class Class236 : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;
			public Class236(int id, Database db)
			{
				_db = db;
				_id = id;
				// The key is built once per row, and Day goes through it on every read and write.
				_day = new Key(2, 36, id);
			}
			public int ID
			{
				get
				{
					return _id;
				}
			}
			public string Day
			{
				get
				{
					return _db[_day][0];
				}
				set
				{
					_db[_day][0] = value;
				}
			}
		}
		#endregion

		public JaltetraGrid236Screen() : base()
		{
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 36), "Day").SetWidth(150));

			DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			rowHeaderStyle.MappingName = "ID";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 30;
			base.RowHeaderStyle = rowHeaderStyle as DataGridTextBoxColumn;
		}

		protected override IList GetDataSource(Database database)
		{
			base.CaptionText =  database[new Key(2, 36)].Metadata.FirstField.Name;
			return new JaltetraGrid236(database);
		}

	}
}
