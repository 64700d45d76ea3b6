/*
 * Exposes class 17 item 13 as a list of additional-digit tables, one object per entry. Each
 * object's three properties and matching metadata read and write fields 0 to 2 of that entry's
 * element. The list is sized from the item's first dimension and indexed from 1.
 */
using Pelbetro.Data;
using Pelbetro.Metadata;
using Pelbetro.DB;

namespace Programmer.Models
{
	public class OptimizedRoutingAddDigitsECS2Table : List
	{
		readonly Database _database;
		public OptimizedRoutingAddDigitsECS2Table(Database database)
			: base(typeof(OptimizedRoutingAdditionalDigitsECS2), (int)database.Metadata[17][13].Dimensions[0], 1)
		{
			_database = database;
		}

		public new OptimizedRoutingAdditionalDigitsECS2 this[int tableNumber]
		{
			// Table numbers start at 1, so table 1 is base slot 0.
			get { return (OptimizedRoutingAdditionalDigitsECS2)base[tableNumber - 1]; }
		}

		protected override object createObject(int tableNumber)
		{
			return new OptimizedRoutingAdditionalDigitsECS2(tableNumber, _database);
		}

		protected override int getId(object value)
		{
			// TableNo and ID return the same number.
			return ((OptimizedRoutingAdditionalDigitsECS2)value).TableNo;
		}
	}


	//New class for additional dial table to include SMDR Mask related parameters
	public class OptimizedRoutingAdditionalDigitsECS2 : IObjectID
	{
		private readonly Database _db;
		private readonly int _id;
		private readonly Key _addDialTable;
		public OptimizedRoutingAdditionalDigitsECS2(int id, Database db)
		{
			_db		= db;
			_id		= id;
			// Position, SMDRMask and DialData are fields 0, 1 and 2 of this one element. Each
			// metadata property walks the same number of Next links from FirstField.
			_addDialTable	= new Key(17,13,id);
		}
		
		public int TableNo
		{
			get  { return _id; }
		}

		public int ID
		{
			get  { return _id; }
		}

		public string Position
		{
			get { return _db[_addDialTable][0]; }
			set { _db[_addDialTable][0] = value; }
		}
		public FieldMetadata PositionMetadata
		{
			get { return  _db[_addDialTable].Metadata.FirstField; }
		}

		public string SMDRMask
		{
			get { return _db[_addDialTable][1]; }
			set { _db[_addDialTable][1] = value; }
		}
		public FieldMetadata SMDRMaskMetadata
		{
			get { return ((FieldMetadata)_db[_addDialTable].Metadata.FirstField.Next); }
		}

		public string DialData
		{
			get { return _db[_addDialTable][2]; }
			set { _db[_addDialTable][2] = value; }
		}
		public FieldMetadata DialDataMetadata
		{
			get { return ((FieldMetadata)_db[_addDialTable].Metadata.FirstField.Next.Next); }
		}

	}
}
