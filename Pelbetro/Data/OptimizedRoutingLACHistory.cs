/*
 * Set of LAC entries held as hash table keys with null values, where Add replaces any earlier
 * entry with the same Index. ToArray copies the entries in hash table order, and the enumerator
 * and Add(object) let XmlSerializer write and rebuild the set.
 */
namespace Pelbetro.Data
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;

    [XmlInclude(typeof(OptimizedRoutingLACInformation))]
	public class OptimizedRoutingLACHistory : IEnumerable
	{
		private readonly Hashtable _items = new Hashtable();

		public void Add(OptimizedRoutingLACInformation value)
		{
			if(null == value)
			{
				throw new ArgumentNullException("value");
			}
			foreach(DictionaryEntry entry in _items)
			{
				OptimizedRoutingLACInformation key = (OptimizedRoutingLACInformation) entry.Key;
				// Matching by Index rather than by reference keeps one entry per index; the break
				// stops enumeration right after Remove.
				if(key.Index == value.Index)
				{
					_items.Remove(key);
					break;
				}
			}
			_items[value] = null;
		}

		public void Remove(OptimizedRoutingLACInformation value)
		{
			_items.Remove(value);
		}

		public OptimizedRoutingLACInformation[] ToArray()
		{
			OptimizedRoutingLACInformation[] infos = new OptimizedRoutingLACInformation[_items.Count];
			int i = 0;
			foreach(OptimizedRoutingLACInformation k in _items.Keys)
			{
				infos[i++] = k;
			}
			return infos;
		}

        public IEnumerator GetEnumerator()
        {
            return _items.Keys.GetEnumerator();
        }

        public void Add(object value)
        {
            Add((OptimizedRoutingLACInformation)value);
        }
    }
}
