/*
 * Pairs each park orbit's access number in class 7 item 1 with its usage in class 4 item 24, both
 * under the same orbit number. ParkOrbitList creates one object per orbit, up to the metadata
 * capacity, numbered from 1.
 */
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Models
{
	public class ParkOrbit : IObjectID
	{
		private readonly Database _db;
		private readonly int _id;
		private readonly Key _dial;
		private readonly Key _usage;
		public ParkOrbit(int id, Database db)
		{		
			_db		= db;
			_id		= id;
			_dial	= new Key(7,1,id);
			_usage	= new Key(4,24,id);
		}
	
		public int ID
		{
			get  { return _id; }
		}
		public string AccessNumber
		{
			get { return _db[_dial][0]; }
			set { _db[_dial][0] = value; }
		}

		public FieldMetadata AccessNumberMetadata
		{
			get { return _db[_dial].Metadata.FirstField; }
		}

		public string Usage
		{
			get { return _db[_usage][0]; }
			set { _db[_usage][0] = value; }
		}
		public FieldMetadata UsageMetadata
		{
			get { return _db[_usage].Metadata.FirstField; }
		}
	}

	public class ParkOrbitList : List
	{
		readonly Database _database;
		public ParkOrbitList(Database database)
			: base (typeof(ParkOrbit), database.Metadata.Capacity.ParkOrbits, 1)
		{
			_database = database;
		}

		public new ParkOrbit this[int orbitID]
		{
			get
			{
				// Orbit numbers start at 1, so orbit 1 is base slot 0.
				return (ParkOrbit)base[orbitID - 1];
			}
		}

		protected override object createObject(int orbitID)
		{
			// The list calls this to build each entry, and getId below reads the same number back.
			return new ParkOrbit(orbitID, _database);
		}

		protected override int getId(object value)
		{
			return ((ParkOrbit)value).ID;
		}
	}
}
