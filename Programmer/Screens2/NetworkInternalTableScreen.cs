/*
 * Shows the network internal conversion tables of item 28/3 in a grid, one row per table. The row
 * header shows the table number, and the "Translations" column repeats once for each slot of the
 * item's second dimension. Each row is a NetworkInternalConversion, created lazily by the list,
 * whose NetworkInternalTranslationList reads and writes database values directly through keys,
 * with no copy kept.
 */
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	/// <summary>
	/// Summary description for NetworkInternalTableScreen.
	/// </summary>
	public class NetworkInternalTableScreen : AbstractGridScreen
	{
		public NetworkInternalTableScreen()
		{
			// these screens have no id so use the caption text
			CaptionText = "Network Internal Conversion Table";
			// Each repeated column is one position of the row's Translations indexer.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(28, 3), "Translations").SetRepeated(ColumnRepetition.BY_DIMENSION_2).SetWidth(50).SetHeaderText("Class "));

			// create a style for the list box right-hand column
			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.HeaderText = "Index #";
			style.MappingName = "Index";
			style.ReadOnly = true;
			style.Width = 45;

			// use the style for the grid row header
			RowHeaderStyle = style;
		}

		/// <summary>
		/// A new list wrapper over the database is built on each call.
		/// </summary>
		override protected System.Collections.IList GetDataSource(Database database)
		{
			return new NetworkInternalConversionTable(database);
		}

		/// <summary>
		/// One grid row. ID and Index both return the table number, which the list uses as the row
		/// identity.
		/// </summary>
		private class NetworkInternalConversion : IObjectID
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
				get { return translations_; }
			}

			public int Index
			{
				get { return table_; }
			}

			#region IObjectID Members

			public int ID
			{
				get { return table_; }
			}

			#endregion
		}

		#region Nested type: NetworkInternalTranslationList
		/// <summary>
		/// This is a virtual container to hold the translations of one conversion table.
		/// </summary>
		private class NetworkInternalTranslationList
		{
			private readonly int _count;
			private readonly Database _db;
			private readonly int _e1;

			public NetworkInternalTranslationList(Database database, int index)
			{
				_db = database;
				// The slot count comes from the item's second dimension in the metadata, not from
				// the stored data.
				_count = _db.Metadata[28][3].Dimensions[1];
				_e1 = index;
			}

			public string this[int index]
			{
				// The zero-based grid column is turned into a one-based key element, so column 0
				// of table 2 maps to key (28, 3, 2, 1), and the cell holds that record's first
				// value.
				get { return _db[new Key(28, 3, _e1, index + 1)][0]; }
				set { _db[new Key(28, 3, _e1, index + 1)][0] = value; }
			}

			public int Count
			{
				get { return _count; }
			}
		}
		#endregion

		private class NetworkInternalConversionTable : List
		{
			private readonly Database _database;

			public NetworkInternalConversionTable(Database database)
                : base(typeof(NetworkInternalConversion), Models.List.GetDimension0Size(database, 28, 3), 1)
			{
				_database = database;
			}

			new public NetworkInternalConversion this[int index]
			{
				// The table number is converted to a list position by subtracting BaseIndex.
				get { return (NetworkInternalConversion) ((System.Collections.IList) this)[index - BaseIndex]; }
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

	}
}
