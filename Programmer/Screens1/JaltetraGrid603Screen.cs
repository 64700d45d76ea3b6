/*
 * Lists item 6.03 in a one-column grid. JaltetraGrid603 creates a Class603 per first-dimension
 * entry, and each row's Day reads and writes field 0 of key 6.03 at that row's ID.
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
	/// Summary description for JaltetraGrid603Screen.
	/// </summary>
	public class JaltetraGrid603Screen : AbstractGridScreen
	{
		public JaltetraGrid603Screen() 			
		{
			CaptionText = "6.03"; 

			// The Day column is bound to item 6.03 with width 200; the row header shows the ID
			// read-only.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(6,3),"Day"). SetWidth(200)
				);
			

			DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.HeaderText = "#";
			column.MappingName = "ID";
			column.ReadOnly = true;
			column.Width = 30;
			RowHeaderStyle = column;		}

		protected override IList GetDataSource(Database database)
		{
			return new JaltetraGrid603(database);
		}
		#region Inner List

		public class JaltetraGrid603 : List
		{
			private readonly Database _database;
		
			/// <summary>
			/// The row count is the first dimension of item 6.03.
			/// </summary>
			public JaltetraGrid603(Database database) : base(typeof(Class603),database.Metadata.Classes[6].Items[3].Dimensions[0],1) 
			{
				_database = database;
			}

			/// <summary>
			/// Takes the one-based ID, so ID 1 returns list position 0.
			/// </summary>
			public new Class603 this[int ID] { get { return (Class603)((IList)this)[ID-1]; } }

			protected override object createObject(int ID)
			{
				return new Class603(ID,_database);
			}

			protected override int getId(object value)
			{
				return ((Class603)value).ID;
			}
		}

		public class Class603 : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;

			private readonly Key _day;

			public Class603(int id, Database db)
			{
				_db = db;
				_id = id;
				// The key is built once per row; Day reads and writes through _db on every get and
				// set, holding no copy.
				_day = new Key(6,3,id);			}

			public int ID { get {return _id; } }

			public string Day 
			{ 
				get { return _db[_day][0]; } 
				set { _db[_day][0] = value; }		}
		}
		#endregion
	}
}
