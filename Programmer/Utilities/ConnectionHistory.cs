/*
 * Keeps a set of remembered connections, using the Hashtable keys as the set and null as every
 * value, and raises Changed after each stored add or any remove. Serial connections are never
 * stored. GetMostRecent sorts a copy of the keys newest first by LastConnection, while ToArray and
 * enumeration give the keys in Hashtable order. The public Add(object) and IEnumerable together
 * let XmlSerializer rebuild the history.
 */
namespace Programmer.Utilities {
  using System;
  using System.Collections;
  using System.Xml.Serialization;

  /// <summary>
  /// Summary description for ConnectionHistory.
  /// </summary>
  [XmlInclude(typeof(ConnectionInformation))]
  public class ConnectionHistory : IEnumerable {
    public void Add(ConnectionInformation value) {
      this.Add(value, false);
    }

    public void Add(ConnectionInformation value, bool onConnect) {
      if (value == null)
        throw new ArgumentNullException("value");

      if (value.ConnectionType != ConnectionInformation.ConnectionTypes.Serial) {
        // On connect an equal entry is removed first because the indexer on an existing key only
        // replaces the value, so without the remove the earlier stored instance would stay as the
        // key.
        if (onConnect && this._items.Contains(value))
          this._items.Remove(value);

        this._items[value] = null;
        if (this.Changed != null)
          this.Changed(this, EventArgs.Empty);
      }
    }

    public void Remove(ConnectionInformation value) {
      this._items.Remove(value);
      // Changed fires even when value was not in the set.
      if (this.Changed != null)
        this.Changed(this, EventArgs.Empty);
    }

    public ConnectionInformation[] GetMostRecent(int count) {
      // Clamping lets a caller ask for more than exist: with 3 entries and count 10 the array has
      // 3 slots.
      count = Math.Min(count, this._items.Count);
      ConnectionInformation[] result = new ConnectionInformation[count];

      ArrayList list = new ArrayList();
      foreach (ConnectionInformation ci in this._items.Keys)
        list.Add(ci);

      // The comparer compares y with x, so the sort is descending: times 09:00, 11:00, 10:00 come
      // out 11:00, 10:00, 09:00.
      list.Sort(new LastAccessTimeComparer());
      int i = 0;
      foreach (ConnectionInformation ci in list) {
        if (i == count)
          break;
        result[i++] = ci;
      }

      return result;
    }

    public ConnectionInformation[] Find(ConnectionInformation example) {
      return null;
    }
   
    // Occurs when the history changes.

    public event EventHandler Changed;

    // gets data
    public ConnectionInformation[] ToArray() {
      ConnectionInformation[] result = new ConnectionInformation[this._items.Count];
      int i = 0;
      foreach (ConnectionInformation ci in this._items.Keys)
        result[i++] = ci;

      return result;
    }

    // members

    private readonly Hashtable _items = new Hashtable();

    // construction

    public ConnectionHistory() {
    }

    // custom IEnumerable impl

    public IEnumerator GetEnumerator() {
      return this._items.Keys.GetEnumerator();
    }

    public void Add(object value) {
      this.Add((ConnectionInformation)value);
    }

    // supporting members

    private class LastAccessTimeComparer : IComparer {
      int IComparer.Compare(object o1, object o2) {
        ConnectionInformation x = (ConnectionInformation)o1;
        ConnectionInformation y = (ConnectionInformation)o2;
        return y.LastConnection.CompareTo(x.LastConnection);
      }
    }
  }
}
