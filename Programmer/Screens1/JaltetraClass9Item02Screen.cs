/*
 * Edits class 9 item 2 as groups of pre-dial tables: the pool holds one group per first dimension
 * entry, and each group holds one row per second dimension entry. Each row reads and writes fields
 * 0 and 1 of the key (9, 2, group ID, row ID) directly in the database. GetDataSource builds the
 * pool and shows the first group; TableIndex switches to another group and updates the caption.
 * GetSelectKeys rewrites the selected keys so their third part is the current group's ID.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass9Item02Screen.
	/// </summary>
	public class JaltetraClass9Item02Screen : AbstractGridScreen
	{
		#region Constructors & Destructor
		public JaltetraClass9Item02Screen()
		{
			AllowSorting=false;
			
			// The first column binds field 0 of item (9, 2) to Item9_1; the second names field 1,
			// matching the Item9_2 property.
			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(9, 2), "Item9_1")
				.SetWidth(100)
				);

			Binders.Add(
				new ColumnBindingDescriptor(new ItemNumber(9, 2), "Item9_2")
				.SetFieldNumber(1)
				.SetWidth(150)
				);

			// The row header column shows each row's 1-based ID and cannot be edited.
			DataGridColumnStyle rowHeaderStyle=new DataGridTextBoxColumn();
			rowHeaderStyle.HeaderText="#";
			rowHeaderStyle.MappingName="ID";
			rowHeaderStyle.ReadOnly=true;
			rowHeaderStyle.Width=35;
			RowHeaderStyle=rowHeaderStyle;
		}
		#endregion Constructors & Destructor

		#region Accessors

		#region Abstract Members Implementation
		protected override IList GetDataSource(Pelbetro.DB.Database database)
		{
			// Rebuilding the pool puts the screen back on the first group, so TableIndex restarts
			// at 0 whenever the data source is reloaded.
			_pool=new JaltetraClass9Item02TablePool(database);
			_index=0;
			if(_pool==null)
				return null;

			// Group IDs are 1-based, so the first group's caption reads "Class9 Item2 Group 1"; at
			// least one group must exist for Tables[0] to be read.
			CaptionText=string.Format("Class9 Item2 Group {0}",_pool.Tables[0].ID);

			return (_pool.Tables[0].Class9Item02PreDialTables);
		}
		#endregion //Abstract Members Implementation

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int TableIndex
		{
			get {return _index;}
			set 
			{
				// Until GetDataSource has created the pool there is nothing to switch to, so the
				// setting is ignored.
				if(_pool==null)
					return;
				// Negative indexes are raised to 0: -1 shows the first group.
				if(value<0)
					value=0;
				DataSource=_pool.Tables[value].Class9Item02PreDialTables;
				CaptionText=string.Format("Class9 Item2 Group {0}",_pool.Tables[value].ID);
				_index=value;
			}
		}
		#endregion Accessors

		#region Override(AbstractGridScreen)
		/// <summary>
		/// Null entries from the base are skipped and the others are packed to the front, keeping
		/// the array length; base [k1, null, k2] gives [k1', k2', null].
		/// </summary>
		public override Key[] GetSelectKeys()
		{
			Key[] baseKeys=base.GetSelectKeys();
			Key[] keys=new Key[baseKeys.Length];
			int idx=0;
			foreach(Key key in baseKeys)
			{
				if(key!=null)
				{
					// Third key part becomes the current group ID, which is _index + 1, so the key
					// names the row within the group on screen.
					Key modifiedKey=new Key(
						key.Class, key.Item,
						_pool.Tables[_index].ID, key.E1);

					keys[idx++]=modifiedKey;
				}
			}
			return keys;
		}
		#endregion Override(AbstractGridScreen)

		#region //Private data
		private int _index=0;
		private JaltetraClass9Item02TablePool _pool;
		#endregion //Private data
	}

	#region Structures for class 9, item 2

	/// <summary>
	/// Summary description for JaltetraClass9Item02TablePool.
	/// </summary>
	public class JaltetraClass9Item02TablePool
	{
		#region Constructor
		public JaltetraClass9Item02TablePool(Database db)
		{
			// The first dimension is the group count; IDs given to groups are 1-based.
			int tableCount=db.Metadata.Classes[9].Items[2].Dimensions[0];
			_tables=new JaltetraClass9Item02Table[tableCount];
			for(int tableIndex=0; tableIndex<tableCount; tableIndex++)
				_tables[tableIndex]=new JaltetraClass9Item02Table(tableIndex+1, db);
		}
		#endregion Constructor

		//members
		public JaltetraClass9Item02Table[] Tables
		{
			get {return _tables;}
		}

		#region //Private data
		private readonly JaltetraClass9Item02Table[] _tables;
		#endregion //Private data
	}

	public class JaltetraClass9Item02Table
	{
		#region Constructor
		public JaltetraClass9Item02Table(int id, Database db)
		{
			_id=id;
			// The second dimension is the number of rows in each group; row IDs are also 1-based.
			int tableCount=db.Metadata.Classes[9].Items[2].Dimensions[1];
			_dialTables=new Class9Item02PreDialTable[tableCount];
			for(int tableIndex=0; tableIndex<tableCount; tableIndex++)
				_dialTables[tableIndex]=new Class9Item02PreDialTable(this, tableIndex+1, db);
		}
		#endregion Constructor

		//members
		public int ID
		{
			get {return _id;}
		}

		public Class9Item02PreDialTable[] Class9Item02PreDialTables
		{
			get {return _dialTables;}
		}

		#region //Private data
		private readonly int _id;
		private readonly Class9Item02PreDialTable[] _dialTables;
		#endregion //Private data
	}

	public class Class9Item02PreDialTable:IObjectID
	{
		#region Constructor
		public Class9Item02PreDialTable(JaltetraClass9Item02Table table, int id, Database db)
		{
			_db=db;

			_table=table;
			_id=id;
			// The key names this row inside its group; Item9_1 and Item9_2 read fields 0 and 1 of
			// it on every access, with no local copy.
			_data=new Key(9, 2, table.ID, id);
		}
		#endregion Constructor

		//members
		public JaltetraClass9Item02Table Table
		{
			get {return _table;}
		}

		public int ID
		{
			get {return _id;}
		}

		public string Item9_1
		{
			get {return this._db[this._data][0];}
			set {this._db[this._data][0]=value;}
		}

		public string Item9_2
		{
			get {return this._db[this._data][1];}
			set {this._db[this._data][1]=value;}
		}

		#region //Private data
		private readonly Database _db;

		private readonly JaltetraClass9Item02Table _table;
		private readonly int _id;
		private readonly Key _data;
		#endregion //Private data
	}
	#endregion Structures for class 9, item 2
}
