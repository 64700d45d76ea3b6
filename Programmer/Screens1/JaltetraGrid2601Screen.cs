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
	/// Summary description for JaltetraGrid2601Screen.
	/// </summary>
	public class JaltetraGrid2601Screen : AbstractGridScreen
	{
		public JaltetraGrid2601Screen ()
		{
			// All three columns bind item 26.1. They differ only in field number, 0, 1 and 2,
			// which matches Item26_1, Item26_2 and Item26_3.
			Binders.Add ( new ColumnBindingDescriptor(  new ItemNumber(26,1)
				, "Item26_1" ).SetWidth(200));
			Binders.Add ( new ColumnBindingDescriptor(  new ItemNumber(26,1)
				, "Item26_2" ).SetWidth(200).SetFieldNumber(1));
			Binders.Add ( new ColumnBindingDescriptor(  new ItemNumber(26,1)
				, "Item26_3" ).SetWidth(200).SetFieldNumber(2));
			RowHeaderStyle = new DataGridTextBoxColumn
			{
				HeaderText = "#",
				MappingName = "ID",
				ReadOnly = true,
				Width = 30
			};
		}

		/// <summary>
		/// Row for element E1 = id of item 26.1. The three properties read and write fields 0, 1
		/// and 2 of the same element.
		/// </summary>
		public class Class2601 : IObjectID
		{
			private readonly Database _db;

			private readonly int _id;

			private readonly Key _item26;

			public Class2601(int id, Database db)
			{
				_db = db;
				_id = id;
				_item26 = new Key(26, 1, id);
			}

			public int ID
			{
				get { return _id; }
			}

			public string Item26_1
			{
				get { return _db[_item26][0]; }
				set { _db[_item26][0] = value; }
			}

			public string Item26_2
			{
				get { return _db[_item26][1]; }
				set { _db[_item26][1] = value; }
			}

			public string Item26_3
			{
				get { return _db[_item26][2]; }
				set { _db[_item26][2] = value; }
			}
		}

		public class JaltetraGrid2601 : List
		{
			private readonly Database _database;

			/// <summary>
			/// The row count is dimension 0 of item 26.1, and the base index is 1, so IDs start at
			/// 1.
			/// </summary>
			public JaltetraGrid2601(Database database)
				: base(typeof(Class2601), database.Metadata.Classes[26].Items[1].Dimensions[0], 1)
			{
				_database = database;
			}

			/// <summary>
			/// Looks up a row by its 1-based ID. An ID of 0 or one above the count goes out of
			/// range.
			/// </summary>
			public Class2601 this[int ID]
			{
				get { return (Class2601)((IList)this)[ID-1]; }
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
				return new Class2601(ID, _database);
			}

			/// <summary>
			/// Derived classes defining a new ID type (other than <see cref="IList"/>) must override this and return the corresponding ID.
			/// In the case where implementation was being inherited, be sure to override equality operators as well.
			/// </summary>
			/// <param name="value">The object instance who's ID must be returned</param>
			/// <returns></returns>
			protected override int getId(object value)
			{
				return ((Class2601)value).ID;
			}
		}

		protected override IList GetDataSource(Database database)
		{
            // The caption is taken from the name of the first field in the metadata, so it follows
            // the loaded database.
            CaptionText = database[new Key(26, 1)].Metadata.FirstField.Name;
            
            return new JaltetraGrid2601(database);
		}
	}
}
