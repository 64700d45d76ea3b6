using System;
using System.Collections;
using System.Collections.Generic;
using FENROREX.Primitives;
using Pelbetro.Data;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// Describes an item: its number (ID), its number in the PBX (RealID), the bits of each
	/// element and the counts of its indices. Classes of stations, trunks or groups add a first
	/// index of their own in front of Dimensions.
	/// </summary>
	public class ItemMetadata
	{
		public ItemMetadata(int id, int realId, int elementBitCount, FieldMetadata firstField)
			: this(id, realId, elementBitCount, new int[0], firstField)
		{
		}

		public ItemMetadata(int id, int realId, int elementBitCount, int[] dimensions, FieldMetadata firstField)
			: this(id, realId, elementBitCount, dimensions, new ElementMetadata[] { new ElementMetadata(firstField) })
		{
		}

		public ItemMetadata(int id, int realId, int elementBitCount, int[] dimensions, ElementMetadata[] elements)
		{
			_id = id;
			_realId = realId;
			_elementBitCount = elementBitCount;
			_dimensions = dimensions;
			_elements = new ElementMetadataList(this);
			foreach (ElementMetadata e in elements)
			{
				if (e != null)
					_elements.Add(e);
			}
		}

		readonly int			_id;
		readonly int			_realId;
		readonly int			_elementBitCount;
		int[]					_dimensions;
		ElementMetadataList		_elements;
		ClassMetadata			_owner;

		public int ID { get { return _id; } }

		public int RealID { get { return _realId; } }

		public int ElementBitCount { get { return _elementBitCount; } }

		public string Name
		{
			get
			{
				foreach (ElementMetadata e in _elements)
					return e.Name;
				return string.Empty;
			}
		}

		/// <summary>
		/// The counts of the item's own indices.
		/// </summary>
		public int[] Dimensions
		{
			get { return _dimensions; }
			set { _dimensions = value; }
		}

		public ElementMetadataList Elements { get { return _elements; } }

		public ClassMetadata Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		public ElementMetadata this[Key k]
		{
			get { return _elements.Find(GetElementNumber(k)); }
		}

		/// <summary>
		/// The index counts with the class's own first index in front: stations, trunks or
		/// trunk groups as the class's Element1Meaning says.
		/// </summary>
		public int[] GetActualDimensions(int tdmPorts, int stations, int trunks)
		{
			int first = -1;
			switch (_owner == null ? Element1Meaning.CLASS : _owner.Element1Meaning)
			{
				case Element1Meaning.STATION:
				case Element1Meaning.Item_Station:
				case Element1Meaning.ID:
				case Element1Meaning.User:
					first = stations;
					break;
				case Element1Meaning.TRUNK:
					first = trunks;
					break;
				case Element1Meaning.B_Channel:
					Capacity c = _owner.Owner == null ? null : _owner.Owner.Capacity;
					first = c == null ? 0 : c.TrunkGroups;
					break;
			}
			if (first < 0)
				return (int[])_dimensions.Clone();
			int[] result = new int[_dimensions.Length + 1];
			result[0] = first;
			_dimensions.CopyTo(result, 1);
			return result;
		}

		/// <summary>
		/// The index element descriptions are numbered by (0 for none): the key's last one, but
		/// the first, the page group, for 08.4 (station groups, then zone groups).
		/// </summary>
		internal int ElementIndex
		{
			get { return _owner != null && _owner.ID.Equals(new ClassID(8)) && _id == 4 ? 1 : GetActualDimensions(0, 0, 0).Length; }
		}

		/// <summary>
		/// The key's index at ElementIndex, the one element descriptions are numbered by.
		/// </summary>
		internal int GetElementNumber(Key k)
		{
			switch (ElementIndex)
			{
				case 0: return 0;
				case 1: return k.E1;
				case 2: return k.E2;
				case 3: return k.E3;
				default: return k.E4;
			}
		}

		/// <summary>
		/// True when every index lies within the counts, the unused ones are 0, and an element
		/// description covers it.
		/// </summary>
		public bool ContainsElement(int e1, int e2, int e3, int e4, int tdmPorts, int stations, int trunks)
		{
			int[] dims = GetActualDimensions(tdmPorts, stations, trunks);
			int[] e = { e1, e2, e3, e4 };
			for (int i = 0; i < e.Length; i++)
			{
				if (i < dims.Length ? (e[i] < 1 || e[i] > dims[i]) : e[i] != 0)
					return false;
			}
			return this[new Key(0, _id, e1, e2, e3, e4)] != null;
		}

		/// <summary>
		/// An empty buffer for the whole item, sized for the capacity's largest counts.
		/// </summary>
		public EvdosItem GetItemBuffer(Capacity capacity, EndianAware streamer)
		{
			int[] dims = GetActualDimensions(capacity.MaxPorts, capacity.MaxStations, capacity.MaxTrunks);
			int[] four = new int[4];
			Array.Copy(dims, four, Math.Min(dims.Length, 4));
			return new EvdosItem(_owner.ID.ClassNo, _realId, _elementBitCount, streamer, four);
		}

		/// <summary>
		/// A copy with its own dimensions and element list; the fields are shared.
		/// </summary>
		public ItemMetadata Clone()
		{
			ItemMetadata copy = (ItemMetadata)MemberwiseClone();
			copy._dimensions = (int[])_dimensions.Clone();
			copy._owner = null;
			copy._elements = new ElementMetadataList(copy);
			foreach (ElementMetadata e in _elements)
				copy._elements.Add(e.Clone());
			return copy;
		}

		public override string ToString()
		{
			return _id + ". " + Name;
		}
	}

	/// <summary>
	/// The items of a class, found by item number (null when absent). Setting by index fills the
	/// slot at that position of the list the class was made with.
	/// </summary>
	public class ItemMetadataList : IEnumerable
	{
		public ItemMetadataList(ClassMetadata owner, ItemMetadata[] items)
		{
			_owner = owner;
			_items = new List<ItemMetadata>(items.Length);
			for (int i = 0; i < items.Length; i++)
			{
				_items.Add(null);
				this[i] = items[i];
			}
		}

		readonly ClassMetadata		_owner;
		readonly List<ItemMetadata>	_items;

		public int Count { get { return ToArray().Length; } }

		/// <summary>
		/// Gets the item numbered id; sets the item at position id.
		/// </summary>
		public ItemMetadata this[int id]
		{
			get { return _items.Find(delegate(ItemMetadata i) { return i != null && i.ID == id; }); }
			set
			{
				if (value != null)
					value.Owner = _owner;
				_items[id] = value;
			}
		}

		public void Add(ItemMetadata item)
		{
			_items.Add(null);
			this[_items.Count - 1] = item;
		}

		public void Remove(int id)
		{
			_items.RemoveAll(delegate(ItemMetadata i) { return i != null && i.ID == id; });
		}

		public ItemMetadata[] ToArray()
		{
			return _items.FindAll(delegate(ItemMetadata i) { return i != null; }).ToArray();
		}

		public IEnumerator GetEnumerator()
		{
			return ToArray().GetEnumerator();
		}
	}
}
