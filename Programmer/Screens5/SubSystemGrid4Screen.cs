/*
 * A grid screen with one row per entry of the subsystem progress item. GetDataSource reads that
 * item's first dimension from the database metadata and builds that many row objects. Each row
 * reads and writes its own database value through the Item56 property, which the column binding
 * looks up by name.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Pelbetro.Data;

namespace Programmer.Screens5 {
	/// <summary>
	/// Summary description for SubSystemGrid4Screen.
	/// </summary>
	public class SubSystemGrid4Screen : AbstractGridScreen {
		public SubSystemGrid4Screen() {
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28,56),"Item56"));

			// The row header shows each row's ID and cannot be edited, so the ID stays tied to the
			// database key that row builds.
			DataGridColumnStyle cs = new DataGridTextBoxColumn();
			cs.HeaderText = "#";
			cs.MappingName = "ID";
			cs.ReadOnly = true;
			cs.Width = 40;
			this.RowHeaderStyle = cs;
		}

		protected override IList GetDataSource(Database database) {
			int numberOfTrunks = database.Metadata.Classes[(int)BoardType.Subsystem].Items[(int)Subsystem.Progress].Dimensions[0];
			MyRowData[] rdList = new MyRowData[numberOfTrunks];
			for (int index=0;index<numberOfTrunks;index++) {
				// IDs start at 1, so a dimension of 3 gives rows with IDs 1, 2 and 3.
				rdList[index] = new MyRowData(1+index,database);
			}
			return rdList;
		}

		private sealed class MyRowData : IObjectID {
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _item56;

			public MyRowData(int id,Database db) {
				_db = db;
				_id = id;

				// The key is built once per row from the row's ID, so every get and set of Item56
				// reaches the same database entry.
				_item56 = new Key(28,56,id);
			}

			public int ID {
				get {
					return _id;
				}
			}

			public string Item56 {
				get {
					// Reads and writes only the first element of the value stored at this row's
					// key.
					return _db[_item56][0];
				}
				set {
					_db[_item56][0] = value;
				}		
			}
		}
	}
}
