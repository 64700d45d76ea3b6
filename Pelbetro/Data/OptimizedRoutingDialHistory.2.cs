/*
 * Keeps dial routing entries as keys of a hash table whose values are all null, so the table acts
 * as a set. Add keeps one entry per system number, dialed number and route class by first removing
 * an earlier match, and the lookups scan every entry. The XmlInclude, the enumerator and
 * Add(object) let XmlSerializer write and rebuild the collection.
 */
namespace Pelbetro.Data
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;

    [XmlInclude(typeof(OptimizedRoutingDialInformation))]
	public class OptimizedRoutingDialHistory : IEnumerable
	{
		private readonly Hashtable _items = new Hashtable();

		public void Add(OptimizedRoutingDialInformation value)
		{
			if(null == value)
			{
				throw new ArgumentNullException("value");
			}
			// Matches are found by field values because entries have no Equals override. The loop
			// breaks right after Remove, since changing the table during enumeration would
			// invalidate the enumerator.
			foreach(DictionaryEntry entry in _items)
			{
				OptimizedRoutingDialInformation key = (OptimizedRoutingDialInformation) entry.Key;
				if(key.SystemNumber == value.SystemNumber && key.DialedNumber == value.DialedNumber && key.RouteClassNumber == value.RouteClassNumber)
				{
					_items.Remove(key);
					break;
				}
			}
			_items[value] = null;
		}

		public void Remove(OptimizedRoutingDialInformation value)
		{
			_items.Remove(value);
		}

		public OptimizedRoutingDialInformation[] ToArray()
		{
			OptimizedRoutingDialInformation[] infos = new OptimizedRoutingDialInformation[_items.Count];
			int i = 0;
			// The order follows the hash table, not the order of insertion.
			foreach(OptimizedRoutingDialInformation k in _items.Keys)
			{
				infos[i++] = k;
			}
			return infos;
		}

		public OptimizedRoutingDialInformation[] GetInformationForSysNum(int sysNum)
		{   
			ArrayList retVal = new ArrayList();
			foreach(OptimizedRoutingDialInformation info in _items.Keys)
			{
				if(info.SystemNumber == sysNum)
				{
					retVal.Add(info);
				}
			}
			return (OptimizedRoutingDialInformation[]) retVal.ToArray(typeof(OptimizedRoutingDialInformation));
		}

		public OptimizedRoutingDialInformation GetInformationForDialedNum(string dialedNum, int sysNum, int routeClass)
		{
			foreach(OptimizedRoutingDialInformation info in _items.Keys)
			{
				if(info.DialedNumber == dialedNum && info.SystemNumber == sysNum && info.RouteClassNumber == routeClass)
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
            Add((OptimizedRoutingDialInformation)value);
        }
    }
}
