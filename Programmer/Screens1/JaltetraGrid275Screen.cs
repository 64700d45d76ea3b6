/*
 * Shows class 2 item 75 as a single-column grid, with one row per index of dimension 0. The list
 * subclass builds a Class275 for each 1-based ID, and each row's Day property reads and writes
 * field 0 of key (2, 75, id) in the database.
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
	public class JaltetraGrid275Screen : AbstractGridScreen {
		public JaltetraGrid275Screen(){
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(2, 75), "Day").SetWidth(75));
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}

		protected override IList GetDataSource(Database database) {
			// The caption comes from metadata when the data is bound.
			CaptionText = database[new Key(2, 75)].Metadata.FirstField.Name;
			return new JaltetraGrid275(database);
		}

		public class JaltetraGrid275 : List {
			private readonly Database _database;

			public JaltetraGrid275(Database database)
			: base(typeof (Class275), database.Metadata.Classes[2].Items[75].Dimensions[0], 1)
			{
				_database = database;
			}

			public Class275 this[int ID] {
				// Converts a 1-based ID to a list position: ID 3 is at position 2.
				get { return (Class275) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) {
				return new Class275(ID, _database);
			}

			protected override int getId(object value) {
				// The base list uses this to recover a row's ID from its object.
				return ((Class275) value).ID;
			}
		}

		public class Class275 : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class275(int id, Database db) {
				_db = db;
				_id = id;
				// The key is built once, and Day always addresses field 0 of it.
				_day = new Key(2, 75, id);
			}

			public int ID {
				get { return _id; }
			}

			/// <summary>
			/// The column is bound to this property by the name "Day".
			/// </summary>
			public string Day {
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}
		}
	}
}
