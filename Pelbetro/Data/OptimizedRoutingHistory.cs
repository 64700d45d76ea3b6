/*
 * Set of routing entries held as hash table keys with null values, one per system number: Add
 * removes an earlier entry with the same system number before storing the new one.
 * GetInformationForSysNum scans for that entry and returns null if there is none, and Add(object)
 * with the enumerator lets XmlSerializer rebuild the set.
 */
namespace Pelbetro.Data
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;

    [XmlInclude(typeof(OptimizedRoutingInformation))]
	public class OptimizedRoutingHistory : IEnumerable
	{
		private readonly Hashtable _items = new Hashtable();

		public void Add(OptimizedRoutingInformation value)
		{
			if(null == value)
			{
				throw new ArgumentNullException("value");
			}
			// Only the first match is removed, and the loop stops at once because the table is
			// being enumerated.
			foreach(DictionaryEntry entry in _items)
			{
				OptimizedRoutingInformation key = (OptimizedRoutingInformation) entry.Key;
				if(key.SystemNumber == value.SystemNumber)
				{
					_items.Remove(key);
					break;
				}
			}
			_items[value] = null;
		}

		public void Remove(OptimizedRoutingInformation value)
		{
			_items.Remove(value);
		}

		public OptimizedRoutingInformation[] ToArray()
		{
			OptimizedRoutingInformation[] infos = new OptimizedRoutingInformation[_items.Count];
			int i = 0;
			foreach(OptimizedRoutingInformation k in _items.Keys)
			{
				infos[i++] = k;
			}
			return infos;
		}

		public OptimizedRoutingInformation GetInformationForSysNum(int sysNum)
		{   
			foreach(OptimizedRoutingInformation info in _items.Keys)
			{
				if(info.SystemNumber == sysNum)
				{
					return info;
				}
			}
			return null;
		}

        public IEnumerator GetEnumerator()
        {
            return _items.Keys.GetEnumerator();
        }

        public void Add(object value)
        {
            Add((OptimizedRoutingInformation)value);
        }
    }
}
