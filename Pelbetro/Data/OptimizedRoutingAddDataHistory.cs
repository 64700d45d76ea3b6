/*
 * Collects OptimizedRoutingAddDataInformation entries, with Add keeping at most one per Index, and
 * exposes them for enumeration and XML serialization. Entries are the keys of a Hashtable with
 * null values, so ToArray and the enumerator follow hash order, not insertion order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Pelbetro.Data;

namespace Pelbetro.Data
{
	[XmlInclude(typeof(OptimizedRoutingAddDataInformation))]
	public class OptimizedRoutingAddDataHistory : IEnumerable
	{
		public void Add(OptimizedRoutingAddDataInformation value)
		{
			if (value == null) throw new ArgumentNullException("value");

			// An entry with the same Index is removed before the new one is stored, so adding two
			// entries with Index 3 leaves only the second. The loop breaks right after removing,
			// before the enumerator moves on.
			foreach (object o in _items)
			{
				OptimizedRoutingAddDataInformation oriodi = (OptimizedRoutingAddDataInformation)((DictionaryEntry)o).Key;
				if (oriodi.Index == value.Index)
				{
					_items.Remove(oriodi);
					break;
				}
			}
			_items[value] = null;
		}

		public void Remove(OptimizedRoutingAddDataInformation value)
		{
			_items.Remove(value);
		}

		public void RemoveAll()
		{
			_items.Clear();
		}

		public OptimizedRoutingAddDataInformation[] ToArray()
		{
			OptimizedRoutingAddDataInformation[] array = new OptimizedRoutingAddDataInformation[_items.Count];

			int i = 0;
			foreach (OptimizedRoutingAddDataInformation value in _items.Keys)
			{
				array[i++] = value;
			}
			return array;
		}

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return _items.Keys.GetEnumerator();
		}

		#endregion

		#region Data

		private readonly Hashtable _items = new Hashtable();

		#endregion

		#region Serialization Members

		/// <summary>
		/// Used on the serialization path; a value of another type throws InvalidCastException.
		/// </summary>
		public void Add(object value)
		{
			Add((OptimizedRoutingAddDataInformation)value);
		}
		#endregion
	}

}
