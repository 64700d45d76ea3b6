/*
 * Builds a two-level grid of outgoing CO line group settings: a pool of station tables, each
 * holding one OutCOLineGrp per group. Day and Night read and write field 0 of the matching class
 * 10 item 21 element. Stations and groups are numbered from 1.
 */
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Models
{
	public class StationOutCOLineGrpPool
	{
		private readonly StationOutCOLineGrp[] _tables;
		public StationOutCOLineGrpPool(Database db)
		{
			// The station count is read from the stored value at Key(1, 6), not from metadata, so
			// that value must parse as an integer.
			int count = int.Parse(db[new Key(1,6)][0]);
			_tables	= new StationOutCOLineGrp[count];

			for(int i=0; i<count; i++)
				_tables[i] = new StationOutCOLineGrp(i+1, db);
		}

		public StationOutCOLineGrp[] Tables
		{
			get { return _tables; }
		}
	}

	public class StationOutCOLineGrp
	{
		private readonly int _id;
		private readonly OutCOLineGrp[] _OutCOLineGrps;

		public StationOutCOLineGrp(int id, Database db)
		{
			_id = id;

			// The group count comes from the second dimension of class 10 item 21.
			int count = db.Metadata.Classes[10].Items[21].Dimensions[1];

			_OutCOLineGrps = new OutCOLineGrp[count];
			for(int i=0; i<count; i++)
				_OutCOLineGrps[i] = new OutCOLineGrp(this, i+1, db);
		}

		public int ID
		{
			get { return _id; }
		}

		public OutCOLineGrp[] OutCOLineGrps
		{
			get { return _OutCOLineGrps; }
		}
	}
	public class OutCOLineGrp : IObjectID
	{
		private readonly Database _db;
		private readonly StationOutCOLineGrp _table;
		private readonly int _grpNo;

		private readonly Key _day; //[Stn][0x15][0x01][GrpNo]
		private readonly Key _night; //[Stn][0x15][0x02][GrpNo]

		public OutCOLineGrp(StationOutCOLineGrp table, int grpNo, Database  db)
		{
			_db		= db;
			_table	= table;
			_grpNo	= grpNo;

			// For example, station 3, group 2 reads Key(10, 21, 3, 1, 2) by day and Key(10, 21, 3,
			// 2, 2) by night.
			_day	= new Key(10,21,table.ID,1,grpNo);
			_night	= new Key(10,21,table.ID,2,grpNo);
		}

		public int ID
		{
			get { return _grpNo; }
		}

		public StationOutCOLineGrp Table
		{
			get { return _table; }
		}

		public int StationID
		{
			get { return _table.ID; }
		}

		public int GrpNo
		{
			get { return _grpNo; }
		}

		public string Day
		{
			get { return _db[_day][0];	}
			set { _db[_day][0] = value;	}
		}

		public string Night
		{
			get { return _db[_night][0];	}
			set { _db[_night][0] = value;	}
		}
	}
}
