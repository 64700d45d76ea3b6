/*
 * Shows class 4 item 2 as a single-column grid, with one row per index of dimension 0 and a fixed
 * caption set in the constructor. The list subclass builds a Class402 for each 1-based ID, and
 * each row's Day property reads and writes field 0 of key (4, 2, id).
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
	public class JaltetraGrid402Screen : AbstractGridScreen {
		public JaltetraGrid402Screen() {
			// The caption is fixed text here, not read from metadata as some sibling screens do.
			CaptionText = "4.02";
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4, 2), "Day").SetWidth(150));
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}
		
		protected override IList GetDataSource(Database database) {
			return new JaltetraGrid402(database);
		}

		public class JaltetraGrid402 : List {
			private readonly Database _database;

			public JaltetraGrid402(Database database)
			: base(typeof(Class402), database.Metadata.Classes[4].Items[2].Dimensions[0], 1) {
				_database = database;
			}

			public Class402 this[int ID] {
				// ID 1 maps to list position 0.
				get { return (Class402) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) {
				return new Class402(ID, _database);
			}
			
			protected override int getId(object value) {
				// The base list uses this to recover a row's ID from its object.
				return ((Class402) value).ID;
			}
		}

		public class Class402 : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;

			public Class402(int id, Database db) {
				_db = db;
				_id = id;
				// Built once per row; every access to Day goes through this key.
				_day = new Key(4, 2, id);
			}

			public int ID {
				get { return _id; }
			}

			public string Day {
				// Nothing is cached, so each read goes to the database.
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}
		}
	}
}
