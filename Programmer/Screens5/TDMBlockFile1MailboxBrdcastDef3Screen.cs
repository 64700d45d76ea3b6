/*
 * Shows eight rows, each reading and writing six values of item 3 in the TDM block class (2, 2).
 * The row number goes in the first index, and the last index runs 15 to 20 across the columns.
 * GetDataSource first checks the metadata for the row 1, index 15 key. If that entry is null, it
 * returns an empty array and the grid has no rows. Sorting is turned off.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5 {
	public class TDMBlockFile1MailboxBrdcastDef3Screen : AbstractGridScreen {
		public TDMBlockFile1MailboxBrdcastDef3Screen() {
			this.CaptionText = "Mailbox Individual Definition Screen";
			this.AllowSorting = false;

			RowHeaderStyle = new DataGridTextBoxColumn() { 
				HeaderText = "Box #", 
				MappingName = "ID", 
				ReadOnly = true, 
				Width = 45 };

			#region Bindings

			// The binder keys use first index 1, while each row's own keys use its ID there. The
			// last index, 15 to 20, picks the column.
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, 1, 15), "BoxNo13"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, 1, 16), "BoxNo14"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, 1, 17), "BoxNo15"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, 1, 18), "BoxNo16"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, 1, 19), "PasswordPlayMsg"));
			Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, 1, 20), "PasswordSetup"));

			#endregion
		}

		protected override IList GetDataSource(Database database) {
			// This single entry decides whether the table exists in the loaded metadata. The other
			// five indices are not checked.
			if (database.Metadata[new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, 1, 15)] != null) {
				// The row count is fixed at eight rather than read from metadata, giving row IDs 1
				// to 8.
				int tables = 8;
				Network[] table = new Network[tables];

				for (int i = 0; i < tables; i++) {
					table[i] = new Network(i + 1, database);
				}
				return table;
			} else {
				return (new Network[0]);
			}
		}
	
		private class Network : IObjectID {
			private readonly int _id;
			private readonly Database _db;

			private readonly Key _boxNo13;
			private readonly Key _boxNo14;
			private readonly Key _boxNo15;
			private readonly Key _boxNo16;
			private readonly Key _passwordPlayMsg;
			private readonly Key _passwordSetup;

			public Network(int id, Database db) {
				_id = id;
				_db = db;
				// Each key puts the row ID first. Row 3's BoxNo13 key is item 3, index 3, index
				// 15. The property names run 13 to 16, but their last indices run 15 to 18.
				_boxNo13 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, id, 15);
				_boxNo14 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, id, 16);
				_boxNo15 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, id, 17);
				_boxNo16 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, id, 18);
				_passwordPlayMsg = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, id, 19);
				_passwordSetup = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 3, id, 20);
			}

			#region IObjectID Members

			public int ID {
				get { return _id; }
			}

			#endregion

			public string BoxNo13 {
				get { return _db[_boxNo13][0]; }
				set { _db[_boxNo13][0] = value; }
			}

			public string BoxNo14 {
				get { return _db[_boxNo14][0]; }
				set { _db[_boxNo14][0] = value; }
			}

			public string BoxNo15 {
				get { return _db[_boxNo15][0]; }
				set { _db[_boxNo15][0] = value; }
			}

			public string BoxNo16 {
				get { return _db[_boxNo16][0]; }
				set { _db[_boxNo16][0] = value; }
			}

			public string PasswordPlayMsg {
				get { return _db[_passwordPlayMsg][0]; }
				set { _db[_passwordPlayMsg][0] = value; }
			}

			public string PasswordSetup {
				get { return _db[_passwordSetup][0]; }
				set { _db[_passwordSetup][0] = value; }
			}

		}

	}
}
