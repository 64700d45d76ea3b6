/*
 * Builds every key pattern of one key class and, through each pattern, every key field of that
 * pattern. Both levels are numbered from 1, and their counts come from the class's metadata
 * dimensions. The two-argument constructor turns extension mode off. Every field wraps a database
 * element, but no element is read while the pool is being built.
 */
using Pelbetro.DB;
using Pelbetro.Data;

namespace Programmer.Models
{
	/// <remarks>
	/// アクション番号と対象番号から、NoTemplateKeyPattern取得を実装
	/// </remarks>
	public class NoTemplateKeyPatternPool
	{
		private readonly NoTemplateKeyPattern[] _patterns;

		public NoTemplateKeyPatternPool(Database db, int keyClass , bool extMode)
		{
			// The first dimension gives the number of patterns.
			int patternNum = db.Metadata.Classes[keyClass].Items[1].Dimensions[0];
			_patterns = new NoTemplateKeyPattern[patternNum];
			for (int i = 0; i < patternNum; i++)
			{
				_patterns[i] = new NoTemplateKeyPattern(i + 1, db, keyClass , extMode); //0オリジン開始を1オリジン開始に変換
			}
		}
		public NoTemplateKeyPatternPool(Database db, int keyClass)
			:this(db, keyClass, false)
		{ }

		public NoTemplateKeyPattern[] Patterns
		{
			get{ return _patterns;}
		}
	}

	public class NoTemplateKeyPattern
	{
		private readonly int _id;
		private readonly NoTemplateKeyField[] _keys;

		public NoTemplateKeyPattern(int id, Database db, int keyClass, bool extMode)
		{
			_id = id;
			// The second dimension gives the number of key fields in each pattern.
			int keyfieldNum = db.Metadata[keyClass][1].Dimensions[1];
			_keys = new NoTemplateKeyField[keyfieldNum];
			for (int i = 0; i < keyfieldNum; i++)
			{
				_keys[i] = new NoTemplateKeyField(this, i + 1, db, keyClass, extMode); //0オリジン開始を1オリジン開始に変換
			}
		}

		public int ID
		{
			get{ return _id; }
		}

		public NoTemplateKeyField[] Keys
		{
			get { return _keys; }
		}
	}
}
