/*
 * Shows one editable column, Day, for each entry of class 2 item 35. The inner list is sized by
 * the item's first dimension and creates one row per ID; each row reads and writes field 0 of key
 * (2, 35, ID) straight from the database. GetDataSource builds a fresh list and sets the caption
 * from the item's first field name.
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
	/// Summary description for JaltetraGrid235Screen.
	/// </summary>
	public class JaltetraGrid235Screen : AbstractGridScreen
	{
		#region Structure
		/// <summary>
		/// Holds Class235 rows; createObject builds a row for an ID, and getId reads it back.
		/// </summary>
		public class JaltetraGrid235:List
		{
			#region Constructor
			public JaltetraGrid235(Pelbetro.DB.Database database)
				:base(typeof(Class235),
				database.Metadata.Classes[2].Items[35].Dimensions[0]
				,1)
			{
				_database=database;
			}
			#endregion Constructor

			#region Accessors
			public Class235 this[int ID]
			{
				// IDs are 1-based, so ID 1 is list position 0.
				get {return (Class235)((IList)this)[ID-1];}
			}
			#endregion Accessors

			#region Abstract members implementation
			protected override object createObject(int ID)
			{
				return new Class235(ID, _database);
			}

			protected override int getId(object value)
			{
				return ((Class235)value).ID;
			}
			#endregion Abstract members implementation

			#region Private data
			private readonly Database _database;
			#endregion Private data
		}

		public class Class235:IObjectID
		{
			#region Constructor
			public Class235(int id, Database db)
			{
				_db=db;
				_id=id;
				// Key (2, 35, ID); Day reads and writes field 0 of it on each access.
				_day=new Key(2, 35, id);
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
		public JaltetraGrid235Screen()
		{
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(2, 35), "Day")
				.SetWidth(75)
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
		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{
			// Caption comes from the first field name of item (2, 35).
			CaptionText=database[new Key(2,35)].Metadata.FirstField.Name;
			return new JaltetraGrid235(database);
		}
		#endregion //Abstract Members Implementation
		#endregion Override(AbstractGridScreen)
	}
}
