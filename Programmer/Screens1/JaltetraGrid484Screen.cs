/*
 * Shows class 4 item 84 as a single-column grid, with one row per index of dimension 0 and a fixed
 * caption. The list subclass builds a Class484 for each 1-based ID, and each row's Day property
 * reads and writes field 0 of key (4, 84, id) in the database.
 */
using System.Collections;
using Programmer.Controls;
using Programmer.Models;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

namespace Programmer.Screens1
{
	public class JaltetraGrid484Screen : AbstractGridScreen {
		public JaltetraGrid484Screen() {
			CaptionText = "4.84";
			// This column is 175 wide, against 150 for the other fixed-caption day grids.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 84), "Day").SetWidth(175));
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}

		protected override IList GetDataSource(Database database) {
			return new JaltetraGrid484(database);
		}

		public class JaltetraGrid484 : List {
			private readonly Database _database;

			public JaltetraGrid484(Database database)
			: base(typeof(Class484), database.Metadata.Classes[4].Items[84].Dimensions[0], 1) {
				_database = database;
			}

			public Class484 this[int ID] {
				// Converts a 1-based ID to a list position: ID 2 is at position 1.
				get { return (Class484) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) {
				return new Class484(ID, _database);
			}

			protected override int getId(object value) {
				// The base list uses this to recover a row's ID from its object.
				return ((Class484) value).ID;
			}
		}

		public class Class484 : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class484(int id, Database db) {
				_db = db;
				_id = id;
				// The key is built once per row.
				_day = new Key(4, 84, id);
			}

			public int ID {
				get { return _id; }
			}

			public string Day {
				// Reads and writes go straight to the database.
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}
		}
	}
}
