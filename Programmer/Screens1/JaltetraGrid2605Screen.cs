/*
 * Shows the two-dimensional item 26.5 as a grid: one row per first-dimension element, with a
 * repeated cell per second-dimension element. GetDataSource sets the caption from the item's first
 * field name and returns a NetworkInternalConversionTable sized by dimension 0. The table builds a
 * NetworkInternalConversion per row number, and each owns a NetworkInternalTranslationList that
 * reads and writes field 0 of key (26, 5, row, cell + 1) directly through the database.
 */
using System;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid2605Screen.
	/// </summary>
	public class JaltetraGrid2605Screen : AbstractGridScreen
	{
		public JaltetraGrid2605Screen()
		{
			// The column binds to Translations, an object exposing Count and a string indexer, and
			// repeats it as a one-dimensional array under an empty header.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(26, 5), "Translations").SetRepeated(ColumnRepetition.ArrayOneD).SetWidth(55).SetHeaderText("").SetAlignment(HorizontalAlignment.Center));

			// Extra...
			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "#";
			style.MappingName = "Index";
			style.ReadOnly = true;
			style.Width = 45;
			RowHeaderStyle = style;
		}

		protected override System.Collections.IList GetDataSource(Database database)
		{
			CaptionText = database[new Key(26, 5)].Metadata.FirstField.Name;
			return new NetworkInternalConversionTable(database);
		}

		#region Data Classes

		private class NetworkInternalConversion : Pelbetro.Metadata.IObjectID
		{
			private readonly NetworkInternalTranslationList translations_;
			private readonly int table_;

			public NetworkInternalConversion(Database database, int table)
			{
				translations_ = new NetworkInternalTranslationList(database, table);
				table_ = table;
			}

			public NetworkInternalTranslationList Translations
			{
				get
				{
					return translations_;
				}
			}

			/// <summary>
			/// Index and ID both return the row number given to the constructor; the row header
			/// shows Index and getId reads it.
			/// </summary>
			public int Index
			{
				get
				{
					return table_;
				}
			}

			#region IObjectID Members

			public int ID
			{
				get
				{
					return table_;
				}
			}

			#endregion
		}

        private class NetworkInternalTranslationList
        {
			private readonly Database _db;
			private readonly int _count;
			private readonly int _e1;

			public NetworkInternalTranslationList(Database database, int index)
			{
				_db = database;
				// Every row gets the same cell count, the item's second dimension.
				_count = _db.Metadata[26][5].Dimensions[1];
				_e1 = index;
			}

			public string this[int index]
			{
				get
				{
					// Cell positions are zero-based and element numbers one-based: row 3, position
					// 0 is key (26, 5, 3, 1).
					return _db[new Key(26, 5, _e1, index + 1)][0];
				}
				set
				{
					_db[new Key(26, 5, _e1, index + 1)][0] = value;
				}
			}

			public int Count
			{
				get
				{
					return _count;
				}
			}
		}

		private class NetworkInternalConversionTable : List
		{
			private readonly Database _database;

			public NetworkInternalConversionTable(Database database) :
				base(typeof(NetworkInternalConversion), database.Metadata[26][5].Dimensions[0], 1)
			{
				_database = database;
			}

			public new NetworkInternalConversion this[int index]
			{
				get
				{
					// Subtracts BaseIndex from a row number to find its list position.
					return (NetworkInternalConversion) ((System.Collections.IList) this)[index - BaseIndex];
				}
			}

			protected override object createObject(int index)
			{
				return new NetworkInternalConversion(_database, index);
			}

			protected override int getId(object value)
			{
				return ((NetworkInternalConversion) value).Index;
			}
		}
		#endregion
	}
}
