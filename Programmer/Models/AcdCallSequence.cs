/*
 * Models one table of call-sequence entries held in the database, one entry per order number.
 * AcdCallSequenceTable reads the entry count from the database metadata and creates an
 * AcdCallSequence for each order from 1 up to that count. Each AcdCallSequence wraps a single
 * element keyed by its table and order. It caches the element's string values and up to four field
 * metadata entries, and refreshes that cache through updateValues after every write. The Action
 * getter re-reads the element on each access, while the parameter getters return whatever the last
 * refresh cached.
 */
using System;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Models
{
	/// <summary>
	/// コール受付対象選択情報のプール
	/// </summary>
	/// <remarks>
	/// 実際に必要な場合にAcdCallSequenceインスタンスを生成することで、
	/// DBアクセスの発生を抑える。
	/// </remarks>
	public class AcdCallSequenceTable
	{
		private readonly int _id;
		private readonly AcdCallSequence[] _sequences;

		public AcdCallSequenceTable(int id, Database db)
		{
			_id = id;
			// The second dimension of this metadata item sets how many orders a table holds.
			int seqNum = db.Metadata.Classes[18].Items[6].Dimensions[1];
			_sequences = new AcdCallSequence[seqNum];
			for (int i = 0; i < seqNum; i++)
			{
				// Orders are 1-based, so the array slot i holds order i + 1.
				_sequences[i] = new AcdCallSequence(id, i + 1, db);
			}
		}

		public int ID
		{
			get { return _id; }
		}

		public AcdCallSequence[] Sequence
		{
			get { return _sequences; }
		}
	}

	/// <summary>
	/// コール受付対象選択情報の指定データ詳細
	/// </summary>
	/// <remarks>
	/// InitializingはPoolでやって、BrandingScreen側では
	/// ここのIDを使ってWorkbook.Current.Databaseから参照することにしておく
	/// </remarks>
	public class AcdCallSequence : IObjectID
	{
		private readonly Database _db;
		private readonly int _table;
		private readonly int _order;
		private readonly Key _data;
		private string[] _values;
		/// <summary>
		/// Slot 0 describes the Action field and slots 1 to 3 describe the three parameters.
		/// </summary>
		private readonly FieldMetadata[] _metadata = new FieldMetadata[4];

		public AcdCallSequence(int table, int order, Database db)
		{
			_db = db;
			_table = table;
			_order = order;
			_data = new Key(18, 6, table, order);
			updateValues();
		}


		/// <summary>
		/// テーブルID
		/// </summary>
		public int TableID
		{
			get { return _table; }
		}

		/// <summary>
		/// 順序
		/// </summary>
		public int ID
		{
			get { return _order; }
		}

		/// <summary>
		/// 順序
		/// </summary>
		public int Order
		{
			get { return _order; }
		}

		/// <summary>
		/// アクション種別
		/// </summary>
		public string Action
		{
			// Reading Action refreshes the cache, so it also brings the Parameter getters up to
			// date.
			get { updateValues(); return _values[0]; }
			set { _db[_data][0] = value; updateValues(); }
		}

		public string Parameter1
		{
			// When the element has fewer values, the getter returns an empty string and the setter
			// writes nothing.
			get { return (_values.Length < 2) ? "" : _values[1]; }
			set { if (_values.Length > 1) { _db[_data][1] = value; updateValues(); } }
		}

		public FieldMetadata Parameter1Metadata
		{
			get { return _metadata[1]; }
		}

		public string Parameter2
		{
			get { return (_values.Length < 3) ? "" : _values[2]; }
			set { if (_values.Length > 2) { _db[_data][2] = value; updateValues(); } }
		}

		public FieldMetadata Parameter2Metadata
		{
			get { return _metadata[2]; }
		}

		public string Parameter3
		{
			get { return (_values.Length < 4) ? "" : _values[3]; }
			set { if (_values.Length > 3) { _db[_data][3] = value; updateValues(); } }
		}

		public FieldMetadata Parameter3Metadata
		{
			get { return _metadata[3]; }
		}


		/// <summary>
		/// Reloads the values, then walks the field chain from the first field and stores each
		/// field's metadata in the slot matching its value index.
		/// </summary>
		private void updateValues()
		{
			_values = _db[_data].Value;

			_metadata[0] = _db[_data].Metadata.FirstField;

			// Clearing these slots first stops metadata from an earlier, longer value list from
			// staying behind.
			_metadata[1] = null;
			_metadata[2] = null;
			_metadata[3] = null;
			FieldMetadata prevMetadata = _metadata[0];
			int i = 0;
			for (i = 1; i < _values.Length; i++)
			{
				// getNextField advances prevMetadata by reference to the field that follows it.
				_db[_data].getNextField(ref prevMetadata);
				_metadata[i] = prevMetadata;
			}

			//ブレードスイッチの場合は未定義のメタデータが残るそうで。
			for (
				i = 0;
				i < _metadata.Length;
				i++)
			{
				// After this loop, i is the first empty slot, or the array length when all four
				// slots are filled.
				if (_metadata[i] == null)
				{
					break;
				}
			}

			if (i < _metadata.Length)
			{
				// Zeroes every byte from the end of the last defined field through byte 7. For
				// example, if the last field has StartBit 8 and BitCount 8, then start is 16 / 8 =
				// 2 and bytes 2 to 7 are cleared.
				int start = (_metadata[i - 1].StartBit + _metadata[i - 1].BitCount )/8;

				Element el = _db[_data];
				try
				{
					// Change notifications stay deferred while the bytes are cleared, and the
					// finally block turns deferral off again even if a write throws.
					el.DeferChangeNotifications = true;
					for (int j = start; j <= 7; ++j)
					{
						el.Binary[j] = 0;
					}
				}
				finally
				{
					el.DeferChangeNotifications = false;
				}
			}
		}
	}

}
