using System.Collections;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid223Screen.
	/// </summary>
	public class JaltetraGrid223Screen : AbstractGridScreen
	{
		public JaltetraGrid223Screen ()
		{
			// Item 2.23 is two-dimensional. Each row is one table, an E1, and the repeated column
			// shows every E2 through the Translations list.
			Binders.Add ( new ColumnBindingDescriptor(  new ItemNumber(2,23)
				, "Translations" ).SetRepeated( ColumnRepetition.All ).SetWidth( 50 ).SetHeaderText( "" ).SetAlignment(HorizontalAlignment.Center) );
            // The row header maps to Index, which holds the same table number as ID.
            RowHeaderStyle = new DataGridTextBoxColumn { HeaderText = "#", MappingName = "Index", ReadOnly=true, Width=45};
		}

		/// <summary>
		/// Row for one translation table. Index and ID both return the table number.
		/// </summary>
		private class NetworkInternalConversion : IObjectID
		{
			private readonly NetworkInternalTranslationList translations_;
			private readonly int table_;

			public NetworkInternalConversion(Database database,int table)
			{
				translations_ = new NetworkInternalTranslationList(database,table);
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

			public int ID
			{
				get{return table_;}
			}
		}

		/// <summary>
		/// Indexer view over the E2 elements of one table. The indexer is 0-based, but keys are
		/// 1-based, so index 0 reads E2 = 1.
		/// </summary>
		private class NetworkInternalTranslationList
		{
			private readonly Database _db;

			private readonly int _count;

			private readonly int _e1;

			public NetworkInternalTranslationList(Database database, int index)
			{
				_db = database;
				// The count is dimension 1 of item 2.23, the number of entries in each table.
				_count = _db.Metadata[2][23].Dimensions[1];
                _e1 = index;
			}

			public string this[int index]
			{
				get
				{
					return _db[new Key(2, 23,_e1, index + 1)][0];
				}

				set
				{
					_db[new Key(2, 23,_e1, index + 1)][0] = value;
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

		/// <summary>
		/// Summary description for NetworkInternalConversionTable.
		/// </summary>
		private class NetworkInternalConversionTable : List
		{
			private readonly Database _database;
			/// <summary>
			/// The row count is dimension 0 of item 2.23, and the base index is 1.
			/// </summary>
			public NetworkInternalConversionTable(Database database)
				: base(typeof (NetworkInternalConversion), database.Metadata[2][23].Dimensions[0], 1)
			{
				_database = database;
			}

			public NetworkInternalConversion this[int index]
			{
				get
				{
					// The lookup subtracts BaseIndex, so table IDs start at 1.
					return (NetworkInternalConversion) ((IList)this)[index - BaseIndex];
				}
			}

			/// <summary>
			/// Creates the object.
			/// </summary>
			/// <remarks>Called only when an ID to be inserted at the end of the list contains an ID which does not match the
			/// base index plus the index at which said object would be placed. The index being the case where a non insertable list
			/// is used but some ID's have been marked as unused.</remarks>
			/// <param name="index">The ID.</param>
			/// <returns></returns>
			protected override object createObject(int index)
			{
				return new NetworkInternalConversion(_database, index);
			}

			/// <summary>
			/// Derived classes defining a new ID type (other than <see cref="IList"/>) must override this and return the corresponding ID.
			/// In the case where implementation was being inherited, be sure to override equality operators as well.
			/// </summary>
			/// <param name="value">The value.</param>
			/// <returns></returns>
			protected override int getId(object value)
			{
				return ((NetworkInternalConversion) value).Index;
			}
		}

		protected override IList GetDataSource(Database database)
		{
            // The caption is taken from the name of the first field in the metadata, so it follows
            // the loaded database.
            CaptionText = database[new Key(2, 23)].Metadata.FirstField.Name;

            return new NetworkInternalConversionTable(database);
		}
	}
}
