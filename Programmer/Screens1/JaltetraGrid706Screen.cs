/*
 * Shows class 7 item 6 as a single-column grid, with one row per index of dimension 0 and a fixed
 * caption. The list subclass builds a Class706 for each 1-based ID, and each row's Day property
 * reads and writes field 0 of key (7, 6, id).
 */
using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	public class JaltetraGrid706Screen : AbstractGridScreen {
		public JaltetraGrid706Screen() {
			CaptionText = "7.06";
			// This column is the only one in these day grids that also gets
			// SetAutoIncrementOnPaste.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(7, 6), "Day").SetWidth(200).SetAutoIncrementOnPaste());
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}

		protected override IList GetDataSource(Database database) {
			return new JaltetraGrid706(database);
		}

		public class JaltetraGrid706 : List {
			private readonly Database _database;

			public JaltetraGrid706(Database database)
			: base(typeof(Class706), database.Metadata.Classes[7].Items[6].Dimensions[0], 1) {
				_database = database;
			}

			public Class706 this[int ID] {
				// ID 1 maps to list position 0.
				get { return (Class706) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) {
				return new Class706(ID, _database);
			}

			protected override int getId(object value) {
				// The base list uses this to recover a row's ID from its object.
				return ((Class706) value).ID;
			}
		}

		public class Class706 : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class706(int id, Database db) {
				_db = db;
				_id = id;
				// The key is built once per row.
				_day = new Key(7, 6, id);
			}

			public int ID {
				get { return _id; }
			}

			public string Day {
				// Reads and writes pass straight through to the database.
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}
		}
	}
}
