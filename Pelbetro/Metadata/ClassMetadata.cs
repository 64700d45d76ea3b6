using System;
using System.Collections;
using System.Collections.Generic;
using Pelbetro.Data;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// What a class's first index counts. Stations, trunks, station-owned entries (Item_Station,
	/// RESERVED, ID, User) and trunk groups (B_Channel, INTTRK) come before the items' own
	/// indices; the other kinds have none of their own.
	/// </summary>
	public enum Element1Meaning
	{
		CabinetOrSlot,
		CLASS,
		Item,
		ITEM = Item,
		Station,
		STATION = Station,
		Trunk,
		TRUNK = Trunk,
		Item_Station,
		RESERVED = Item_Station,
		ID,
		B_Channel,
		INTTRK = B_Channel,
		IGNORED,
		Program,
		Network,
		Location,
		User
	}

	/// <summary>
	/// Describes a class: its items and what its first index counts.
	/// </summary>
	public class ClassMetadata
	{
		public ClassMetadata(int id, Element1Meaning element1Meaning, params ItemMetadata[] items)
		{
			_id = new ClassID(id);
			_element1Meaning = element1Meaning;
			_items = new ItemMetadataList(this, items);
		}

		readonly ClassID			_id;
		readonly Element1Meaning	_element1Meaning;
		string						_name = string.Empty;
		ItemMetadataList			_items;
		DatabaseMetadata			_owner;

		public ClassID ID { get { return _id; } }

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public Element1Meaning Element1Meaning { get { return _element1Meaning; } }

		public ItemMetadataList Items { get { return _items; } }

		public ItemMetadata this[int item] { get { return _items[item]; } }

		public DatabaseMetadata Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		/// <summary>
		/// A copy with copies of its items.
		/// </summary>
		public ClassMetadata Clone()
		{
			ClassMetadata copy = (ClassMetadata)MemberwiseClone();
			copy._owner = null;
			ItemMetadata[] items = _items.ToArray();
			for (int i = 0; i < items.Length; i++)
				items[i] = items[i].Clone();
			copy._items = new ItemMetadataList(copy, items);
			return copy;
		}

		public override string ToString()
		{
			return _id.ToString();
		}
	}

	/// <summary>
	/// The classes of a database, in class order, found by number or ClassID (null when absent).
	/// </summary>
	public class ClassMetadataList : IEnumerable
	{
		public ClassMetadataList(DatabaseMetadata owner)
		{
			_owner = owner;
		}

		readonly DatabaseMetadata		_owner;
		readonly List<ClassMetadata>	_classes = new List<ClassMetadata>();

		public int Count { get { return _classes.Count; } }

		public ClassMetadata this[int classNumber] { get { return this[new ClassID(classNumber)]; } }

		public ClassMetadata this[ClassID id]
		{
			get { return _classes.Find(delegate(ClassMetadata c) { return c.ID.Equals(id); }); }
		}

		public void Add(ClassMetadata c)
		{
			c.Owner = _owner;
			_classes.Add(c);
			_classes.Sort(delegate(ClassMetadata a, ClassMetadata b) { return ((IComparable)a.ID).CompareTo(b.ID); });
		}

		public void Remove(ClassID id)
		{
			_classes.RemoveAll(delegate(ClassMetadata c) { return c.ID.Equals(id); });
		}

		public ClassMetadata[] ToArray()
		{
			return _classes.ToArray();
		}

		public IEnumerator GetEnumerator()
		{
			return _classes.GetEnumerator();
		}
	}
}
