using System;
using System.Collections;
using System.Collections.Generic;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// A field holding a code out of a list of named items; the chosen item's dependant fields
	/// follow it in the element.
	/// </summary>
	public class EnumMetadata : FieldMetadata, Selectable
	{
		public EnumMetadata(string name, int startBit, int bitCount, params EnumItem[] items)
			: base(name, startBit, bitCount, null)
		{
			_items = new EnumItemList(items);
		}

		public EnumMetadata(string name, int startBit, int bitCount, int defaultCode, EnumItem[] items)
			: this(name, startBit, bitCount, items)
		{
			_items.Default = defaultCode;
		}

		EnumItemList	_items;

		/// <summary>
		/// Shows the field's box with its list disabled.
		/// </summary>
		public bool toDisable;

		/// <summary>
		/// When set, the field's box gets a context menu item with this caption and handler.
		/// </summary>
		public EventHandler handler;
		public string contextMenuCaption;

		public EnumItemList EnumItems { get { return _items; } }

		/// <summary>
		/// The item of the stored code; a code the list lacks reads as an item named by its number.
		/// </summary>
		public EnumItem ExtractSelection(byte[] elements, int offset)
		{
			int code = (int)ExtractInteger(elements, offset);
			return _items[code] ?? new EnumItem(code, code.ToString());
		}

		public void InjectSelection(byte[] elements, int offset, EnumItem selection)
		{
			InjectInteger(elements, offset, selection.Code);
		}

		public override string ExtractText(byte[] elements, int offset)
		{
			return ExtractSelection(elements, offset).Name;
		}

		/// <summary>
		/// Stores the code of the named item; a name the list lacks throws ArgumentException and
		/// leaves the bytes as they were.
		/// </summary>
		public override void InjectText(byte[] elements, int offset, string value)
		{
			EnumItem item = _items[value];
			if (item == null)
				throw new ArgumentException("'" + value + "' is not a choice of " + Name, "value");
			InjectSelection(elements, offset, item);
		}

		public override string GetDefaultText()
		{
			EnumItem item = _items[_items.Default];
			return item == null ? null : item.Name;
		}

		/// <summary>
		/// The copy has its own item list, so removing items from it leaves this field as it is.
		/// </summary>
		public override object Clone()
		{
			EnumMetadata copy = (EnumMetadata)base.Clone();
			copy._items = new EnumItemList(_items.ToArray());
			copy._items.Default = _items.Default;
			return copy;
		}
	}

	public class EnumItem
	{
		/// <summary>
		/// The dependants follow the item in the element, in the order given.
		/// </summary>
		public EnumItem(int code, string name, params FieldMetadata[] dependants)
		{
			_code = code;
			_name = name;
			_dependant = chain(dependants);
		}

		readonly int	_code;
		string			_name;
		string			_abbreviation = string.Empty;
		string			_group = string.Empty;
		string			_description = string.Empty;
		FieldMetadata	_dependant;

		/// <summary>
		/// Links the fields through Next. A field that is not last is copied first, because the
		/// same field object may end another item's list.
		/// </summary>
		static FieldMetadata chain(FieldMetadata[] fields)
		{
			if (fields == null || fields.Length == 0)
				return null;
			FieldMetadata head = fields[fields.Length - 1];
			for (int i = fields.Length - 2; i >= 0; i--)
				head = ((FieldMetadata)fields[i].Clone()).setNext(head);
			return head;
		}

		public int Code { get { return _code; } }

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Abbreviation
		{
			get { return _abbreviation; }
			set { _abbreviation = value; }
		}

		public string Group
		{
			get { return _group; }
			set { _group = value; }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// The first field that follows this choice, or null.
		/// </summary>
		public FieldMetadata Dependant
		{
			get { return _dependant; }
			set { _dependant = value; }
		}

		public override string ToString()
		{
			return _name;
		}
	}

	/// <summary>
	/// The items of an enum field in the order given, found by code or by name (null when absent).
	/// </summary>
	public class EnumItemList : IEnumerable
	{
		public EnumItemList(params EnumItem[] items)
		{
			foreach (EnumItem item in items)
				Add(item);
			if (_items.Count > 0)
				_default = _items[0].Code;
		}

		readonly List<EnumItem>	_items = new List<EnumItem>();
		int						_default;

		/// <summary>
		/// The code of the default item.
		/// </summary>
		public int Default
		{
			get { return _default; }
			set { _default = value; }
		}

		public EnumItem this[int code]
		{
			get { return _items.Find(delegate(EnumItem i) { return i.Code == code; }); }
		}

		public EnumItem this[string name]
		{
			get { return _items.Find(delegate(EnumItem i) { return i.Name == name; }); }
		}

		public void Add(EnumItem item)
		{
			_items.Add(item);
		}

		public void Remove(int code)
		{
			_items.RemoveAll(delegate(EnumItem i) { return i.Code == code; });
		}

		public EnumItem[] ToArray()
		{
			return _items.ToArray();
		}

		public EnumItem[] ToSortedNamesArray()
		{
			EnumItem[] items = _items.ToArray();
			Array.Sort(items, delegate(EnumItem a, EnumItem b) { return string.Compare(a.Name, b.Name); });
			return items;
		}

		public IEnumerator GetEnumerator()
		{
			return _items.GetEnumerator();
		}
	}
}
