/*
 * Wraps one key element, identified by its key class, pattern and key number, as a name (value 0)
 * and a parameter (value 1). In extension mode, when the first field's code is 4, 8, 9 or 10, the
 * parameter is translated. The stored value is then an index n into the entries keyed (10, 2, n).
 * The getter returns that entry's text, and the setter searches the entries for matching text and
 * stores its index. KeyName refreshes the cached values on every read, but KeyParameter loads them
 * only when none are cached yet.
 */
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;


namespace Programmer.Models
{
	/// <summary>
	/// エージェントキー情報を保持
	/// </summary>
	public class NoTemplateKeyField : IObjectID
	{
		private readonly Database _db;
		private readonly NoTemplateKeyPattern _pattern;
		private readonly int _keyNo;
		private readonly Key _keyName;
		/// <summary>
		/// There are only two slots: one for the name field and one for the parameter field.
		/// </summary>
		private readonly FieldMetadata[] _metadata = new FieldMetadata[2];
		private string[] _values;
		private readonly bool _extMode;

		/// <summary>
		/// パターン、キー番号、Database、
		/// </summary>
		public NoTemplateKeyField(NoTemplateKeyPattern pattern, int keyNo, Database db, int keyClass,bool extMode)//兄弟キー対策として、keyClassは可変にしておく
		{
			_db = db;
			_pattern = pattern;
			_keyNo = keyNo; //キー番号
			// The key class comes from the caller, so the same class can serve several key
			// classes.
			_keyName = new Key(keyClass, 1, pattern.ID , keyNo); //アクションの場合の18:クラスID、1:DB要素番号
			_extMode = extMode;
		}

		public NoTemplateKeyPattern Pattern
		{
			get { return _pattern; }
		}

		public int PatternID
		{
			get { return _pattern.ID; }
		}

		public int ID
		{
			get { return _keyNo; }
		}

		/// <summary>
		/// キー
		///   実際のキー追加パターン等、詳細中のキー名
		/// </summary>
		public string KeyName
		{
			get { 
				updateValues();
				return _values[0];
			}
			set {
				_db[_keyName][0] = value;
				updateValues();
			}
		}


		/// <summary>
		/// キー内容1
		///   実際のキー追加パターン等、詳細中のキー内容1
		/// </summary>
		public string KeyParameter
		{
			get {
				// Values are loaded only on first use, so later reads can return stale data until
				// KeyName or a setter refreshes them.
				if (_values == null) updateValues();
				if (_values.Length > 1)
				{
					if (needsExtensionConversion())
					{
						// The stored value must be numeric, otherwise int.Parse throws. For
						// example, a stored "3" returns value 0 of element (10, 2, 3).
						return _db[new Key(10,2,int.Parse(_values[1]))][0];//DB扱いなら、今度は別ので使用するためExt切る
					}
					else
					{
						return _values[1];
					}
				}
				else
				{
					return "";
				}
			}
			set {
				if (_values == null) updateValues();
				if (_values.Length > 1)
				{
					if (needsExtensionConversion())
					{
						// Value 0 of element (1, 6) gives how many lookup entries, numbered from
						// 1, are searched.
						int defaultExtPack = int.Parse(_db[new Key(1,6)][0]);
						for(int i = 1; i<=defaultExtPack;i++)
						{
							string content = _db[new Key(10,2,i)][0];
							// The first entry with matching text wins. If nothing matches, the
							// stored value stays unchanged, although the cache is still refreshed.
							if (content == value)
							{
								_db[_keyName][1] = i.ToString();
								break;
							}
						}
					}
					else
					{
						_db[_keyName][1] = value;
					}
					updateValues();
				}
			}
		}

		public FieldMetadata KeyParameterMetadata
		{
			get
			{
				// A constant field yields no metadata, and this check runs before the extension
				// check.
				if (_metadata[1] is ConstantMetadata)
				{
					return null;
				}
				else if (needsExtensionConversion())
				{
					// In conversion mode, the parameter is edited against the lookup entries'
					// field rather than the key's own parameter field.
					return _db[new Key(10, 2)].Metadata.FirstField;//拡張キーの場合
				}
				return _metadata[1];
			}
		}

		private void updateValues()
		{
			_values = _db[_keyName].Value;

			_metadata[0] = _db[_keyName].Metadata.FirstField;

			// Only two slots exist, so values beyond the second get no metadata.
			_metadata[1] = null;
			FieldMetadata prevMetadata = _metadata[0];
			for (int i = 1; i < _values.Length && i < _metadata.Length; i++)
			{
				_db[_keyName].getNextField(ref prevMetadata);
				_metadata[i] = prevMetadata;
			}
		}

		/// <returns>
		/// 拡張キーとしてのデータ内容部分を持っている場合；false
		/// または
		/// 通常のエージェントキーだが、拡張キールックアップ用の番号（4,8,9,10）の何れかを含んでいる場合：true
		/// </returns>
		private bool needsExtensionConversion()
		{
			Element el = _db[_keyName];
			if (el.Metadata.FirstField is Selectable)
			{
				// For a selectable first field, the code comes from the enum item picked by the
				// element's first value, not from its raw text.
				EnumItem item = ((EnumMetadata)el.Metadata.FirstField).EnumItems[el[0]];
				int code = item.Code;


				if (_extMode)
				{
					switch (code)
					{
						case 4://拡張キー
						case 8://拡張キールックアップ
						case 9://拡張キールックアップ
						case 10://拡張キー内容
							return true;
					}
					return false;
				}
				else
				{
					return false;
				}
			}
			// Otherwise the raw first value is compared as text, and this comparison also counts
			// only in extension mode.
			return _extMode && (_values[0] == "4" || _values[0] == "8" || _values[0] == "9" || _values[0] == "10");
		}
	}
}
