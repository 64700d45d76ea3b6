/*
 * Binds hunt groups and trunk-to-group associations to database entries. HuntGroup reads and
 * writes its access number in field 0 of Key(7, 2, id). HuntGroupList builds one group per slot,
 * up to the hunt-group capacity in the metadata, and hands them out by 1-based ID. The two
 * association classes share the same assigned entry in class 29 item 3 and differ only in which
 * class 11 item holds the restriction.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using System.Collections;

namespace Programmer.Models
{
	public class HuntGroup : IObjectID
	{
		private readonly Database _db;
		
		private readonly int _id;
		private readonly Key _dial;
		
		public HuntGroup(int id, Database db)
		{
			_db = db;
			_id = id;
			_dial = new Key(7, 2, id);
		}

		#region IObjectID Members

		public int ID { get { return _id; } }

		#endregion
		
		public string AccessNumber
		{
			get { return _db[_dial][0]; }
			set { _db[_dial][0] = value; }
		}
		/// <summary>
		/// Returns metadata describing the same field that AccessNumber reads and writes.
		/// </summary>
		public FieldMetadata AccessNumberMetadata { get { return _db[_dial].Metadata.FirstField; } }
	}

	public class HuntGroupList : List
	{
		private readonly Database _database;
		
		public HuntGroupList(Database database)
			: base(typeof(HuntGroup), database.Metadata.Capacity.HuntGroups, 1)
		{
			_database = database;
		}

		/// <summary>
		/// Subtracts one because hunt-group IDs start at 1 while the underlying IList slots start
		/// at 0.
		/// </summary>
		public HuntGroup this[int huntGroupID] { get { return (HuntGroup)((IList)this)[huntGroupID - 1]; } }
		
		protected override object createObject(int huntGroupID)
		{
			return new HuntGroup(huntGroupID, _database);
		}

		protected override int getId(object value)
		{
			return ((HuntGroup)value).ID;
		}
	}

	public class JaltetraTrunkGroupAssociation
	{
		private readonly int _trunk;
		private readonly int _group;
		
		private readonly Key _assigned;
		private readonly Key _restriction;
		
		private readonly Database _db;
		
		public JaltetraTrunkGroupAssociation(int trunkID, int groupID, Database db)
		{
			_db = db;
			_trunk = trunkID;
			_group = groupID;
			// The two keys order their indexes differently: the assigned key puts the group first
			// and the restriction key puts the trunk first. For example, trunk 2 and group 5 give
			// Key(29, 3, 5, 2) and Key(11, 24, 2, 5).
			_assigned = new Key(29, 3, groupID, trunkID);
			_restriction = new Key(11, 24, trunkID, groupID);
		}

		public int TrunkID { get { return _trunk; } }
		public int GroupID { get { return _group; } }
		
		public string Assigned { get { return _db[_assigned][0]; } set { _db[_assigned][0] = value; } }
		public string Restriction { get { return _db[_restriction][0]; } set { _db[_restriction][0] = value; } }
	}
	
	public class TrunkGroupAssociation
	{
		private readonly int _trunk;
		private readonly int _group;
		
		private readonly Key _assigned;
		private readonly Key _restriction;
		
		private readonly Database _db;
		
		public TrunkGroupAssociation(int trunkID, int groupID, Database db)
		{
			_db = db;
			_trunk = trunkID;
			_group = groupID;
			// Same key as JaltetraTrunkGroupAssociation, so both classes read and write one
			// assigned value for a given trunk and group.
			_assigned = new Key(29, 3, groupID, trunkID);
			// The restriction is stored under item 44, whereas JaltetraTrunkGroupAssociation uses
			// item 24.
			_restriction = new Key(11, 44, trunkID, groupID);
		}

		public int TrunkID { get { return _trunk; } }
		public int GroupID { get { return _group; } }
		
		public string Assigned { get { return _db[_assigned][0]; } set { _db[_assigned][0] = value; } }
		public string Restriction { get { return _db[_restriction][0]; } set { _db[_restriction][0] = value; } }
	}
}
