/*
 * Lists item 7.02 in a one-column grid. JaltetraGrid702 creates a Class702 per first-dimension
 * entry, and each row's Day reads and writes field 0 of key 7.02 at that row's ID.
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
	/// Summary description for JaltetraGrid702Screen.
	/// </summary>
	public class JaltetraGrid702Screen : AbstractGridScreen
	{
		public JaltetraGrid702Screen()
		{
			CaptionText = "7.02";

			// The Day column is bound to item 7.02 with width 200, with auto-increment on paste
			// turned on for this column.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(7,2),"Day").SetWidth(200).
				SetAutoIncrementOnPaste()
				);
			

			DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.HeaderText = "#";
			column.MappingName = "ID";
			column.ReadOnly = true;
			column.Width = 30;
			RowHeaderStyle = column;
		}

		protected override IList GetDataSource(Database database)
		{
			return new JaltetraGrid702(database);
		}
		#region Inner List

		public class JaltetraGrid702 : List
		{
			private readonly Database _database;
		
			/// <summary>
			/// The row count is the first dimension of item 7.02.
			/// </summary>
			public JaltetraGrid702(Database database) : base(typeof(Class702),database.Metadata.Classes[7].Items[2].Dimensions[0],1)
			{
				_database = database;
			}

			/// <summary>
			/// Takes the one-based ID, so ID 1 returns list position 0.
			/// </summary>
			public new Class702 this[int ID] { get { return (Class702)((IList)this)[ID-1]; } }

			protected override object createObject(int ID)
			{
				return new Class702(ID,_database);
			}

			protected override int getId(object value)
			{
				return ((Class702)value).ID;
			}
		}

		public class Class702 : IObjectID
		{
			private readonly Database _db;
			private readonly int _id;

			private readonly Key _day;

			public Class702(int id, Database db)
			{
				_db = db;
				_id = id;
				// The key is built once per row; Day reads and writes through _db on every get and
				// set.
				_day = new Key(7,2,id);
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
