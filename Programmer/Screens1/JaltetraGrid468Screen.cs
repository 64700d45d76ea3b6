/*
 * Lists item 4.68 in a one-column grid. JaltetraGrid468 creates a Class468 per first-dimension
 * entry, and each row's Day reads and writes field 0 of key 4.68 at that row's ID.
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
	/// Summary description for JaltetraGrid468Screen.
	/// </summary>
	public class JaltetraGrid468Screen : AbstractGridScreen
	{
		public JaltetraGrid468Screen() : base() 			
		{
			CaptionText = "4.68";
			// The Day column is bound to item 4.68 with width 150; the row header shows the ID
			// read-only.
			Binders.Add(new ColumnBindingDescriptor(new ItemNumber(4,68),"Day").SetWidth(150));

			System.Windows.Forms.DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.HeaderText = "#";
			column.MappingName = "ID";
			column.ReadOnly = true;
			column.Width = 30;
			RowHeaderStyle = column;		
		}
		protected override IList GetDataSource(Database database)
		{
			return new JaltetraGrid468(database);
		}

		#region Inner List
		public class JaltetraGrid468 : List
		{
			private readonly Database _database;
		
			/// <summary>
			/// The row count is the first dimension of item 4.68.
			/// </summary>
			public JaltetraGrid468(Database database) : base(typeof(Class468),database.Metadata.Classes[4].Items[68].Dimensions[0],1) 
			{
				_database = database;
			}

			/// <summary>
			/// Takes the one-based ID, so ID 1 returns list position 0.
			/// </summary>
			public new Class468 this[int ID] { get { return (Class468)((IList)this)[ID-1]; } }

			protected override object createObject(int ID)
			{
				return new Class468(ID,_database);
			}

			protected override int getId(object value)
			{
				return ((Class468)value).ID;
			}
		}

		public class Class468 : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;

			private readonly Key _day;

			public Class468(int id, Database db)
			{
				_db = db;
				_id = id;
				// The key is built once per row; Day reads and writes through _db on every get and
				// set, holding no copy.
				_day = new Key(4,68,id);
			}

			public int ID { get {return _id; } }

			public string Day 
			{ 
				get { return _db[_day][0]; } 
				set { _db[_day][0] = value; }
			}
		}
		#endregion
	}
}
