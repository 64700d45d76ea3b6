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
	/// Summary description for JaltetraGrid703Screen.
	/// </summary>
	public class JaltetraGrid703Screen : AbstractGridScreen
	{
		public JaltetraGrid703Screen ()
		{
            // The caption is fixed here and is not read from metadata.
            CaptionText = "7.03";
			// Pasting into this column increments values automatically.
			Binders.Add ( new ColumnBindingDescriptor(  new ItemNumber(7,3)
				, "Day" ).SetWidth(200).SetAutoIncrementOnPaste());
			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}

		/// <summary>
		/// Row for element E1 = id of item 7.3. Day reads and writes field 0.
		/// </summary>
		public class Class703 : IObjectID
		{
			private readonly Database _db;

			private readonly int _id;

			private readonly Key _day;

			public Class703(int id, Database db)
			{
				_db = db;
				_id = id;
				_day = new Key(7,3,id);
			}

			public int ID
			{
				get { return _id; }
			}

			public string Day
			{
				get { return _db[_day][0]; }
				set { _db[_day][0] = value; }
			}
		}

		public class JaltetraGrid703 : List
		{
			private readonly Database _database;

			/// <summary>
			/// The row count is dimension 0 of item 7.3, and the base index is 1, so IDs start at
			/// 1.
			/// </summary>
			public JaltetraGrid703(Database database)
				: base(typeof(Class703), database.Metadata.Classes[7].Items[3].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// Looks up a row by its 1-based ID. An ID of 0 or one above the count goes out of
			/// range.
			/// </summary>
			public Class703 this[int ID]
			{
				get { return (Class703)((IList)this)[ID-1]; }
			}

			/// <summary>
			/// Creates the object.
			/// </summary>
			/// <remarks>Called only when an entity is being inserted at the end of the list. The <paramref name="ID"/>
			/// is always equal to the list count plus the base index.</remarks>
			/// <param name="ID">The ID.</param>
			/// <returns></returns>
			protected override object createObject(int ID)
			{
				return new Class703(ID, _database);
			}

			/// <summary>
			/// Derived classes defining a new ID type (other than <see cref="IList"/>) must override this and return the corresponding ID.
			/// In the case where implementation was being inherited, be sure to override equality operators as well.
			/// </summary>
			/// <param name="value">The object instance who's ID must be returned</param>
			/// <returns></returns>
			protected override int getId(object value)
			{
				return ((Class703)value).ID;
			}
		}

		protected override IList GetDataSource(Database database)
		{
            
			return new JaltetraGrid703(database);
		}
	}
}
