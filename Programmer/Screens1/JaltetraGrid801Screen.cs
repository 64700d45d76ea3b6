/*
 * Lists items 8.01 and 8.03 side by side. JaltetraGrid801 creates a Class801 per row, and each
 * row's Item1 and Item3 read and write field 0 of the keys for 8.01 and 8.03 at that row's ID.
 */
using System.Collections;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Models;
using Programmer.Controls;
using System.Windows.Forms;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid801Screen.
	/// </summary>
	public class JaltetraGrid801Screen : AbstractGridScreen
	{
		public JaltetraGrid801Screen()
		{
			CaptionText = "8.01, 8.03";

			// Both columns are 200 wide and map to the Item1 and Item3 properties of Class801.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(8,1),"Item1").SetWidth(200));
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(8,3),"Item3").SetWidth(200));

			DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.HeaderText = "#";
			column.MappingName = "ID";
			column.ReadOnly = true;
			column.Width = 30;
			RowHeaderStyle = column;
		}

		protected override IList GetDataSource(Database database)
		{
			return new JaltetraGrid801(database);
		}
		#region Inner List

		public class JaltetraGrid801 : List
		{
			private readonly Database _database;
		
			/// <summary>
			/// The row count comes only from the first dimension of 8.01; each row ID is also used
			/// as the 8.03 index, so 8.03 needs at least as many entries.
			/// </summary>
			public JaltetraGrid801(Database database) : base(typeof(Class801),database.Metadata.Classes[8].Items[1].Dimensions[0],1)
			{
				_database = database;
			}

			/// <summary>
			/// Takes the one-based ID, so ID 1 returns list position 0.
			/// </summary>
			public new Class801 this[int ID] { get { return (Class801)((IList)this)[ID-1]; } }

			protected override object createObject(int ID)
			{
				return new Class801(ID,_database);
			}

			protected override int getId(object value)
			{
				return ((Class801)value).ID;
			}
		}

		public class Class801 : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;

			private readonly Key _item1;
			private readonly Key _item3;

			public Class801(int id, Database db)
			{
				_db = db;
				_id = id;
				// Both keys share the row ID; row 3 uses Key(8,1,3) and Key(8,3,3).
				_item1 = new Key(8,1,id);
				_item3 = new Key(8,3,id);
			}

			public int ID { get {return _id; } }

			public string Item1 
			{ 
				get { return _db[_item1][0]; } 
				set { _db[_item1][0] = value; }
			}

			public string Item3 
			{ 
				get { return _db[_item3][0]; } 
				set { _db[_item3][0] = value; }
			}
		}
		#endregion
	}
}
