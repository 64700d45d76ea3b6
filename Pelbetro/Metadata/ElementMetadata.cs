using System;
using System.Collections;
using System.Collections.Generic;
using Pelbetro.Data;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// Describes the elements of an item whose element index lies in ID; an element made without an
	/// ID describes every element no other one claims.
	/// </summary>
	public class ElementMetadata
	{
		public ElementMetadata(int id, FieldMetadata firstField)
			: this(new ElementNumberRange(id, id), firstField)
		{
		}

		public ElementMetadata(FieldMetadata firstField)
			: this(new ElementNumberRange(1, int.MaxValue), firstField)
		{
			_isDefault = true;
		}

		public ElementMetadata(ElementNumberRange id, FieldMetadata firstField)
		{
			_id = id;
			_id.Owner = this;
			_firstField = firstField;
		}

		ElementNumberRange	_id;
		readonly bool		_isDefault;
		FieldMetadata		_firstField;
		ItemMetadata		_owner;

		public ElementNumberRange ID { get { return _id; } }

		/// <summary>
		/// True for the element that covers the indices no other element claims.
		/// </summary>
		internal bool IsDefault { get { return _isDefault; } }

		public FieldMetadata FirstField
		{
			get { return _firstField; }
			set { _firstField = value; }
		}

		public string Name { get { return _firstField == null ? string.Empty : _firstField.Name; } }

		public ItemMetadata Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		/// <summary>
		/// A copy with its own ID; the fields are shared.
		/// </summary>
		public ElementMetadata Clone()
		{
			ElementMetadata copy = (ElementMetadata)MemberwiseClone();
			copy._id = new ElementNumberRange(_id.From, _id.To);
			copy._id.Owner = copy;
			copy._owner = null;
			return copy;
		}
	}

	/// <summary>
	/// The numbers From to To of an item's element index.
	/// </summary>
	public class ElementNumberRange
	{
		public ElementNumberRange(int from, int to)
		{
			_from = from;
			_to = to;
		}

		readonly int	_from;
		readonly int	_to;

		public int From { get { return _from; } }

		public int To { get { return _to; } }

		internal ElementMetadata Owner;

		internal bool Contains(int number)
		{
			return _from <= number && number <= _to;
		}

		/// <summary>
		/// Bit for an item without indices, Array1D for a list, Array2D for a table.
		/// </summary>
		public SubItemType Type
		{
			get
			{
				int n = Owner == null || Owner.Owner == null ? 0 : Owner.Owner.GetActualDimensions(1, 1, 1).Length;
				return n == 0 ? SubItemType.Bit : n == 1 ? SubItemType.Array1D : SubItemType.Array2D;
			}
		}

		/// <summary>
		/// Calls back once for each index combination within dimensions whose element index this
		/// range's element describes (a default element skips the numbers others claim); an item
		/// without dimensions gets one call with no indices.
		/// </summary>
		public void VisitElements(VisitElementCallback callback, ItemMetadata owner, int[] dimensions)
		{
			int[] e = new int[4];
			visit(callback, owner, dimensions, e, 0);
		}

		void visit(VisitElementCallback callback, ItemMetadata owner, int[] dimensions, int[] e, int level)
		{
			if (level == dimensions.Length)
			{
				callback(owner, e[0], e[1], e[2], e[3]);
				return;
			}
			bool last = level == owner.ElementIndex - 1;
			for (int i = 1; i <= dimensions[level]; i++)
			{
				if (last && !(Owner == null ? Contains(i) : owner.Elements.Find(i) == Owner))
					continue;
				e[level] = i;
				visit(callback, owner, dimensions, e, level + 1);
			}
			e[level] = 0;
		}

		/// <summary>
		/// "48", "1-5", or empty for the range of a default element.
		/// </summary>
		public override string ToString()
		{
			if (_to == int.MaxValue)
				return string.Empty;
			return _from == _to ? _from.ToString() : _from + "-" + _to;
		}
	}

	/// <summary>
	/// The element descriptions of one item.
	/// </summary>
	public class ElementMetadataList : IEnumerable
	{
		public ElementMetadataList(ItemMetadata owner)
		{
			_owner = owner;
		}

		readonly ItemMetadata			_owner;
		readonly List<ElementMetadata>	_elements = new List<ElementMetadata>();

		public int Count { get { return _elements.Count; } }

		public void Add(ElementMetadata element)
		{
			element.Owner = _owner;
			_elements.Add(element);
		}

		/// <summary>
		/// Removes the elements that claim the key's last index by number.
		/// </summary>
		public void Remove(Key k)
		{
			int n = _owner.GetElementNumber(k);
			_elements.RemoveAll(delegate(ElementMetadata e) { return !e.IsDefault && e.ID.Contains(n); });
		}

		/// <summary>
		/// The element claiming number n, else the default one, else null. Number 0 (the whole
		/// item) gives the default element or the first one.
		/// </summary>
		internal ElementMetadata Find(int n)
		{
			ElementMetadata fallback = null;
			foreach (ElementMetadata e in _elements)
			{
				if (e.IsDefault)
					fallback = fallback ?? e;
				else if (e.ID.Contains(n))
					return e;
			}
			if (fallback == null && n == 0 && _elements.Count > 0)
				return _elements[0];
			return fallback;
		}

		public IEnumerator GetEnumerator()
		{
			return _elements.GetEnumerator();
		}
	}
}
