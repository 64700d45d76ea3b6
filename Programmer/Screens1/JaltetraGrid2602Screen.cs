/*
 * Shows one editable column, Item, for each entry of class 26 item 2. The inner list is sized by
 * the item's first dimension and creates one row per ID; each row reads and writes field 0 of key
 * (26, 2, ID) straight from the database. GetDataSource builds a fresh list and sets the caption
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
	/// Summary description for JaltetraGrid2602Screen.
	/// </summary>
	public class JaltetraGrid2602Screen : AbstractGridScreen
	{
		#region Structure
		/// <summary>
		/// Holds Class2602 rows; createObject builds a row for an ID, and getId reads it back.
		/// </summary>
		public class JaltetraGrid2602:List
		{
			#region Constructor
			public JaltetraGrid2602(Pelbetro.DB.Database database)
				:base(typeof(Class2602),
				database.Metadata.Classes[26].Items[2].Dimensions[0]
				,1)
			{
				_database=database;
			}
			#endregion Constructor

			#region Accessors
			public Class2602 this[int ID]
			{
				// IDs are 1-based, so ID 1 is list position 0.
				get {return (Class2602)((IList)this)[ID-1];}
			}
			#endregion Accessors

			#region Abstract members implementation
			protected override object createObject(int ID)
			{
				return new Class2602(ID, _database);
			}

			protected override int getId(object value)
			{
				return ((Class2602)value).ID;
			}
			#endregion Abstract members implementation

			#region Private data
			private readonly Database _database;
			#endregion Private data
		}

		public class Class2602:IObjectID
		{
			#region Constructor
			public Class2602(int id, Database db)
			{
				_db=db;
				_id=id;
				// Key (26, 2, ID); Item reads and writes field 0 of it on each access.
				_item=new Key(26, 2, id);
			}
			#endregion Constructor

			//members
			public int ID
			{
				get { return _id; }
			}

			public string Item
			{
				get { return _db[_item][0]; }
				set { _db[_item][0]=value; }
			}

			#region //Private data
			private readonly Database _db;
			private readonly int _id;
			private readonly Key _item;
			#endregion //Private data
		}
		#endregion Structure

		#region Constructors & Destructor
		public JaltetraGrid2602Screen()
		{
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(26, 2), "Item")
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
		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{
			// Caption comes from the first field name of item (26, 2).
			CaptionText=database[new Key(26,2)].Metadata.FirstField.Name;
			return new JaltetraGrid2602(database);
		}
		#endregion //Abstract Members Implementation
		#endregion Override(AbstractGridScreen)
	}
}
