/*
 * Shows class 25 item 13 as a one-column grid, with one row per index of dimension 0. The list
 * subclass builds each row object from its 1-based ID through createObject. Each row reads and
 * writes field 0 of its key straight through the database.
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
	public class JaltetraGrid2513Screen : AbstractGridScreen {
		public JaltetraGrid2513Screen() {
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(25, 13), "Item8").SetWidth(200));
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}
		
		protected override IList GetDataSource(Database database) {
			// The caption comes from metadata when the data is bound, not from the constructor.
			CaptionText = database[new Key(25, 13)].Metadata.FirstField.Name;
			return new JaltetraGrid2513(database);
		}

		public class JaltetraGrid2513 : List {
			private readonly Database _database;

			public JaltetraGrid2513(Database database)
			: base(typeof(Class2513), database.Metadata.Classes[25].Items[13].Dimensions[0], 1) {
				_database = database;
			}

			public Class2513 this[int ID] {
				// Converts a 1-based ID to a list position, so ID 1 is at position 0.
				get { return (Class2513) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) {
				return new Class2513(ID, _database);
			}
			
			protected override int getId(object value) {
				return ((Class2513) value).ID;
			}
		}

		public class Class2513 : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _item8;

			public Class2513(int id, Database db) {
				_db = db;
				_id = id;
				// The key is built once per row, and Item8 always addresses field 0 of it.
				_item8 = new Key(25, 13, id);
			}

			public int ID {
				get { return _id; }
			}

			public string Item8 {
				// Reads and writes go straight to the database, so the grid shows the stored value
				// at all times.
				get { return _db[_item8][0]; }
				set { _db[_item8][0] = value; }
			}
		}
	}
}
