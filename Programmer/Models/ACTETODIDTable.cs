/*
 * Wraps the incoming DID entries of class 9 as objects whose properties read and write database
 * element fields directly, with nothing cached locally. Each JaltetraCOIncomingDID builds its keys
 * once from an entry number and a day/night mode. The two pool classes create one object per
 * entry, numbered from 1, sized from the second dimension of class 9 item 1. They differ only in
 * the mode passed down, so both see the same entry numbers but separate elements.
 */
using Pelbetro.Metadata;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Models
{
	public class JaltetraCOIncomingDID : IObjectID
	{
		private readonly Database _db;

		private readonly int _id;
		private readonly string _idParam;
		private readonly Key _incomingNo;
		private readonly Key _conversionNo;
		private readonly Key _trunkID;
		private readonly Key _item9_8;
		private readonly Key _item9_9;
		private readonly Key _item9_15;
		private readonly Key _item9_17;
		private readonly Key _item9_18;
		/// <summary>
		/// The third key part selects the day (1) or night (2) copy of every item, and the last
		/// part is the entry number. For example, entry 3 in night mode reads item 1 through Key(9,
		/// 1, 2, 3). Any mode other than Day takes the night keys.
		/// </summary>
		public JaltetraCOIncomingDID(int id, string idParam, JaltetraMode mode, Database db)
		{
			_db	= db;
			this._id = id;
			this._idParam = idParam;

			if(mode == JaltetraMode.Day)
			{
				_incomingNo = new Key(9, 1, 1, id);
				_conversionNo = new Key(9, 2, 1, id);
				_trunkID = new Key(9, 3, 1, id);
				_item9_8 = new Key(9, 8, 1, id);
				_item9_9 = new Key(9, 9, 1, id);
				_item9_15 = new Key(9, 15, 1, id);
				_item9_17 = new Key(9, 17, 1, id);
				_item9_18 = new Key(9, 18, 1, id);
			}
			else
			{
				_incomingNo = new Key(9, 1, 2, id);
				_conversionNo = new Key(9, 2, 2, id);
				_trunkID = new Key(9, 3, 2, id);
				_item9_8 = new Key(9, 8, 2, id);
				_item9_9 = new Key(9, 9, 2, id);
				_item9_15 = new Key(9, 15, 2, id);
				_item9_17 = new Key(9, 17, 2, id);
				_item9_18 = new Key(9, 18, 2, id);
			}
		}

		/// <summary>
		/// Joins the number and the suffix with no separator, so id 12 and suffix "A" give "12A".
		/// The pools pass an empty suffix, so there it is just ID as text.
		/// </summary>
		public string TableIDStr
		{
			get { return _id.ToString() + _idParam; }
		}

		public int ID
		{
			get { return _id; }
		}

		public string IncomingNo
		{
			get { return _db[_incomingNo][0]; }
			set { _db[_incomingNo][0] = value; }
		}

		public string ConversionAccessNo
		{
			get { return _db[_conversionNo][0]; }
			set { _db[_conversionNo][0] = value; }
		}

		/// <summary>
		/// Uses the same element as ConversionAccessNo but reads its second field instead of the
		/// first.
		/// </summary>
		public string ConversionPriority
		{
			get { return _db[_conversionNo][1]; }
			set { _db[_conversionNo][1] = value; }
		}

		public string NumberID
		{
			get { return _db[_trunkID][0]; }
			set { _db[_trunkID][0] = value; }
		}

		#region Desktop 1.0
		public string Item9_8
		{
			get { return _db[_item9_8][0]; }
			set { _db[_item9_8][0] = value; }
		}
		public string Item9_9
		{
			get { return _db[_item9_9][0]; }
			set { _db[_item9_9][0] = value; }
		}
		public string Item9_15
		{
			get { return _db[_item9_15][0]; }
			set { _db[_item9_15][0] = value; }
		}
		public string Item9_17
		{
			get { return _db[_item9_17][0]; }
			set { _db[_item9_17][0] = value; }
		}
		public string Item9_18
		{
			get { return _db[_item9_18][0]; }
			set { _db[_item9_18][0] = value; }
		}
		#endregion
	}

	public class JaltetraCOIncomingDIDDayPool
	{
		private readonly JaltetraCOIncomingDID[] _pool;
		public JaltetraCOIncomingDIDDayPool(Database db)
		{
			// Entries are numbered from 1, so array slot i holds entry i+1.
			int count = (int)db.Metadata.Classes[9].Items[1].Dimensions[1];
			_pool = new JaltetraCOIncomingDID[count];
			for(int i = 0; i < count; i++)
				_pool[i] = new JaltetraCOIncomingDID(i+1,"",JaltetraMode.Day, db);

		}

		public JaltetraCOIncomingDID[] DIDTables
		{
			get { return _pool; }
		}
	}

	public class JaltetraCOIncomingDIDNightPool
	{
		private readonly JaltetraCOIncomingDID[] _pool;
		public JaltetraCOIncomingDIDNightPool(Database db)
		{
			int count = (int)db.Metadata.Classes[9].Items[1].Dimensions[1];
			_pool = new JaltetraCOIncomingDID[count];
			for(int i = 0; i < count; i++)
				_pool[i] = new JaltetraCOIncomingDID(i+1,"",JaltetraMode.Night, db);

		}

		public JaltetraCOIncomingDID[] DIDTables
		{
			get { return _pool; }
		}

	}
}
