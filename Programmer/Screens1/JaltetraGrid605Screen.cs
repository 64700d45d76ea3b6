/*
 * Shows one editable column, Day, for each entry of class 6 item 5. The inner list is sized by the
 * item's first dimension and creates one row per ID; each row reads and writes field 0 of key (6,
 * 5, ID) straight from the database. The caption is fixed in the constructor, and GetDataSource
 * builds a fresh list without changing it.
 */
using System.Windows.Forms;
using System.Collections;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraGrid605Screen.
	/// </summary>
	public class JaltetraGrid605Screen : AbstractGridScreen
	{
		#region Structure
		/// <summary>
		/// Holds Class502 rows; createObject builds a row for an ID, and getId reads it back.
		/// </summary>
		public class JaltetraGrid605:List
		{
			#region Constructor
			public JaltetraGrid605(Pelbetro.DB.Database database)
				:base(typeof(Class502),
				database.Metadata.Classes[6].Items[5].Dimensions[0]
				,1)
			{
				_database=database;
			}
			#endregion Constructor

			#region Accessors
			public Class502 this[int ID]
			{
				// IDs are 1-based, so ID 1 is list position 0.
				get {return (Class502)((IList)this)[ID-1];}
			}
			#endregion Accessors

			#region Abstract members implementation
			protected override object createObject(int ID)
			{
				return new Class502(ID, _database);
			}

			protected override int getId(object value)
			{
				return ((Class502)value).ID;
			}
			#endregion Abstract members implementation

			#region Private data
			private readonly Database _database;
			#endregion Private data
		}

		public class Class502:IObjectID
		{
			#region Constructor
			public Class502(int id, Database db)
			{
				_db=db;
				_id=id;
				// Key (6, 5, ID), even though the type is named Class502; Day reads and writes
				// field 0 of it.
				_day=new Key(6, 5, id);
			}
			#endregion Constructor

			//members
			public int ID
			{
				get { return _id; }
			}

			public string Day
			{
				get { return _db[_day][0]; }
				set { _db[_day][0]=value; }
			}

			#region //Private data
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _day;
			#endregion //Private data
		}
		#endregion Structure

		#region Constructors & Destructor
		public JaltetraGrid605Screen()
		{
			CaptionText="6.05";

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(6, 5), "Day")
				.SetWidth(200)
				);

			// Row header shows each row's read-only ID.
			DataGridTextBoxColumn rowHeaderStyle=new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText="#";
			rowHeaderStyle.MappingName="ID";
			rowHeaderStyle.ReadOnly=true;
			rowHeaderStyle.Width=30;

			RowHeaderStyle=rowHeaderStyle;
		}
		#endregion Constructors & Destructor

		#region Override(AbstractGridScreen)
		#region Abstract Members Implementation
		/// <summary>
		/// Builds a fresh list; the caption set in the constructor stays as it is.
		/// </summary>
		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{
			return new JaltetraGrid605(database);
		}
		#endregion //Abstract Members Implementation

		#endregion Override(AbstractGridScreen)
	}
}
