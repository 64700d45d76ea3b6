/*
 * JaltetraClass2Item93Table stands for one first-dimension slice of item 2.93. It holds one
 * Class2Item93Table row for each second-dimension index, numbered from 1. Each row keeps the key
 * (2, 93, slice ID, row ID) and reads and writes fields 0 and 1 of that entry directly through the
 * database indexer.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Screens1
{
	/// <summary>
	/// Summary description for JaltetraClass2Item93Table.
	/// </summary>
	public class JaltetraClass2Item93Table
	{
		private readonly int _id;

		private readonly Class2Item93Table[] _dialTables;

		public JaltetraClass2Item93Table(int id, Database db)
		{
			_id = id;

			int n = db.Metadata.Classes[2].Items[93].Dimensions[1];

			_dialTables = new Class2Item93Table[n];

			for (int i=0;i<n;i++)
			{
				// _id is assigned before this loop, so each row already sees the correct table.ID
				// when it builds its key.
				_dialTables[i] = new Class2Item93Table(this, i + 1, db);

			}
		}

		public int ID
		{
			get { return _id;}
		}

		public Class2Item93Table[] Class2Item93Tables
		{
			get { return _dialTables; }
		}
	}

	public class Class2Item93Table : IObjectID
	{

		private readonly Database _db;

		private readonly JaltetraClass2Item93Table _table;

		private readonly int _id;

		private readonly Key _data;

		public Class2Item93Table(JaltetraClass2Item93Table table,int id, Database db)
		{
			_db = db;
			_table = table;
			_id = id;
			_data = new Key(2,93,table.ID,id);
			
		}

		public JaltetraClass2Item93Table Table
		{
			get{return _table;}
		}
		public int ID
		{
			get{return _id;}
		}
		public string Item2_93_1 
		{
			get {return _db[_data][0];}
			set{ _db[_data][0] = value;}
		} 
		public string Item2_93_2
		{
			get {return _db[_data][1];}
			set{ _db[_data][1] = value;}
		}



	
	}
}
