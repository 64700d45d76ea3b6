/*
 * Models each toll restriction table as three class 6 elements sharing its number: item 5 holds
 * the allow list, item 6 the deny list, and item 7 the dialed digits and note mark. The list is
 * sized from the first dimension of item 5 and indexed from 1.
 */
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Models
{
	public class TollRestrictionTableList : List
	{
		readonly Database _database;
		public TollRestrictionTableList(Database database)
			: base (typeof(TollRestrictionTable), (int)database.Metadata.Classes[6].Items[5].Dimensions[0], 1)
		{
			_database = database;
		}

		public new TollRestrictionTable this[int ID]
		{
			get
			{
				// Table 1 is base slot 0.
				return (TollRestrictionTable)base[ID - 1];
			}
		}

		protected override object createObject(int ID)
		{
			return new TollRestrictionTable(ID, _database);
		}

		protected override int getId(object value)
		{
			return ((TollRestrictionTable)value).ID;
		}
	}

	public class TollRestrictionTable : IObjectID
	{
		private readonly Database _db;
		private readonly int _id;

		private readonly Key _allow;
		private readonly Key _deny;
		private readonly Key _data;

		public TollRestrictionTable(int id, Database db)
		{		
			_db = db;
			_id= id;
			_allow	= new Key(6,5,id);
			_deny	= new Key(6,6,id);
			_data	= new Key(6,7,id);
		}
	
		public int ID
		{
			get  { return _id; }
		}

		public string AllowList
		{
			get { return _db[_allow][0]; }
			set { _db[_allow][0] = value; }
		}

		public string DenyList
		{
			get { return _db[_deny][0]; }
			set { _db[_deny][0] = value; }
		}

		/// <summary>
		/// DialedDigits and NoteMark are fields 0 and 1 of the item 7 element.
		/// </summary>
		public string DialedDigits
		{
			get { return _db[_data][0]; }
			set { _db[_data][0] = value; }
		}

		public string NoteMark
		{
			get { return _db[_data][1]; }
			set { _db[_data][1] = value; }
		}
	}
}
