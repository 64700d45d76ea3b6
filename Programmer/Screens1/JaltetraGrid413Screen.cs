/*
 * Shows class 4 item 13 as a single-column grid, with one row per index of dimension 0 and a fixed
 * caption. The list subclass builds a Class413 for each 1-based ID, and each row's Day property
 * reads and writes field 0 of key (4, 13, id) in the database.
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
	public class JaltetraGrid413Screen : AbstractGridScreen {
		public JaltetraGrid413Screen(){
			// The caption is fixed text, set before any database is bound.
			CaptionText = "4.13";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 13), "Day").SetWidth(150));
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}

		protected override IList GetDataSource(Database database) {
			return new JaltetraGrid413(database);
		}

		public class JaltetraGrid413 : List {
			private readonly Database _database;

			public JaltetraGrid413(Database database)
			: base(typeof(Class413), database.Metadata.Classes[4].Items[13].Dimensions[0], 1) {
				_database = database;
			}

			public Class413 this[int ID] {
				// Converts a 1-based ID to a list position, so ID 5 is at position 4.
				get { return (Class413) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) {
				return new Class413(ID, _database);
			}

			protected override int getId(object value) {
				// The base list uses this to recover a row's ID from its object.
				return ((Class413) value).ID;
			}
		}

		public class Class413 : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class413(int id, Database db) {
				_db = db;
				_id = id;
				// The key is built once per row.
				_day = new Key(4, 13, id);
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
