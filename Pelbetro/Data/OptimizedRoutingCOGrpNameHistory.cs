/*
 * Keeps CO group list entries as the keys of a Hashtable with null values, one entry per group
 * number at most. Add drops any entry with the same number and stores the new one only when its
 * name is non-empty, so adding an empty name removes that group. ToArray and the enumerator return
 * the keys in the Hashtable's own order, not insertion order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Pelbetro.Data
{
	/// <summary>
	/// CO名称リストを保持するための配列。
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Pelbetro.Data.OptimizedRoutingCOGroupInformation))]
	public class OptimizedRoutingCOGrpNameHistory : IEnumerable
	{
		/// <summary>
		/// The entry class keeps reference equality, so Remove finds only the very instance that
		/// was added.
		/// </summary>
		private readonly Hashtable _items = new Hashtable();
					
		/// <summary>
		/// CO名称のリストにデータを1件追加、もしくはCO名称を上書きする場合に使用する。。
		/// </summary>
		/// <param name="value">追加するデータ。</param>
		public void Add(OptimizedRoutingCOGroupInformation value)
		{
			if (value == null) throw new ArgumentNullException("value");
			foreach (DictionaryEntry de in _items)
			{
				OptimizedRoutingCOGroupInformation item			= (OptimizedRoutingCOGroupInformation)de.Key;
				if (item.COGroupNumber == value.COGroupNumber)
				{
					// Removing during the foreach works only because the loop breaks at once,
					// before the enumerator moves on.
					_items.Remove(item);
					break;
				}
			}
			if (value.COGroupName != string.Empty) _items[value]	= null;
		}

		/// <summary>
		///  CO名称のリストにデータを削除する。
		/// </summary>
		/// <param name="value">削除するデータ。</param>
		public void Remove(OptimizedRoutingCOGroupInformation value)
		{
			_items.Remove(value);
		}

		/// <summary>
		/// <see cref="Pelbetro.Data.OptimizedRoutingCOGrpNameHistory"/>に格納されているデータを配列にして返す。
		/// </summary>
		/// <returns>CO名称リスト群。</returns>
		public OptimizedRoutingCOGroupInformation[] ToArray()
		{
			OptimizedRoutingCOGroupInformation[] list	= new OptimizedRoutingCOGroupInformation[_items.Count];
			int idx										= 0;
			foreach (OptimizedRoutingCOGroupInformation data in _items.Keys)
			{
				list[idx++]								= data;
			}
			return list;
		}

		/// <summary>
		/// IEnumeratorを呼び出す。
		/// </summary>
		/// <returns>リストの数。</returns>
		public IEnumerator GetEnumerator()
		{
			return _items.Keys.GetEnumerator();
		}

		/// <summary>
		/// CO名称リストにデータを1件追加。
		/// </summary>
		/// <param name="value">追加するデータ。</param>
		public void Add(object value)
		{
			// This overload lets XmlSerializer fill the collection item by item while reading XML.
			Add((OptimizedRoutingCOGroupInformation)value);
		}

	}
}
