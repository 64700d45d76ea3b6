/*
 * Shows item 6.8 as a single editable column, 200 wide, under the caption "6.08". GetDataSource
 * returns a JaltetraGrid608 sized by the item's first metadata dimension. createObject turns each
 * ID into a Class608, and each Class608 reads and writes field 0 of key (6, 8, ID) through the
 * database.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid608Screen.
	/// </summary>
	public class JaltetraGrid608Screen : AbstractGridScreen
	{
		public JaltetraGrid608Screen()
		{
			CaptionText = "6.08";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(6, 8), "Day").SetWidth(200));

			// Extra...
			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			// The header column is bound to the ID property and is read-only.
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}

		protected override System.Collections.IList GetDataSource(Database database)
		{
			return new JaltetraGrid608(database);
		}

		#region Data Classes
		
		public class JaltetraGrid608 : List
		{
			private readonly Database _database;

			public JaltetraGrid608(Database database) :
				base(typeof(Class608), database.Metadata.Classes[6].Items[8].Dimensions[0], 1)
			{
				_database = database;
			}

			public new Class608 this[int ID]
			{
				get
				{
					// IDs count from 1, so the list position is ID - 1: ID 4 is position 3.
					return (Class608) ((System.Collections.IList) this)[ID - 1];
				}
			}

			protected override object createObject(int ID)
			{
				return new Class608(ID, _database);
			}

			protected override int getId(object value)
			{
				return ((Class608) value).ID;
			}
		}

		public class Class608 : Pelbetro.Metadata.IObjectID
		{
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class608(int id, Database db)
			{
				_db = db;
				_id = id;
				_day = new Key(6, 8, id);
			}

			#region Properties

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
					// The value lives only in the database; each get and set goes there.
					return _db[_day][0];
				}
				set
				{
					_db[_day][0] = value;
				}
			}

			#endregion
		}

		#endregion
	}
}
