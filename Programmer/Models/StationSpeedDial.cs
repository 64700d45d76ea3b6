/*
 * Builds speed dial entries per station. The pool makes one table per station, and each table
 * makes one item per bin, sized from the first dimension of class 12 item 1. Each item reads and
 * writes its ID, trunk number and telephone number through two keys fixed at construction.
 * Stations and bins are numbered from 1.
 */
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

namespace Programmer.Models
{
	public class StationSpeedDialTablePool
	{
		private readonly StationSpeedDialTable[] _tables;
		public StationSpeedDialTablePool(Database db)
		{
			int count = (int)db.StationCount;
			_tables = new StationSpeedDialTable[count];

			for(int i = 0; i < count;i++)
				_tables[i] =new StationSpeedDialTable(i+1, db);
		}

		public StationSpeedDialTable[] Tables
		{
			get { return _tables; }
		}
	}

	public class StationSpeedDialTable
	{
		private readonly int _id;
		private readonly StationSpeedDialItem []_speedDialTables;

		public StationSpeedDialTable(int id, Database db)
		{
			_id = id;
			int count = db.Metadata.Classes[12].Items[1].Dimensions[0];
			_speedDialTables = new StationSpeedDialItem[count];
			for(int i = 0; i < count; i++)
			{
				_speedDialTables[i] = new StationSpeedDialItem(this, i+1, db);
			}
		}

		public int ID
		{	
			get { return _id; }
		}

		public StationSpeedDialItem[] SpeedDialTables
		{
			get { return _speedDialTables; }
		}
	}

	public class StationSpeedDialItem : IObjectID
	{
		private readonly Database _db;
		private readonly StationSpeedDialTable _table;
		private readonly int _bin;
		
		private readonly Key _speedDial; //[Stn][0x01][Bin][0]
		private readonly Key _speedDialID; //[Stn][0x02][Bin][0]

		public StationSpeedDialItem(StationSpeedDialTable table, int bin, Database  db)
		{
			_db = db;
			_table = table;
			_bin = bin;

            // On ECS every station uses class 12. Otherwise stations above 224 move to class 13
            // with the station number reduced by 224, so station 230, bin 4 uses Key(13, 1, 6, 4).
            // The bin count still comes from class 12.
            if (db.IsECS())
            {
                _speedDial = new Key(12, 1, table.ID, bin);
                _speedDialID = new Key(12, 2, table.ID, bin);
            }
            else
            {
                const int numberOfClass12Tables = 224;
                if (table.ID <= numberOfClass12Tables)
                {
                    _speedDial=new Key(12,1,table.ID,bin);
                    _speedDialID = new Key(12, 2, table.ID, bin);
                }
                else
                {
                    _speedDial=new Key(13,1,table.ID-numberOfClass12Tables,bin);
                    _speedDialID = new Key(13, 2, table.ID - numberOfClass12Tables, bin);
                }
            }
		}

		public StationSpeedDialTable Table
		{
			get { return _table; }
		}

		public int StationID
		{
			get { return _table.ID; }
		}

		public int ID
		{
			get 
			{ 
				return _bin;
			}
		}

        public int DisplayBin
        {
            // Shifts the bin number for display, so bin 1 shows as 90.
            get { return _bin + 89; }
        }

		public string SpeedDialID
		{
			get { return _db[_speedDialID][0]; }
			set { _db[_speedDialID][0] = value; }
		}

		/// <summary>
		/// TrunkNo and TelephoneNo are fields 0 and 1 of the same element, while SpeedDialID uses
		/// the separate item 2 element.
		/// </summary>
		public string TrunkNo
		{
			get { return _db[_speedDial][0]; }
			set { _db[_speedDial][0] = value; }
		}

		public string TelephoneNo
		{
			get { return _db[_speedDial][1]; }
			set { _db[_speedDial][1] = value; }
		}
	}
}
