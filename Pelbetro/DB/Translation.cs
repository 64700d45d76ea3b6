/*
 * Converts between logical element keys and values and those held in an IElementStore. ToRealKey
 * shifts element indices for Network-meaning classes and swaps in the item's RealID. For the class
 * 1 port items, an all-zero value read from the store gets the None selection written into it.
 * Unmapping turns that selection back into all zeros.
 */
using System;
using System.Diagnostics;

using Pelbetro.Data;
using Pelbetro.Metadata;

namespace Pelbetro.DB
{
	class Translation
	{
		/// <summary>
		/// Used both as an item index in class 1 and as an enum item index of the port device class
		/// field.
		/// </summary>
		const int		None = 9;

		readonly DatabaseMetadata	_metadata;

		readonly Selectable		_portDeviceClassField;


		public Translation(DatabaseMetadata m)
		{
			_metadata = m;

			// When class 1 has an item at index None, the selector comes from item 9's first
			// field. Otherwise it comes from item 3's first field.
			if (m[new ClassID(1)][None] != null)
				_portDeviceClassField = (Selectable)m[new Key(1, 9)].FirstField;
			else
				_portDeviceClassField = (Selectable)m[new Key(1, 3)].FirstField;
		}


		public Key		ToRealKey(Key k)
		{
			DatabaseMetadata m = _metadata;

			ClassID cid = k.Class;
			int item = k.Item;
			int e1 = k.E1;
			int e2 = k.E2;
			int e3 = k.E3;
			int e4 = k.E4;

			if (m[cid] != null && m[cid].Element1Meaning == Element1Meaning.Network)
			{
				/* this swap is known to be correct for the Roaming List class */
				e4 = e3;
				// Example: elements (5,6,7,8) become (1,5,6,7), and the old E4 is dropped.
				e3 = e2;
				e2 = e1;
				e1 = 1;
			}

			// Items without metadata keep their number unchanged.
			if (m[cid] != null && m[cid][item] != null) 
				item = m[cid][item].RealID;
			return new Key(cid, item, e1, e2, e3, e4);
		}

		public byte[]	GetElementValue( Key k, IElementStore source )
		{
			Key realKey = ToRealKey(k);

			if (Tracing.TraceVerbose)
				Trace.WriteLine("Getting " + k + " as " + realKey);

			byte[] v = source.GetElement(realKey);

			if (Tracing.TraceVerbose)
				Trace.WriteLine("  Bytes: " + FENROREX.Primitives.ByteArrays.ToHexString(v,0,v.Length));

			// The store is read with the real key, but mapping decides by the logical key.
			return MapElementValue(k, v);
		}

		public byte[]	GetElementDefault( Key k )
		{
			return GetElementValue( k, _metadata.DefaultData );
		}


		public byte[]	MapElementValue( Key k, byte[] value )
		{
			if (isPortDefinitionKey(k))
			{
				// Changes the passed array in place, unlike UnmapElementValue, which works on a
				// clone.
				mapUnusedPortClass(value);
				if (Tracing.TraceVerbose)
					Trace.WriteLine("  Mapped Bytes: " + FENROREX.Primitives.ByteArrays.ToHexString(value,0,value.Length));
			}

			return value;
		}

		public byte[]	UnmapElementValue( Key k, byte[] value )
		{
			if (isPortDefinitionKey(k))
			{
				value = (byte[])value.Clone();
				unmapUnusedPortClass(value);
			}

			return value;
		}


		static readonly TraceSwitch	Tracing 
			= new TraceSwitch(typeof(Translation).FullName, "");

		static readonly ClassID 	_01 = new ClassID(0x01);


		bool isPortDefinitionKey(Key k)
		{
			return k.Class.Equals(_01) && 
				(k.Item == 3 || k.Item == 9 || k.Item == 11 || k.Item == 13);
		}

		void mapUnusedPortClass(byte[] value)
		{
			for (int i = 0; i < value.Length; ++i)
			{
				// For SSA, the byte at index 3 is ignored when testing for all zeros. Any other
				// nonzero byte leaves the value unchanged.
				if ((_metadata.Version.Country == CountryCode.SSA) ? 
				    (value[i] != 0 && i != 3) : (value[i] != 0))
				{
					return;
				}
			}

			_portDeviceClassField.InjectSelection(value, 0, 
				_portDeviceClassField.EnumItems[None]);
		}

		void unmapUnusedPortClass(byte[] value)
		{
			int selection = _portDeviceClassField.ExtractSelection(value, 0).Code;

			if (selection == None)
			{
				// Zeroes every byte, undoing the substitution made by mapUnusedPortClass.
				for (int i = 0; i < value.Length; ++i)
					value[i] = 0;
			}
		}
	}
}
