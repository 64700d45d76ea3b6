/*
 * Keeps routing dial entries as the keys of a Hashtable with null values, one entry per pattern
 * number at most. Add drops any entry with the same PatternNo and stores the new one only when one
 * of four strings is non-empty. ToArray and the enumerator return the keys in the Hashtable's own
 * order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Pelbetro.Data
{
	/// <summary>
	/// データを1件保持するための配列。
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Pelbetro.Data.OptimizedRoutingDialInformation))]
	public class OptimizedRoutingDialHistory : IEnumerable
	{
		/// <summary>
		/// 選択番号リストにデータを1件追加、もしくは選択番号を上書きする場合に使用する。。
		/// </summary>
		/// <param name="value">追加するデータ。</param>
		public void Add(OptimizedRoutingDialInformation value)
		{
			if (value == null) throw new ArgumentNullException("value");
			foreach (DictionaryEntry de in _items)
			{
				OptimizedRoutingDialInformation data			= (OptimizedRoutingDialInformation)de.Key;
				if (data.PatternNo == value.PatternNo)
				{
					// Removing during the foreach works only because the loop breaks at once.
					_items.Remove(data);
					break;
				}
			}
			// An entry whose OnePlus, Prefix, SMDR and AddData are all empty is not kept, so
			// adding it deletes that pattern; DelAC, DelETC, ChangeDial, Digit, ChangeMode and
			// COGroupName do not count toward keeping it.
			if (value.OnePlus != string.Empty
			||  value.Prefix != string.Empty
			||  value.SMDR != string.Empty
			||  value.AddData != string.Empty) _items[value]	= null;
		}

		/// <summary>
		/// 選択番号リストにデータを削除する。
		/// </summary>
		/// <param name="value">削除するデータ。</param>
		public void Remove(OptimizedRoutingDialInformation value)
		{
			_items.Remove(value);
		}

		/// <summary>
		/// <see cref="Pelbetro.Data.OptimizedRoutingDialHistory"/>に格納されているデータを配列にして返す。
		/// </summary>
		/// <returns>選択番号リスト。</returns>
		public OptimizedRoutingDialInformation[] ToArray()
		{
			OptimizedRoutingDialInformation[] list	= new OptimizedRoutingDialInformation[_items.Count];
			int idx									= 0;
			foreach (OptimizedRoutingDialInformation data in _items.Keys)
			{
				list[idx++]							= data;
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
		/// 選択番号リストにデータを1件追加。
		/// </summary>
		/// <param name="value">追加するデータ。</param>
		public void Add(object value)
		{
			Add((OptimizedRoutingDialInformation)value);
		}
		/// <summary>
		/// The entry class keeps reference equality, so Remove needs the same instance that was
		/// added, not a clone.
		/// </summary>
		private readonly Hashtable _items = new Hashtable();
	}
}
