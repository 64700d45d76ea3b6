/*
 * Lists every speed-dial bin, with the count taken from the metadata capacity. Each row's columns
 * read and write items 1 to 7 of class 5 at that bin. The Bin row header counts from 0, while the
 * keys and ID use bin + 1. Item 1 feeds two columns: TrunkGroup from field 0 and DialData from
 * field 1.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens5 {
	public class SystemSpeedDialListScreen : AbstractGridScreen {

		public SystemSpeedDialListScreen() {
			CaptionText = "System Speed Dial";
			RowHeaderStyle = new DataGridTextBoxColumn() { 
				HeaderText = "Bin #", 
				MappingName = "Bin", 
				ReadOnly = true, 
				Width = 35 };

			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 1), "TrunkGroup"));
			// The same item as the column above, pointed at its second field by SetFieldNumber(1),
			// which matches DialData's index 1.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 1), "DialData").SetFieldNumber(1));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 2), "DialID"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 3), "Display"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 4), "Abbreviation"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 5), "Category"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 6), "RingingDest"));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(5, 7), "RingingPattern"));
		}

		private class SystemSpeedDial : IObjectID {
			private readonly Database _db;
			/// <summary>
			/// A zero-based bin. Every key below uses bin + 1, so bin 0 reads element 1 of each
			/// item.
			/// </summary>
			private readonly int _bin;
			private readonly Key _data;
			private readonly Key _dialId;
			private readonly Key _display;
			private readonly Key _abbreviation;
			private readonly Key _category;
			private readonly Key _ringingDest;
			private readonly Key _ringingPattern;
			

			public SystemSpeedDial(int bin, Database db) {
				_db = db;
				_bin = bin;
				_data = new Key(5, 1, bin + 1);
				_dialId = new Key(5, 2, bin + 1);
				_display = new Key(5, 3, bin + 1);
				_abbreviation = new Key(5, 4, bin + 1);
				_category = new Key(5, 5, bin + 1);
				_ringingDest = new Key(5, 6, bin + 1);
				_ringingPattern = new Key(5, 7, bin + 1);
			}

			public int Bin {
				get { return _bin; }
			}

			#region IObjectID Members

			/// <summary>
			/// One-based, while Bin is zero-based: bin 0 has ID 1.
			/// </summary>
			public int ID {
				get { return _bin + 1;}
			}

			#endregion

			/// <summary>
			/// Field 0 of item 1. DialData below shares the same key but uses field 1.
			/// </summary>
			public string TrunkGroup {
				get { return _db[_data][0]; }
				set { _db[_data][0] = value; }
			}

			public string DialData {
				get { return _db[_data][1]; }
				set { _db[_data][1] = value; }
			}

			public string DialID {
				get { return _db[_dialId][0]; }
				set { _db[_dialId][0] = value; }
			}

			public string Abbreviation {
				get { return _db[_abbreviation][0]; }
				set { _db[_abbreviation][0] = value; }
			}

			public string Category {
				get { return _db[_category][0]; }
				set { _db[_category][0] = value; }
			}

			public string Display {
				get { return _db[_display][0]; }
				set { _db[_display][0] = value; }
			}

			public string RingingDest {
				get { return _db[_ringingDest][0]; }
				set { _db[_ringingDest][0] = value; }
			}

			public string RingingPattern {
				get { return _db[_ringingPattern][0]; }
				set { _db[_ringingPattern][0] = value; }
			}

		}

		/// <summary>
		/// Builds one row per speed dial in the capacity. A capacity of zero gives an empty list
		/// and no rows.
		/// </summary>
		protected override IList GetDataSource(Database db) {
			int speedDialCount = db.Metadata.Capacity.SpeedDials;
			SystemSpeedDial[] speedDials = new SystemSpeedDial[speedDialCount];
			for (int i = 0; i < speedDialCount; i++) {
				speedDials[i] = new SystemSpeedDial(i, db);
			}

			return speedDials;
		}

	}
}
