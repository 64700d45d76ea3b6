/*
 * Defines the programmer's data screens, each a grid or form that shows and edits values held in a
 * Pelbetro database. Grid screens register column binders in their constructors, and each binder
 * pairs a database item or key with the name of a row property. GetDataSource then builds the row
 * objects, whose properties and indexers build a Key and read or write element 0 of the database
 * entry on every access, so no value is cached in a row. Form screens only pass a fixed list of
 * keys to their base constructor. JaltetraClass9Item4Screen also keeps the database and a trunk
 * number between calls, so later changes can rebuild its rows.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Pelbetro.Data;

using Programmer.Controls;

namespace Programmer.Screens1
{
#region
/// <summary>
/// Shows eight columns taken from item 71 of class 10. Each Key has 0 in its third position and the
/// column number 1 to 8 in its fourth, paired with the names Item71_1 to Item71_8 and a column
/// width.
/// </summary>
public class Station11Screen : StationAbstractScreen
{
#region
	public Station11Screen() 
	{
		CaptionText = "Stations";
		
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 1), "Item71_1").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 2), "Item71_2").SetWidth(130));
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 3), "Item71_3").SetWidth(160));
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 4), "Item71_4").SetWidth(130));
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 5), "Item71_5").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 6), "Item71_6").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 7), "Item71_7").SetWidth(80));
		Binders.Add(new ColumnBindingDescriptor(new Key(10, 71, 0, 8), "Item71_8").SetWidth(180));
	}
#endregion
}
#endregion

/// <summary>
/// A grid with one row per id of item 24.2. The row header shows the id, and one Positions column
/// is repeated three times. Each row holds a StationPositions object that reads and writes the
/// item's elements for that id.
/// </summary>
public class DCLGrpDisplayScreen : AbstractGridScreen
{
#region Screen
	public DCLGrpDisplayScreen() 
	{
		// Positions is the row's StationPositions object rather than a string. It has an int
		// indexer and a Count, and the binder is set to repeat this column three times, centred
		// and 40 wide.
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(24, 2), "Positions").
			SetRepeated(ColumnRepetition.Thrice).
			SetWidth(40).
			SetAlignment(HorizontalAlignment.Center));

		// The row header is bound to the row's ID property and is read-only, so the id is shown
		// but cannot be edited.
		DataGridTextBoxColumn r = new DataGridTextBoxColumn();
		r.HeaderText = "ˆê\u0090ÄŒÄ\u008FoƒGƒŠƒA";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 100;
		RowHeaderStyle = r;
	}
#endregion
	
#region
	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		// The list length comes from Dimensions[0] of item 24.2, so the row count follows the
		// database metadata.
		return new DCLGrpDisplayScreen.DCLGrpList(database);
	}
#endregion

#region PatternNo Datasource
	/// <summary>
	/// One grid row: the id given by DCLGrpList together with the StationPositions for that same
	/// id.
	/// </summary>
	private sealed class PatternNo : Pelbetro.Metadata.IObjectID
	{
		private readonly StationPositions positions_;
		private readonly int id_;

		public PatternNo(Pelbetro.DB.Database database, int id)
		{
			positions_ = new StationPositions(database, id);
			id_ = id;
		}
			
		public StationPositions Positions 
		{
			get {return positions_;}
		}

		public int ID 
		{
			get {return id_;}
		}
	}
#endregion

#region StationPositions
	/// <summary>
	/// Exposes the elements of item 24.2 for one id as a zero-based list. Values are not stored
	/// here, and every get or set goes straight to the database.
	/// </summary>
	private sealed class StationPositions
	{
		private readonly Pelbetro.DB.Database _db;
		private readonly int _count;
		private readonly int _id;

		public StationPositions(Pelbetro.DB.Database database, int id)
		{
			_db = database;
			// Count is read from Dimensions[1] once, when the row is built, and does not change
			// afterwards.
			_count = _db.Metadata[24][2].Dimensions[1];
			_id = id;
		}

		public string this[int index] 
		{
			// The zero-based index is shifted to a one-based element. For example, index 0 on id 5
			// reads Key(24, 2, 5, 1), and index 2 reads Key(24, 2, 5, 3).
			get {return _db[new Pelbetro.Data.Key(24, 2, _id, index+1)][0];}
			set {_db[new Pelbetro.Data.Key(24, 2, _id, index+1)][0] = value;}
		}

		public int Count 
		{
			get {return _count;}
		}
	}
#endregion

#region DCLGrpList Adapter
	private sealed class DCLGrpList : Models.List
	{		
		private readonly Pelbetro.DB.Database _database;

		/// <summary>
		/// The base receives the row type, the count from Dimensions[0] of item 24.2, and 1.
		/// </summary>
		public DCLGrpList(Pelbetro.DB.Database database) : base(typeof(PatternNo), database.Metadata[24][2].Dimensions[0], 1) 
		{
			_database = database;
		}

		/// <summary>
		/// Builds the row for an id on request. getId below turns a row back into the same id, so
		/// the two must stay consistent.
		/// </summary>
		protected override object createObject(int id) 
		{
			return new PatternNo(_database, id);
		}
		
		protected override int getId(object value) 
		{
			return ((PatternNo)value).ID;
		}
	}
#endregion
}

/// <summary>
/// A grid with one row per remote slave system, numbered from 1 up to the capacity limit in the
/// metadata. Each row edits two items of class 31 and two elements of item 7 of a class given by
/// ClassID.
/// </summary>
public class JaltetraNetworkCampusLinkDiscDetectTimerScreen : AbstractGridScreen
{
#region Screen
	public JaltetraNetworkCampusLinkDiscDetectTimerScreen() 
	{
		CaptionText = "Remote Campus Systems";
		
		DataGridTextBoxColumn r = new DataGridTextBoxColumn();
		r.HeaderText = "#";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 30;
		RowHeaderStyle = r;
		
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 9), "LinkDiscTimer"));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(31, 14), "Direction"));
		// PayLoad and PacketInterval use the same ClassID and item 7, and differ only in their
		// last key element, 1 or 2.
		Binders.Add(new ColumnBindingDescriptor(new Key(new Pelbetro.Data.ClassID((Pelbetro.Data.PelbetroBlock)(2), 1, 6), 7, 0, 1), "PayLoad"));
		Binders.Add(new ColumnBindingDescriptor(new Key(new Pelbetro.Data.ClassID((Pelbetro.Data.PelbetroBlock)(2), 1, 6), 7, 0, 2), "PacketInterval"));
	}
#endregion
	
#region 
	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		// Builds one row per slave system, with row i holding slave number i+1. For example, a
		// limit of 4 gives rows 1 to 4, and a limit of 0 gives an empty array.
		int count = database.Metadata.Capacity.MaxSlaveSystems;
		
		Network[] networks = new Network[count];
		for (int i=0; i<count; i++) 
		{
			networks[i] = new Network(i+1, database);
		}
		return networks;
	}
#endregion

#region Network
	/// <summary>
	/// One slave system's row. Its four keys are built once in the constructor from the slave
	/// number, and each property reads or writes element 0 of its key.
	/// </summary>
	private sealed class Network : Pelbetro.Metadata.IObjectID
	{
		private readonly int _slaveNumber;
		private readonly Pelbetro.DB.Database _db;

		private readonly Pelbetro.Data.Key _linkDiscTimer;
		private readonly  Pelbetro.Data.Key _timeDifference;
		private readonly  Pelbetro.Data.Key _payLoad;
		private readonly  Pelbetro.Data.Key _packetInterval;
		
		public Network(int slaveNumber, Pelbetro.DB.Database db) 
		{
			_slaveNumber = slaveNumber;
			_db = db;

			_linkDiscTimer = new Pelbetro.Data.Key(31, 9, slaveNumber);
			_timeDifference = new Pelbetro.Data.Key(31, 14, slaveNumber);
			// The slave number goes in the third key position for these two keys, with 1 or 2
			// after it.
			_payLoad = new Pelbetro.Data.Key(new Pelbetro.Data.ClassID((Pelbetro.Data.PelbetroBlock)(2), 1, 6), 7, slaveNumber, 1);
			_packetInterval = new Pelbetro.Data.Key(new Pelbetro.Data.ClassID((Pelbetro.Data.PelbetroBlock)(2), 1, 6), 7, slaveNumber, 2);
		}

		public int ID 
		{
			get {return _slaveNumber;}
		}

		public string LinkDiscTimer 
		{
			get {return _db[_linkDiscTimer][0];}
			set {_db[_linkDiscTimer][0] = value;}
		}

		/// <summary>
		/// Direction reads and writes the key built from item 31,14, which is the same item its
		/// column binder names.
		/// </summary>
		public string Direction
		{
			get {return _db[_timeDifference][0];}
			set {_db[_timeDifference][0] = value;}
		}

		public string PayLoad
		{
			get {return _db[_payLoad][0];}
			set {_db[_payLoad][0] = value;}
		}

		public string PacketInterval
		{
			get {return _db[_packetInterval][0];}
			set {_db[_packetInterval][0] = value;}
		}

	}
#endregion
}

/// <summary>
/// A single-column grid over item 4.76, with one row per element up to Dimensions[0] and the id
/// shown as the row header.
/// </summary>
public class JaltetraGrid476Screen : AbstractGridScreen
{
#region Screen

	public JaltetraGrid476Screen() 
	{
		CaptionText = "4.76";
		
		Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(4, 76), "Day").SetWidth(75));

		DataGridTextBoxColumn r = new DataGridTextBoxColumn();
		r.HeaderText = "#";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 30;
		RowHeaderStyle = r;
	}
#endregion

#region
	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		return new JaltetraGrid476(database);
	}

	public class JaltetraGrid476 : Models.List
	{		
		private readonly Pelbetro.DB.Database _database;

		public JaltetraGrid476(Pelbetro.DB.Database database) : base(typeof(Class476), database.Metadata.Classes[4].Items[76].Dimensions[0], 1) 
		{
			_database = database;
		}

		/// <summary>
		/// The cast to IList is needed: without it, this[ID-1] would call this indexer again and
		/// recurse without end. The id is one-based, so ID 1 is list position 0.
		/// </summary>
		public Class476 this[int ID] 
		{
			get {return (Class476)((System.Collections.IList)this)[ID-1];}
		}

		/// <summary>
		/// Called by the base list to build row ID. getId below returns that ID again from a row.
		/// </summary>
		protected override object createObject(int ID) 
		{
			return new Class476(ID, _database);
		}
	
		protected override int getId(object value) 
		{
			return ((Class476)value).ID;
		}
	}

	public class Class476 : Pelbetro.Metadata.IObjectID
	{
		private readonly Pelbetro.DB.Database _db;

		private readonly int _id;
		private readonly Key _day;

		public Class476(int id, Pelbetro.DB.Database db) 
		{
			_db = db;
			_id = id;
			// Row id N edits Key(4, 76, N). The key is built once and reused by every Day get and
			// set.
			_day = new Pelbetro.Data.Key(4, 76, id);
		}

		public int ID 
		{
			get {return _id;}
		}

		public string Day 
		{
			get {return _db[_day][0];}
			set {_db[_day][0] = value;}
		}
	}
#endregion
}

/// <summary>
/// The same pattern over item 2.90, with a wider Day column and a fixed caption.
/// </summary>
public class JaltetraGrid290Screen : AbstractGridScreen
{
#region Screen

	public JaltetraGrid290Screen() 
	{
		CaptionText = "2.90";
		
		Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(2, 90), "Day").SetWidth(150));

		DataGridTextBoxColumn r = new DataGridTextBoxColumn();
		r.HeaderText = "#";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 30;
		RowHeaderStyle = r;
	}
#endregion

#region
	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		return new JaltetraGrid290(database);
	}

	public class JaltetraGrid290 : Models.List
	{		
		private readonly Pelbetro.DB.Database _database;

		public JaltetraGrid290(Pelbetro.DB.Database database) : base(typeof(Class290), database.Metadata.Classes[2].Items[90].Dimensions[0], 1) 
		{
			_database = database;
		}

		public Class290 this[int ID] 
		{
			// Maps the one-based ID to list position ID-1 through the IList indexer, so this
			// indexer does not call itself.
			get {return (Class290)((System.Collections.IList)this)[ID-1];}
		}

		protected override object createObject(int ID) 
		{
			return new Class290(ID, _database);
		}
	
		protected override int getId(object value) 
		{
			return ((Class290)value).ID;
		}
	}

	public class Class290 : Pelbetro.Metadata.IObjectID
	{
		private readonly Pelbetro.DB.Database _db;

		private readonly int _id;
		private readonly Key _day;

		public Class290(int id, Pelbetro.DB.Database db) 
		{
			_db = db;
			_id = id;
			// Row id N edits Key(2, 90, N).
			_day = new Pelbetro.Data.Key(2, 90, id);
		}

		public int ID 
		{
			get {return _id;}
		}

		public string Day 
		{
			get {return _db[_day][0];}
			set {_db[_day][0] = value;}
		}
	}
#endregion
}

/// <summary>
/// The same pattern over item 2.37. No caption is set in the constructor, and GetDataSource sets it
/// from the database.
/// </summary>
public class JaltetraGrid237Screen : AbstractGridScreen
{
#region Screen

	public JaltetraGrid237Screen() 
	{
		Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(2, 37), "Day").SetWidth(100));

		DataGridTextBoxColumn r = new DataGridTextBoxColumn();
		r.HeaderText = "#";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 30;
		RowHeaderStyle = r;
	}
#endregion

#region
	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		// The caption is reset from the first field name of entry 2.37 each time GetDataSource
		// runs, so it follows whichever database is loaded.
		CaptionText = database[new Key(2, 37)].Metadata.FirstField.Name;
		return new JaltetraGrid237(database);
	}

	public class JaltetraGrid237 : Models.List
	{		
		private readonly Pelbetro.DB.Database _database;

		public JaltetraGrid237(Pelbetro.DB.Database database) : base(typeof(Class237), database.Metadata.Classes[2].Items[37].Dimensions[0], 1) 
		{
			_database = database;
		}

		public Class237 this[int ID] 
		{
			// Maps the one-based ID to list position ID-1 through the IList indexer.
			get {return (Class237)((System.Collections.IList)this)[ID-1];}
		}

		protected override object createObject(int ID) 
		{
			return new Class237(ID, _database);
		}
	
		protected override int getId(object value) 
		{
			return ((Class237)value).ID;
		}
	}

	public class Class237 : Pelbetro.Metadata.IObjectID
	{
		private readonly Pelbetro.DB.Database _db;

		private readonly int _id;
		private readonly Key _day;

		public Class237(int id, Pelbetro.DB.Database db) 
		{
			_db = db;
			_id = id;
			// Row id N edits Key(2, 37, N).
			_day = new Pelbetro.Data.Key(2, 37, id);
		}

		public int ID 
		{
			get {return _id;}
		}

		public string Day 
		{
			get {return _db[_day][0];}
			set {_db[_day][0] = value;}
		}
	}
#endregion
}

/// <summary>
/// The same pattern over item 2.18, with the caption taken from metadata as in
/// JaltetraGrid237Screen.
/// </summary>
public class JaltetraGrid218Screen : AbstractGridScreen
{
#region Screen

	public JaltetraGrid218Screen() 
	{
		Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(2, 18), "Day").SetWidth(100));

		DataGridTextBoxColumn r = new DataGridTextBoxColumn();
		r.HeaderText = "#";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 30;
		RowHeaderStyle = r;
	}
#endregion

#region
	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		// The caption comes from database metadata, as in JaltetraGrid237Screen, so it stays empty
		// until data is loaded.
		CaptionText = database[new Key(2, 18)].Metadata.FirstField.Name;
		return new JaltetraGrid218(database);
	}

	public class JaltetraGrid218 : Models.List
	{		
		private readonly Pelbetro.DB.Database _database;

		public JaltetraGrid218(Pelbetro.DB.Database database) : base(typeof(Class218), database.Metadata.Classes[2].Items[18].Dimensions[0], 1) 
		{
			_database = database;
		}

		public Class218 this[int ID] 
		{
			// Maps the one-based ID to list position ID-1 through the IList indexer.
			get {return (Class218)((System.Collections.IList)this)[ID-1];}
		}

		protected override object createObject(int ID) 
		{
			return new Class218(ID, _database);
		}
	
		protected override int getId(object value) 
		{
			return ((Class218)value).ID;
		}
	}

	public class Class218 : Pelbetro.Metadata.IObjectID
	{
		private readonly Pelbetro.DB.Database _db;

		private readonly int _id;
		private readonly Key _day;

		public Class218(int id, Pelbetro.DB.Database db) 
		{
			_db = db;
			_id = id;
			// Row id N edits Key(2, 18, N).
			_day = new Pelbetro.Data.Key(2, 18, id);
		}

		public int ID 
		{
			get {return _id;}
		}

		public string Day 
		{
			get {return _db[_day][0];}
			set {_db[_day][0] = value;}
		}
	}
#endregion
}

/// <summary>
/// A grid over item 9.4 for one trunk at a time. Each row is one value of the second key element,
/// and its Fields column spreads the first key element across repeated columns. Changing
/// TrunkLogicalNumber after data is loaded rebuilds the rows and caption for the new trunk.
/// </summary>
public class JaltetraClass9Item4Screen : AbstractGridScreen
{
#region
	public JaltetraClass9Item4Screen()
	{
		AllowSorting = false;
		
		DataGridColumnStyle r = new DataGridTextBoxColumn();
		r.HeaderText = "#";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 74;
		RowHeaderStyle = r;

		// Fields is an Item4Field, with a one-based element indexer and a Count taken from
		// Dimensions[0]. The binder is set to repeat it once, with an empty header.
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(9, 4), "Fields").
				SetRepeated(ColumnRepetition.Once).
				SetWidth(140).
				SetHeaderText(""));
	}
#endregion

#region
	/// <summary>
	/// _db stays null until GetDataSource runs. _trunk starts at 1, so the first load shows trunk
	/// 1.
	/// </summary>
	private Pelbetro.DB.Database _db = null;
	private int _trunk = 1;

	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		_db = database;
		// The caption is the name of class 11 followed by 1, although the rows are built from
		// _trunk.
		CaptionText = $"{database.Metadata.Classes[11].Name} 1";
		return buildDataSource(_trunk, database);
	}

	/// <summary>
	/// Keeps the Windows Forms designer from writing this property's value into generated form
	/// code.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public int TrunkLogicalNumber 
	{
		get {return _trunk;}
		set 
		{
			// Setting the current value does nothing. Before GetDataSource has stored a database,
			// only the number is saved, and the next load uses it.
			if (_trunk != value) 
			{
				if (!(_db is null)) 
				{
					// Rebuilds the rows for the new trunk and updates the caption. For example, 3
					// gives rows with third key element 3 and the caption "<class 11 name> 3".
					DataSource = buildDataSource(value, _db);
					CaptionText = $"{_db.Metadata.Classes[11].Name} {value}";
				}
				_trunk = value;
			}
		} 
	}

	/// <summary>
	/// Copies each selected key with the current trunk as its final element. Null keys are skipped,
	/// but the result keeps the input length, so its trailing slots stay null.
	/// </summary>
	public override Key[] GetSelectKeys() 
	{
		Key[] result0 = base.GetSelectKeys();
		
		Key[] result1 = new Pelbetro.Data.Key[result0.Length];
		int index = 0;
		foreach (Key key in result0) 
		{
			if (!(key is null)) 
			{
				// The new key is built from Class, Item, E2, then E1 of the old key, in that
				// order, followed by _trunk.
				Key key1 = new Key(key.Class, key.Item, key.E2, key.E1, _trunk);
				
				result1[index++] = key1;
			}
		}
		return result1;
	}

	/// <summary>
	/// Builds one row per value of the second dimension, with IDs 1 to count. A count of 0 gives an
	/// empty array.
	/// </summary>
	private static Item4[] buildDataSource(int trunkLogical, Pelbetro.DB.Database db)
	{
		int count = db.Metadata.Classes[9].Items[4].Dimensions[1];

		Item4[] result = new Item4[count];
		for (int i=0; i<count; i++) 
		{
			result[i] = new Item4(trunkLogical, i+1, db);
		}
		return result;
	}
	
	private sealed class Item4 : Pelbetro.Metadata.IObjectID
	{
		private readonly int _e2;
		private readonly Item4Field _fields;

		public Item4(int trunkLogical, int e2, Pelbetro.DB.Database db)
		{
			_e2 = e2;
			_fields = new Item4Field(db, e2, trunkLogical);
		}
		
		public int ID 
		{
			get {return _e2;}
		}	
		
		public Item4Field Fields 
		{
			get {return _fields;}
		}
	}
	
	private sealed class Item4Field
	{
		private readonly Pelbetro.DB.Database _db;
		private readonly int _e2;
		private readonly int _e3;

		internal Item4Field(Pelbetro.DB.Database db, int e2, int trunkLogical)
		{
			_db = db;
			_e2 = e2;
			_e3 = trunkLogical;
		}

		public string this[int index] 
		{
			// For example, index 0 on row 2 of trunk 3 edits Key(9, 4, 1, 2, 3).
			get {return _db[new Pelbetro.Data.Key(9, 4, index+1, _e2, _e3)][0];}
			set {_db[new Pelbetro.Data.Key(9, 4, index+1, _e2, _e3)][0] = value;}
		}

		public int Count 
		{
			// Count is read from the metadata on each call rather than stored.
			get {return _db.Metadata.Classes[9].Items[4].Dimensions[0];}
		}
	}
#endregion
}

/// <summary>
/// A form over item 4.73 that passes 32 keys to its base, elements 17 through 48 in order.
/// </summary>
public class JaltetraClass4Item73_2Screen : AbstractFormScreen
{
	#region Screen

	public JaltetraClass4Item73_2Screen() : base(
	                                           new Key(4, 73, 17),
	                                           new Key(4, 73, 18),
	                                           new Key(4, 73, 19),
	                                           new Key(4, 73, 20),
	                                           new Key(4, 73, 21),
	                                           new Key(4, 73, 22),
	                                           new Key(4, 73, 23),
	                                           new Key(4, 73, 24),
	                                           new Key(4, 73, 25),
	                                           new Key(4, 73, 26),
	                                           new Key(4, 73, 27),
	                                           new Key(4, 73, 28),
	                                           new Key(4, 73, 29),
	                                           new Key(4, 73, 30),
	                                           new Key(4, 73, 31),
	                                           new Key(4, 73, 32),
	                                           new Key(4, 73, 33),
	                                           new Key(4, 73, 34),
	                                           new Key(4, 73, 35),
	                                           new Key(4, 73, 36),
	                                           new Key(4, 73, 37),
	                                           new Key(4, 73, 38),
	                                           new Key(4, 73, 39),
	                                           new Key(4, 73, 40),
	                                           new Key(4, 73, 41),
	                                           new Key(4, 73, 42),
	                                           new Key(4, 73, 43),
	                                           new Key(4, 73, 44),
	                                           new Key(4, 73, 45),
	                                           new Key(4, 73, 46),
	                                           new Key(4, 73, 47),
	                                           new Key(4, 73, 48))
	{
	}
	#endregion
}

/// <summary>
/// A form over item 4.72 that passes 22 keys to its base: elements 1 to 17, then 19 to 23.
/// </summary>
public class JaltetraClass4Item72Screen : AbstractFormScreen
{
	#region Screen

	public JaltetraClass4Item72Screen() : base( 
	                                         new Key(4, 72, 1),
	                                         new Key(4, 72, 2),
	                                         new Key(4, 72, 3),
	                                         new Key(4, 72, 4),
	                                         new Key(4, 72, 5),
	                                         new Key(4, 72, 6),
	                                         new Key(4, 72, 7),
	                                         new Key(4, 72, 8),
	                                         new Key(4, 72, 9),
	                                         new Key(4, 72, 10),
	                                         new Key(4, 72, 11),
	                                         new Key(4, 72, 12),
	                                         new Key(4, 72, 13),
	                                         new Key(4, 72, 14),
	                                         new Key(4, 72, 15),
	                                         new Key(4, 72, 16),
	                                         new Key(4, 72, 17),
	                                         new Key(4, 72, 19),
	                                         new Key(4, 72, 20),
	                                         new Key(4, 72, 21),
	                                         new Key(4, 72, 22),
	                                         new Key(4, 72, 23))
	{
	}
	#endregion
}

#region
/// <summary>
/// Trunk columns over items 25, 26, 27, 30, 31 and 32 of class 11, each 110 wide.
/// </summary>
public class Trunk5Screen : TrunkAbstractScreen
{
#region
	public Trunk5Screen() 
	{
		CaptionText = "Trunks";
		
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 25), "Item25").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 26), "Item26").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 27), "Item27").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 30), "Item30").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 31), "Item31").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(11, 32), "Item32").SetWidth(110));
	}
#endregion
}
#endregion

#region
/// <summary>
/// Trunk columns over item 70 of class 11. Each key has 0 in its third position and the column
/// number 1 to 8 in its fourth.
/// </summary>
public class Trunk11Screen : TrunkAbstractScreen
{
#region
	public Trunk11Screen() 
	{
		CaptionText = "Trunks";
		
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 1), "Item70_1").SetWidth(100));
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 2), "Item70_2").SetWidth(120));
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 3), "Item70_3").SetWidth(120));
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 4), "Item70_4").SetWidth(100));
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 5), "Item70_5").SetWidth(100));
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 6), "Item70_6").SetWidth(140));
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 7), "Item70_7").SetWidth(90));
		Binders.Add(new ColumnBindingDescriptor(new Key(11, 70, 0, 8), "Item70_8").SetWidth(150));
	}
#endregion
}
#endregion

#region
/// <summary>
/// Station columns over items 19 to 26 of class 10, with item 22 shown in two columns.
/// </summary>
public class Station3Screen : StationAbstractScreen
{
#region
	public Station3Screen() 
	{
		CaptionText = "Stations";
		
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 19), "Item19").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 20), "Item20").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 21), "Item21").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 22), "Item22_1").SetWidth(110));
		// The second binder on item 10,22 sets field number 1. The first binder leaves the field
		// number unset.
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 22), "Item22_2").SetFieldNumber(1).SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 23), "Item23").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 24), "Item24").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 25), "Item25").SetWidth(110));
		Binders.Add(new ColumnBindingDescriptor(new ItemNumber(10, 26), "Item26").SetWidth(110));
	}
#endregion
}
#endregion

#region
/// <summary>
/// The same single-column pattern over item 4.24, with a wider Day column.
/// </summary>
public class JaltetraGrid424Screen : AbstractGridScreen
{
#region Screen

	public JaltetraGrid424Screen() 
	{
		CaptionText = "4.24";

		Binders.Add(new ColumnBindingDescriptor(new Pelbetro.Data.ItemNumber(4, 24), "Day").SetWidth(175));

		DataGridTextBoxColumn r = new DataGridTextBoxColumn();
		r.HeaderText = "#";
		r.MappingName = "ID";
		r.ReadOnly = true;
		r.Width = 30;
		RowHeaderStyle = r;
	}
#endregion

#region
	protected override System.Collections.IList GetDataSource(Pelbetro.DB.Database database) 
	{
		return new JaltetraGrid424(database);
	}

	public class JaltetraGrid424 : Models.List
	{		
		private readonly Pelbetro.DB.Database _database;

		public JaltetraGrid424(Pelbetro.DB.Database database) : base(typeof(Class424), database.Metadata.Classes[4].Items[24].Dimensions[0], 1) 
		{
			_database = database;
		}

		public Class424 this[int ID] 
		{
			// Maps the one-based ID to list position ID-1 through the IList indexer.
			get {return (Class424)((System.Collections.IList)this)[ID-1];}
		}

		protected override object createObject(int ID) 
		{
			return new Class424(ID, _database);
		}
	
		protected override int getId(object value) 
		{
			return ((Class424)value).ID;
		}
	}

	public class Class424 : Pelbetro.Metadata.IObjectID
	{
		private readonly Pelbetro.DB.Database _db;

		private readonly int _id;
		private readonly Key _day;

		public Class424(int id, Pelbetro.DB.Database db) 
		{
			_db = db;
			_id = id;
			// Row id N edits Key(4, 24, N).
			_day = new Pelbetro.Data.Key(4, 24, id);
		}

		public int ID 
		{
			get {return _id;}
		}

		public string Day 
		{
			get {return _db[_day][0];}
			set {_db[_day][0] = value;}
		}
	}
#endregion
}
#endregion
}
