/*
 * Shows item 2.87 as a one-column editable grid with the fixed caption "2.87". GetDataSource
 * returns a JaltetraGrid287 list sized by the item's first metadata dimension. The list builds a
 * Class287 for each ID, and each Class287 reads and writes field 0 of key (2, 87, ID) through the
 * database, with a read-only row header showing the ID.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid287Screen.
	/// </summary>
	public class JaltetraGrid287Screen : AbstractGridScreen
	{
		public JaltetraGrid287Screen()
		{
			CaptionText = "2.87";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 87), "Day").SetWidth(75));

			// Extra...
			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "ID";
			style.ReadOnly = true;
			style.Width = 30;
			RowHeaderStyle = style;
		}

		protected override System.Collections.IList GetDataSource(Database database)
		{
			return new JaltetraGrid287(database);
		}

		#region Data Classes

		public class JaltetraGrid287 : List
		{
			private readonly Database _database;

			public JaltetraGrid287(Database database) :
                base(typeof(Class287), database.Metadata.Classes[2].Items[87].Dimensions[0], 1)
			{
				_database = database;
			}

			public new Class287 this[int ID]
			{
				get
				{
					// IDs start at 1: ID 1 maps to list position 0, ID 5 to position 4.
					return (Class287) ((System.Collections.IList) this)[ID - 1];
				}
			}

			protected override object createObject(int ID)
			{
				return new Class287(ID, _database);
			}

			protected override int getId(object value)
			{
				return ((Class287) value).ID;
			}
		}

		public class Class287 : Pelbetro.Metadata.IObjectID
		{
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class287(int id, Database db)
			{
				_db = db;
				_id = id;
				// The key is fixed at construction, so an object addresses the same element for
				// its whole life.
				_day = new Key(2, 87, id);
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
					// Field 0 is read on every access; no value is kept in the object.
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
