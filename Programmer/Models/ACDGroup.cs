/*
 * Exposes the settings of each ACD group as string properties that read and write the shared
 * Database directly. ACDGroup builds one Key per setting in its constructor, from class 19, an
 * item number and the group number, and adds a fourth index for settings that come in numbered
 * sets. Each property then indexes the database with its key and uses the first field. Nothing is
 * cached, so every get and set goes to the database at that moment. ACDGroupList gets its size
 * from class 19 item 1 and gives the base List a factory and an ID reader, so it can hand out
 * groups by 1-based ID.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using System.Collections;

namespace Programmer.Models
{
	/// <summary>
	/// Holds no setting values itself, only the database reference and keys. Two instances built
	/// with the same group number and Database therefore address entries built from the same
	/// numbers.
	/// </summary>
	public class ACDGroup : IObjectID
	{
		/// <summary>
		/// Shared database that every property reads and writes; properties pass values straight
		/// through rather than keeping copies.
		/// </summary>
		private readonly Database _db;
		
		/// <summary>
		/// Group number passed to the constructor; it is both the ID reported to callers and the
		/// third number in every key below.
		/// </summary>
		private readonly int _id;
		private readonly Key _groupAccessCode;
		private readonly Key _groupName;
		private readonly Key _groupRingingPattern;
		private readonly Key _groupMOHSource;
		private readonly Key _callSeqDay;
		private readonly Key _callSeqNight;
		private readonly Key _callSeqXferFwd;
		private readonly Key _callSeqXferFwdNight;
		private readonly Key _relayLevel1;
		private readonly Key _relayLevel2;
		private readonly Key _relayLevel3;
		private readonly Key _relayLevel4;
		private readonly Key _relayLevel5;
		private readonly Key _priorityChangeTimers1;
		private readonly Key _priorityChangeTimers2;
		private readonly Key _priorityChangeTimers3;
		private readonly Key _priorityChangeTimers4;
		private readonly Key _priorityChangeTimers5;
		private readonly Key _priorityChangeTimers6;
		private readonly Key _priorityChangeTimers7;
		private readonly Key _priorityChangeTimers8;
		private readonly Key _priorityChangeLevels1;
		private readonly Key _priorityChangeLevels2;
		private readonly Key _priorityChangeLevels3;
		private readonly Key _priorityChangeLevels4;
		private readonly Key _priorityChangeLevels5;
		private readonly Key _priorityChangeLevels6;
		private readonly Key _priorityChangeLevels7;
		private readonly Key _priorityChangeLevels8;
		private readonly Key _forwardingPriority;
		private readonly Key _expansionTimer;
		private readonly Key _expansionDestination;
		private readonly Key _autoDaytoNightTime;
		private readonly Key _autoNighttoDayTime;
		private readonly Key _queLevel1;
		private readonly Key _queLevel2;
		private readonly Key _queLevel3;
		private readonly Key _emergCallRecord;
		
		/// <summary>
		/// Builds every key up front and never checks group, so the constructor succeeds for any
		/// int.
		/// </summary>
		public ACDGroup(int group, Database db)
		{
			_db = db;
			_id = group;
			// Single-valued settings take three numbers: 19, the item number and the group. For
			// example, group 4's access code is Key(19, 1, 4).
			_groupAccessCode = new Key(19, 1, group);
			_groupName = new Key(19, 2, group);
			_groupRingingPattern = new Key(19, 13, group);
			_groupMOHSource = new Key(19, 11, group);
			// Multi-entry settings add a fourth 1-based index within the same item. Item 4 holds
			// four call sequences, so group 4's night sequence is Key(19, 4, 4, 2).
			_callSeqDay = new Key(19, 4, group, 1);
			_callSeqNight = new Key(19, 4, group, 2);
			_callSeqXferFwd = new Key(19, 4, group, 3);
			_callSeqXferFwdNight = new Key(19, 4, group, 4);
			// Item 12 holds five relay levels, indexed 1 to 5.
			_relayLevel1 = new Key(19, 12, group, 1);
			_relayLevel2 = new Key(19, 12, group, 2);
			_relayLevel3 = new Key(19, 12, group, 3);
			_relayLevel4 = new Key(19, 12, group, 4);
			_relayLevel5 = new Key(19, 12, group, 5);
			// Items 6 and 7 have eight entries each, and timer n and level n use the same index n.
			// For example, group 2's third timer and third level are Key(19, 6, 2, 3) and Key(19,
			// 7, 2, 3).
			_priorityChangeTimers1 = new Key(19, 6, group, 1);
			_priorityChangeTimers2 = new Key(19, 6, group, 2);
			_priorityChangeTimers3 = new Key(19, 6, group, 3);
			_priorityChangeTimers4 = new Key(19, 6, group, 4);
			_priorityChangeTimers5 = new Key(19, 6, group, 5);
			_priorityChangeTimers6 = new Key(19, 6, group, 6);
			_priorityChangeTimers7 = new Key(19, 6, group, 7);
			_priorityChangeTimers8 = new Key(19, 6, group, 8);
			_priorityChangeLevels1 = new Key(19, 7, group, 1);
			_priorityChangeLevels2 = new Key(19, 7, group, 2);
			_priorityChangeLevels3 = new Key(19, 7, group, 3);
			_priorityChangeLevels4 = new Key(19, 7, group, 4);
			_priorityChangeLevels5 = new Key(19, 7, group, 5);
			_priorityChangeLevels6 = new Key(19, 7, group, 6);
			_priorityChangeLevels7 = new Key(19, 7, group, 7);
			_priorityChangeLevels8 = new Key(19, 7, group, 8);
			// Item numbers do not follow declaration order, and item 3 is only set here after
			// items 12, 6 and 7. When editing, keep each item number tied to its field rather than
			// renumbering by position.
			_forwardingPriority = new Key(19, 3, group);
			_expansionTimer = new Key(19, 8, group);
			_expansionDestination = new Key(19, 9, group);
			// Item 5 holds two entries: index 1 is the day-to-night time and index 2 the
			// night-to-day time.
			_autoDaytoNightTime = new Key(19, 5, group, 1);
			_autoNighttoDayTime = new Key(19, 5, group, 2);
			// Item 10 holds three queue-level entries, indexed 1 to 3.
			_queLevel1 = new Key(19, 10, group, 1);
			_queLevel2 = new Key(19, 10, group, 2);
			_queLevel3 = new Key(19, 10, group, 3);
			_emergCallRecord = new Key(19, 14, group);
		}

		#region IObjectID Members

		/// <summary>
		/// Returns the group number given at construction, which ACDGroupList.getId reads back.
		/// </summary>
		public int ID { get { return _id; } }

		#endregion

		/// <summary>
		/// Each property indexes the database with its key and uses field 0. The getter returns
		/// whatever string is stored there, and the setter passes value on unchecked.
		/// </summary>
		public string GroupAccessCode { get { return _db[_groupAccessCode][0]; } set { _db[_groupAccessCode][0] = value; } }
		public string GroupName { get { return _db[_groupName][0]; } set { _db[_groupName][0] = value; } }
		public string GroupRingingPattern { get { return _db[_groupRingingPattern][0]; } set { _db[_groupRingingPattern][0] = value; } }
		public string GroupMOHSource { get { return _db[_groupMOHSource][0]; } set { _db[_groupMOHSource][0] = value; } }
		public string CallSeqDay { get { return _db[_callSeqDay][0]; } set { _db[_callSeqDay][0] = value; } }
		public string CallSeqNight { get { return _db[_callSeqNight][0]; } set { _db[_callSeqNight][0] = value; } }
		public string CallSeqXferFwd { get { return _db[_callSeqXferFwd][0]; } set { _db[_callSeqXferFwd][0] = value; } }
		public string CallSeqXferFwdNight { get { return _db[_callSeqXferFwdNight][0]; } set { _db[_callSeqXferFwdNight][0] = value; } }
		public string RelayLevel1 { get { return _db[_relayLevel1][0]; } set { _db[_relayLevel1][0] = value; } }
		public string RelayLevel2 { get { return _db[_relayLevel2][0]; } set { _db[_relayLevel2][0] = value; } }
		public string RelayLevel3 { get { return _db[_relayLevel3][0]; } set { _db[_relayLevel3][0] = value; } }
		public string RelayLevel4 { get { return _db[_relayLevel4][0]; } set { _db[_relayLevel4][0] = value; } }
		public string RelayLevel5 { get { return _db[_relayLevel5][0]; } set { _db[_relayLevel5][0] = value; } }
		public string PriorityChangeTimers1 { get { return _db[_priorityChangeTimers1][0]; } set { _db[_priorityChangeTimers1][0] = value; } }
		public string PriorityChangeTimers2 { get { return _db[_priorityChangeTimers2][0]; } set { _db[_priorityChangeTimers2][0] = value; } }
		public string PriorityChangeTimers3 { get { return _db[_priorityChangeTimers3][0]; } set { _db[_priorityChangeTimers3][0] = value; } }
		public string PriorityChangeTimers4 { get { return _db[_priorityChangeTimers4][0]; } set { _db[_priorityChangeTimers4][0] = value; } }
		public string PriorityChangeTimers5 { get { return _db[_priorityChangeTimers5][0]; } set { _db[_priorityChangeTimers5][0] = value; } }
		public string PriorityChangeTimers6 { get { return _db[_priorityChangeTimers6][0]; } set { _db[_priorityChangeTimers6][0] = value; } }
		public string PriorityChangeTimers7 { get { return _db[_priorityChangeTimers7][0]; } set { _db[_priorityChangeTimers7][0] = value; } }
		public string PriorityChangeTimers8 { get { return _db[_priorityChangeTimers8][0]; } set { _db[_priorityChangeTimers8][0] = value; } }
		public string PriorityChangeLevels1 { get { return _db[_priorityChangeLevels1][0]; } set { _db[_priorityChangeLevels1][0] = value; } }
		public string PriorityChangeLevels2 { get { return _db[_priorityChangeLevels2][0]; } set { _db[_priorityChangeLevels2][0] = value; } }
		public string PriorityChangeLevels3 { get { return _db[_priorityChangeLevels3][0]; } set { _db[_priorityChangeLevels3][0] = value; } }
		public string PriorityChangeLevels4 { get { return _db[_priorityChangeLevels4][0]; } set { _db[_priorityChangeLevels4][0] = value; } }
		public string PriorityChangeLevels5 { get { return _db[_priorityChangeLevels5][0]; } set { _db[_priorityChangeLevels5][0] = value; } }
		public string PriorityChangeLevels6 { get { return _db[_priorityChangeLevels6][0]; } set { _db[_priorityChangeLevels6][0] = value; } }
		public string PriorityChangeLevels7 { get { return _db[_priorityChangeLevels7][0]; } set { _db[_priorityChangeLevels7][0] = value; } }
		public string PriorityChangeLevels8 { get { return _db[_priorityChangeLevels8][0]; } set { _db[_priorityChangeLevels8][0] = value; } }
		public string ForwardingPriority { get { return _db[_forwardingPriority][0]; } set { _db[_forwardingPriority][0] = value; } }
		public string ExpansionTimer { get { return _db[_expansionTimer][0]; } set { _db[_expansionTimer][0] = value; } }
		public string ExpansionDestination { get { return _db[_expansionDestination][0]; } set { _db[_expansionDestination][0] = value; } }
		public string AutoDaytoNightTime { get { return _db[_autoDaytoNightTime][0]; } set { _db[_autoDaytoNightTime][0] = value; } }
		public string AutoNighttoDayTime { get { return _db[_autoNighttoDayTime][0]; } set { _db[_autoNighttoDayTime][0] = value; } }
		public string QueLevel1 { get { return _db[_queLevel1][0]; } set { _db[_queLevel1][0] = value; } }
		public string QueLevel2 { get { return _db[_queLevel2][0]; } set { _db[_queLevel2][0] = value; } }
		public string QueLevel3 { get { return _db[_queLevel3][0]; } set { _db[_queLevel3][0] = value; } }
		public string EmergCallRecord { get { return _db[_emergCallRecord][0]; } set { _db[_emergCallRecord][0] = value; } }
	}
	
	/// <summary>
	/// List of ACD groups whose elements come from createObject and are identified by getId; slot i
	/// of the underlying list holds group i + 1.
	/// </summary>
	public class ACDGroupList : List
	{
		private readonly Database _database;
		
		/// <summary>
		/// The count comes from GetDimension0Size for class 19 item 1, the same item as the access
		/// code, so the number of groups follows the database rather than a fixed constant.
		/// </summary>
		public ACDGroupList(Database database)
			: base(typeof(ACDGroup), GetDimension0Size(database, 19, 1), 1)
		{
			_database = database;
		}

		/// <summary>
		/// Takes a 1-based group ID and subtracts one for the underlying IList slot, so group 1
		/// reads slot 0.
		/// </summary>
		public ACDGroup this[int acdGroupID] { get { return (ACDGroup)((IList)this)[acdGroupID - 1]; } }
		
		/// <summary>
		/// Factory the base List calls with a group ID; each ACDGroup it makes shares this list's
		/// database.
		/// </summary>
		protected override object createObject(int acdGroupID)
		{
			return new ACDGroup(acdGroupID, _database);
		}

		/// <summary>
		/// Maps an element back to its group ID; the cast throws InvalidCastException for anything
		/// that is not an ACDGroup.
		/// </summary>
		protected override int getId(object value)
		{
			return ((ACDGroup)value).ID;
		}
	}
}
