/*
 * Shows class 26 item 3 as rows of repeated translation cells. The table holds one
 * NetworkInternalConversion per Dimensions[0] entry, each created with its own row number. Each
 * row owns a translation list whose Count is Dimensions[1] and whose indexer maps a zero-based
 * position to key (26, 3, row, position + 1). Reads and writes go straight to field 0 of that
 * database entry. Index and ID both return the row number, which the row header shows.
 */
using System.Collections;
using System.Windows.Forms;

using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	public class JaltetraGrid2603Screen : AbstractGridScreen
	{
		#region NetworkInternalTranslationList
		private class NetworkInternalTranslationList
		{
			private readonly int _count;
			private readonly int _e1;
			private readonly Database _db;
			public NetworkInternalTranslationList(Database database, int index)
			{
				_db = database;
				// Every row gets the same count, read once from metadata.
				_count = _db.Metadata[26][3].Dimensions[1];
				_e1 = index;
			}
			public string this[int index]
			{
				get
				{
					// For row 4, position 0 reads Key(26, 3, 4, 1).
					return _db[new Key(26,3,_e1,index+1)][0];
				}
				set
				{
					_db[new Key(26,3,_e1,index+1)][0]=value;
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
		#endregion NetworkInternalTranslationList

		#region NetworkInternalConversion
		private class NetworkInternalConversion : IObjectID
		{
			private readonly NetworkInternalTranslationList translations_;
			private readonly int table_;
			public NetworkInternalConversion(Database database, int table)
			{
				this.translations_=new NetworkInternalTranslationList(database, table);
				this.table_=table;
			}
			public NetworkInternalTranslationList Translations
			{
				get
				{
					return this.translations_;
				}
			}
			public int Index
			{
				get
				{
					return this.table_;
				}
			}
			#region IObjectID Members

			public int ID
			{
				get
				{
					return this.table_;
				}
			}

			#endregion
		}
		#endregion NetworkInternalConversion

		#region NetworkInternalConversionTable
		private class NetworkInternalConversionTable : Models.List
		{
			private readonly Database _database;
			public NetworkInternalConversionTable(Database database) : base(typeof(JaltetraGrid2603Screen.NetworkInternalConversion), database.Metadata[26][3].Dimensions[0], 1)
			{
				_database=database;
			}
			public new JaltetraGrid2603Screen.NetworkInternalConversion this[int index]
			{
				get
				{
					// BaseIndex comes from the List base; subtracting it turns a row number into a
					// list position.
					return (JaltetraGrid2603Screen.NetworkInternalConversion) (this as IList)[index - BaseIndex];
				}
			}
			protected override object createObject(int index)
			{
				return new JaltetraGrid2603Screen.NetworkInternalConversion(_database, index);
			}

			protected override int getId(object value)
			{
				// Index and ID hold the same value, so either one identifies the row.
				return ((JaltetraGrid2603Screen.NetworkInternalConversion) value).Index;
			}
		}
		#endregion NetworkInternalConversionTable
		public JaltetraGrid2603Screen() : base()
		{
			// The repeated column group binds to Translations, with an empty header and centred
			// cells.
			this.Binders.Add(new ColumnBindingDescriptor(new ItemNumber(26, 3), "Translations").SetRepeated(ColumnRepetition.Three).SetWidth(55).SetHeaderText("").SetAlignment(HorizontalAlignment.Center));
			DataGridColumnStyle rowHeaderStyle = new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText = "#";
			rowHeaderStyle.MappingName = "Index";
			rowHeaderStyle.ReadOnly = true;
			rowHeaderStyle.Width = 45;
			base.RowHeaderStyle = (DataGridColumnStyle) rowHeaderStyle;			
		}
		protected override IList GetDataSource(Database database)
		{
			this.CaptionText = database[new Key(26, 3)].Metadata.FirstField.Name;
			return new NetworkInternalConversionTable(database);
		}

	}
}
