/*
 * Reads and writes one table's database record under key (17, 13, table number). Field 0 is
 * exposed as Position and field 1 as DialData, each with its own field metadata. Every property
 * looks the record up in the database again, with nothing cached here.
 */
using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Programmer.Models
{
	public class OptimizedRoutingAdditionalDigits : IObjectID
	{
		private readonly Pelbetro.DB.Database _db;
		private readonly int _id;
		private readonly Key _addDialTable;

		/// <param name="id">テーブル番号</param>
		public OptimizedRoutingAdditionalDigits(int id, Pelbetro.DB.Database db)
		{
			_db = db;
			_id = id;
			_addDialTable = new Key(17, 13, id);
		}

		public int TableNo
		{
			get { return _id; }
		}

		#region IObjectID メンバ

		public int ID
		{
			get { return _id; }
		}

		#endregion

		public string Position
		{
			get { return _db[_addDialTable][0]; }
			set { _db[_addDialTable][0] = value; }
		}

		public FieldMetadata PositionMetadata
		{
			get { return _db[_addDialTable].Metadata.FirstField; }
		}

		public string DialData
		{
			get { return _db[_addDialTable][1]; }
			set { _db[_addDialTable][1] = value; }
		}

		public FieldMetadata DialDataMetadata
		{
			// Comes from the field after FirstField, which matches index 1 used by DialData.
			get { return _db[_addDialTable].Metadata.FirstField.Next; }
		}
	}
}
