/*
 * Describes how one grid column binds to a data item. Each descriptor is built from either an item
 * number or a key, and the other of the two is derived from it. Optional settings are filled in
 * through setters that return the same instance, so calls chain, e.g. new
 * ColumnBindingDescriptor(item, name).SetReadOnly().SetWidth(40). The descriptors are collected in
 * an ordered list that callers index or enumerate.
 */
using System;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.DB;

namespace Programmer.Controls
{
	public class ColumnBindingDescriptor
	{
		public readonly ItemNumber					Item;
		public readonly Key							ElementKey;
		public readonly string						MappingName;

		public bool									ReadOnly;
		public string								HeaderText;
		public bool									IgnoreOnRowPaste;
		public bool									AutoIncrementOnPaste;
		public int									FieldNumber;
		/// <summary>
		/// SetExtensionMode, SetBitField and SetLateBinding each overwrite this, so whichever of
		/// them is called last decides the column class.
		/// </summary>
		public Type									Type = typeof( DataGridFieldColumn );
		public int									Width = -1;
		public ColumnRepetition						Repeated;
		public HorizontalAlignment					Alignment;
		public DataGridLateBindingFieldColumn.MetadataRequest	LateBinding;

		public ColumnBindingDescriptor( ItemNumber item, string mappingName )
		{
			Item = item;
			ElementKey = new Key( item );
			MappingName = mappingName;
		}

		/// <summary>
		/// Here the item number is derived from the key, whereas the other constructor builds the
		/// key from the item number.
		/// </summary>
		public ColumnBindingDescriptor( Key elementQueryKey, string mappingName )
		{
			Item = elementQueryKey.ToItemNumber();
			ElementKey = elementQueryKey;
			MappingName = mappingName;
		}

		public ColumnBindingDescriptor		SetReadOnly()
		{
			ReadOnly = true;
			return this;
		}

		public ColumnBindingDescriptor		SetIgnoreOnRowPaste()
		{
			IgnoreOnRowPaste = true;
			return this;
		}

		public ColumnBindingDescriptor		SetAutoIncrementOnPaste()
		{
			AutoIncrementOnPaste = true;
			return this;
		}

		public ColumnBindingDescriptor		SetExtensionMode()
		{
			Type = typeof( DataGridExtensionModeColumn );
			return this;
		}

		public ColumnBindingDescriptor		SetBitField()
		{
			Type = typeof( DataGridBitFieldColumn );
			return this;
		}

		public ColumnBindingDescriptor		SetWidth( int value )
		{
			Width = value;
			return this;
		}

		public ColumnBindingDescriptor		SetHeaderText( string value )
		{
			HeaderText = value;
			return this;
		}
		
		/// <summary>
		/// The parameterless form always picks ItemDimension0; the overload below accepts any
		/// repetition value.
		/// </summary>
		public ColumnBindingDescriptor		SetRepeated()
		{
			Repeated = ColumnRepetition.ItemDimension0;
			return this;
		}

		public ColumnBindingDescriptor		SetRepeated( ColumnRepetition value )
		{
			Repeated = value;
			return this;
		}

		public ColumnBindingDescriptor		SetAlignment( HorizontalAlignment value )
		{
			Alignment = value;
			return this;
		}

		public ColumnBindingDescriptor		SetFieldNumber( int value )
		{
			FieldNumber = value;
			return this;
		}

		/// <summary>
		/// Also switches Type, so a later SetExtensionMode or SetBitField changes the column class
		/// while LateBinding stays set.
		/// </summary>
		public ColumnBindingDescriptor		SetLateBinding( DataGridLateBindingFieldColumn.MetadataRequest value )
		{
			LateBinding = value;
			Type = typeof(DataGridLateBindingFieldColumn);
			return this;
		}
	}

	/// <summary>
	/// Keeps descriptors in insertion order in an untyped ArrayList that the indexer casts back.
	/// Duplicates are allowed, and Remove drops only the first equal entry, doing nothing if there
	/// is none.
	/// </summary>
	public class ColumnBindingDescriptorList : System.Collections.IEnumerable
	{
		public ColumnBindingDescriptor			this[int index]
		{
			get { return (ColumnBindingDescriptor) _items[index]; }
		}

		public int								Count
		{
			get { return _items.Count; }
		}

		public void								Add( ColumnBindingDescriptor value )
		{
			_items.Add( value );
		}

		public void								Remove( ColumnBindingDescriptor value )
		{
			_items.Remove( value );
		}

		System.Collections.IEnumerator			System.Collections.IEnumerable.GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		readonly System.Collections.ArrayList	_items = new System.Collections.ArrayList( 10 );
	}
}
