/*
 * Shows class 26 item 4 as a three-column grid, with one row per index of dimension 0. Each column
 * is bound to one of fields 0, 1 and 2 of the row's key. The list subclass builds row objects from
 * 1-based IDs through createObject, and the row properties read and write the database directly.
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
	public class JaltetraGrid2604Screen : AbstractGridScreen {
		public JaltetraGrid2604Screen() {
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(26, 4), "Item26_1").SetWidth(200));
			// SetFieldNumber decides which field of the element the column edits; the first column
			// takes the default field.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(26, 4), "Item26_2").SetWidth(200).SetFieldNumber(1));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(26, 4), "Item26_3").SetWidth(200).SetFieldNumber(2));
			RowHeaderStyle = new DataGridTextBoxColumn {
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}
		
		protected override IList GetDataSource(Database database) {
			// The caption is the item's first field name from metadata.
			CaptionText = database[new Key(26, 4)].Metadata.FirstField.Name;
			return new JaltetraGrid2604(database);
		}

		public class JaltetraGrid2604 : List {
			private readonly Database _database;

			public JaltetraGrid2604(Database database)
			: base(typeof(Class2604), database.Metadata.Classes[26].Items[4].Dimensions[0], 1) {
				_database = database;
			}

			public Class2604 this[int ID] {
				// ID 1 maps to list position 0; IDs run up to Dimensions[0].
				get { return (Class2604) ((IList) this)[ID - 1]; }
			}

			protected override object createObject(int ID) {
				return new Class2604(ID, _database);
			}
			
			protected override int getId(object value) {
				return ((Class2604) value).ID;
			}
		}

		public class Class2604 : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _item26;

			public Class2604(int id, Database db) {
				_db = db;
				_id = id;
				// One key per row, shared by all three properties, which differ only in the field
				// index.
				_item26 = new Key(26, 4, id);
			}

			public int ID {
				get { return _id; }
			}

			/// <summary>
			/// Column bindings refer to these property names, so they must stay in step with the
			/// Binders.
			/// </summary>
			public string Item26_1 {
				get { return _db[_item26][0]; }
				set { _db[_item26][0] = value; }
			}

			public string Item26_2 {
				get { return _db[_item26][1]; }
				set { _db[_item26][1] = value; }
			}

			public string Item26_3 {
				get { return _db[_item26][2]; }
				set { _db[_item26][2] = value; }
			}
		}
	}
}
