/*
 * Loads per-station time-difference settings from class 10 item 97. The pool reads the table count
 * from the first field of Key(1, 6) and creates that many BeginStationTimeDiffDisplay tables with
 * IDs 1 to N. Each table creates one TimeDiffDisplay per entry of the item's second dimension. A
 * TimeDiffDisplay keys on its table's ID and its own group number, and exposes fields 0 and 1 of
 * that record.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Models
{
	public class BeginStationTimeDiffDisplayPool
	{
		private readonly BeginStationTimeDiffDisplay[] _tables;
		
		public BeginStationTimeDiffDisplayPool(Database db)
		{
			// int.Parse throws if the stored count is null or not an integer, so the pool cannot
			// be built until that field holds a number.
			int numDisplaySets = int.Parse(db[new Key(1, 6)][0]);
			_tables = new BeginStationTimeDiffDisplay[numDisplaySets];
			for (int i = 0; i < numDisplaySets; i++)
			{
				_tables[i] = new BeginStationTimeDiffDisplay(i + 1, db);
			}
		}

		public BeginStationTimeDiffDisplay[] Tables { get { return _tables; } }
	}

	/// <summary>
	/// Each Station has one table.
	/// </summary>
	public class BeginStationTimeDiffDisplay
	{
		private readonly int _id;
		private readonly TimeDiffDisplay[] _timeDiffDisplays;
		
		/// <summary>
		/// The number of TimeDiffDisplay entries comes from the second dimension of metadata item 97
		/// in class 10, so every table has the same length.
		/// </summary>
		public BeginStationTimeDiffDisplay(int id, Database db)
		{
			_id = id;
			var class10item97 = db.Metadata.Classes[10].Items[97];
			int numItems = class10item97.Dimensions[1];
			_timeDiffDisplays = new TimeDiffDisplay[numItems];
			for (int i = 0; i < numItems; i++)
			{
				_timeDiffDisplays[i] = new TimeDiffDisplay(this, i + 1, db);
			}
		}

		public int ID
		{
			get { return _id; }
		}
		
		public TimeDiffDisplay[] TimeDiffDisplays { get { return _timeDiffDisplays; } }
	}

	public class TimeDiffDisplay : IObjectID
	{
		private readonly Database _db;
		
		private readonly BeginStationTimeDiffDisplay _table;
		private readonly int _grpNo;
		
		private readonly Key _timeDiff;
		
		public TimeDiffDisplay(BeginStationTimeDiffDisplay table, int grpNo, Database db)
		{
			_db = db;
			_table = table;
			_grpNo = grpNo;
			// For example, table 3 and group 5 give Key(10, 97, 3, 5); Offset and Min are fields 0
			// and 1 of that one record.
			_timeDiff = new Key(10, 97, table.ID, grpNo);
		}

		#region IObjectID Members

		/// <summary>
		/// ID is the group number, not the station; StationID gives the table's ID.
		/// </summary>
		public int ID { get { return _grpNo; } }

		#endregion

		public BeginStationTimeDiffDisplay Table { get { return _table; } }
		
		/// <summary>
		/// ID of the begin station.
		/// </summary>
		public int StationID { get { return _table.ID; } }
		public int GrpNo { get { return _grpNo; } }
		
		public string Offset
		{
			get { return _db[_timeDiff][0]; }
			set { _db[_timeDiff][0] = value; }
		}
		
		public string Min
		{
			get { return _db[_timeDiff][1]; }
			set { _db[_timeDiff][1] = value; }
		}
	}
}
