/*
 * Shows item 2.71 as a grid with one row per first-dimension entry, with the second dimension
 * spread down each row's Translations column. NetworkInternalConversionTable, a List, creates a
 * NetworkInternalConversion per row through createObject. Each row's
 * NetworkInternalTranslationList reads and writes field 0 of the key for its row and column.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid271Screen.
	/// </summary>
	public class JaltetraGrid271Screen : AbstractGridScreen
	{
		#region Powered form

		public JaltetraGrid271Screen()
		{
			// Translations repeats vertically under an empty header, with one centred cell per
			// second-dimension entry.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(2,71),"Translations").
				SetRepeated(ColumnRepetition.Vertical).SetWidth(50).SetHeaderText("").
				SetAlignment(HorizontalAlignment.Center)
				);

			DataGridTextBoxColumn rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			rowHeaderStyle.MappingName = "Index";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 45;
			RowHeaderStyle = rowHeaderStyle;
		}

		protected override IList GetDataSource(Database database)
		{
			// The caption takes the name of the item's first field from its metadata.
			CaptionText = database[new Key(2,71)].Metadata.FirstField.Name;
			return new NetworkInternalConversionTable(database);
		}
		#endregion

		#region Inner Classes

		private class NetworkInternalConversion : IObjectID
		{
			private readonly NetworkInternalTranslationList translations_;
			private readonly int table_;
			
			public NetworkInternalConversion(Database database, int table)
			{
				translations_ = new NetworkInternalTranslationList(database,table);
				table_ = table;
			}

			public NetworkInternalTranslationList Translations
			{
				get { return translations_; }
			}

			/// <summary>
			/// Index and ID both return the row number, which is also the E1 of every key in the
			/// row.
			/// </summary>
			public int Index
			{
				get { return table_; }
			}

			public int ID
			{
				get { return table_; }
			}
		}

		private class NetworkInternalTranslationList
		{
			private readonly Database _db;
			private readonly int _count;
			private readonly int _e1;

			public NetworkInternalTranslationList(Database database, int index)
			{
				_db = database;
				// The second dimension gives the number of translation cells per row.
				_count = _db.Metadata[2][71].Dimensions[1];
				_e1 = index;
			}

			public string this[int index]
			{
				// The zero-based index becomes the one-based last key part; index 0 reads
				// Key(2,71,_e1,1).
				get { return _db[new Key(2,71,_e1 ,index + 1)][0]; }
				set {_db[new Key(2,71,_e1 ,index+1)][0] = value; }
			}

			public int Count
			{
				get { return _count;}
			}
		}

		private class NetworkInternalConversionTable : List
		{
			private readonly Database _database;
		
			/// <summary>
			/// The row count comes from the first dimension of 2.71 and is passed to List with the
			/// element type and 1.
			/// </summary>
			public NetworkInternalConversionTable(Database database) : base(typeof(NetworkInternalConversion),database.Metadata[2][71].Dimensions[0],1) 
			{
				_database = database;
			}

			public new NetworkInternalConversion this[int index]
			{ 
				get 
				{ 
					// The index is shifted down by BaseIndex before the base IList lookup.
					return (NetworkInternalConversion)((IList)this)[index - BaseIndex]; 
				} 
			}

			protected override object createObject(int index)
			{
				return new NetworkInternalConversion(_database, index);
			}

			protected override int getId(object value)
			{
				return ((NetworkInternalConversion)value).Index;
			}
		}

		#endregion
	}
}
