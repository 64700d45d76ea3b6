/*
 * Describes one database version and resolves lookups step by step: a class number or ClassID
 * finds the ClassMetadata, an ItemNumber then finds an item in that class, and a Key narrows the
 * item to one element. Clone gives each copy its own class list and re-points the owner links at
 * the copy. Capacity holds the version's counts. Cabinet layouts nest from CabinetSet to
 * CabinetMetadata to CardSlot to CardMetadata. Card circuits nest from CardCircuitMetadata to
 * CircuitMetadata to ComponentTypeMetadata to ComponentMetadata, and each constructor in that
 * chain sets its children's Owner back to itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Pelbetro.Data;

namespace Pelbetro.Metadata
{
	/// <summary>
	/// Describes one database version: its classes, capacity, cabinet layouts and default data.
	/// </summary>
	public class DatabaseMetadata : ICloneable
	{
		public DatabaseMetadata(string name, DbVersion version, Capacity capacity, CabinetSet[] equipment, Stream defaultDataStream, IElementStore defaultData, ClassMetadata[] classes)
		{
			_name = name;
			_version = version;
			_capacity = capacity;
			_equipment = equipment;
			_defaultDataStream = defaultDataStream;
			_defaultData = defaultData;
			// The list must exist before the loop. Add sets each class's Owner to this database
			// and re-sorts by ClassID, so the array may arrive in any order.
			_classes = new ClassMetadataList(this);
			foreach (ClassMetadata c in classes)
			{
				// A null slot in the array is skipped, so it never reaches the list.
				if (c != null)
					_classes.Add(c);
			}
		}

		string				_name;
		DbVersion			_version;
		readonly Capacity	_capacity;
		readonly CabinetSet[] _equipment;
		Stream				_defaultDataStream;
		IElementStore		_defaultData;
		ClassMetadataList	_classes;

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public DbVersion Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public Capacity Capacity { get { return _capacity; } }

		public ClassMetadataList Classes { get { return _classes; } }

		public CabinetSet[] Equipment { get { return _equipment; } }

		public Stream DefaultDataStream
		{
			get { return _defaultDataStream; }
			set { _defaultDataStream = value; }
		}

		public IElementStore DefaultData
		{
			get { return _defaultData; }
			set { _defaultData = value; }
		}

		/// <summary>
		/// The circuits of each card; no version describes any.
		/// </summary>
		public IEnumerable CardCircuits { get { return new CardCircuitMetadata[0]; } }

		public ClassMetadata this[int classNumber] { get { return _classes[classNumber]; } }

		public ClassMetadata this[ClassID id] { get { return _classes[id]; } }

		public ItemMetadata this[ItemNumber item]
		{
			get
			{
				// An unknown class yields null instead of an exception. A known class passes the
				// item number on to its own item lookup.
				ClassMetadata c = _classes[item.Class];
				return c == null ? null : c[item.Item];
			}
		}

		public ElementMetadata this[Key k]
		{
			get
			{
				// The key is first reduced to its item number. A missing class or item gives null;
				// otherwise the item picks the element that matches the key's indices.
				ItemMetadata i = this[k.ToItemNumber()];
				return i == null ? null : i[k];
			}
		}

		/// <summary>
		/// A copy whose classes, items and elements can be changed without touching this one; the
		/// fields, capacity, cabinets and default data are shared.
		/// </summary>
		public object Clone()
		{
			// MemberwiseClone shares every field, including _classes, so the list is replaced.
			// Adding each cloned class to a list owned by the copy makes the clones' Owner the
			// copy rather than this database.
			DatabaseMetadata copy = (DatabaseMetadata)MemberwiseClone();
			copy._classes = new ClassMetadataList(copy);
			foreach (ClassMetadata c in _classes)
				copy._classes.Add(c.Clone());
			return copy;
		}

		public override string ToString()
		{
			return _name;
		}
	}

	/// <summary>
	/// The counts a database version is built for.
	/// </summary>
	public class Capacity
	{
		public Capacity(int maxPorts, int defaultStations, int defaultTrunks, int maxStations, int maxTrunks, int serialPorts, int maxMiscPorts)
		{
			MaxPorts = maxPorts;
			DefaultStations = defaultStations;
			DefaultTrunks = defaultTrunks;
			MaxStations = maxStations;
			MaxTrunks = maxTrunks;
			SerialPorts = serialPorts;
			MaxMiscPorts = maxMiscPorts;
		}

		public readonly int MaxPorts;
		public readonly int DefaultStations;
		public readonly int DefaultTrunks;
		public readonly int MaxStations;
		public readonly int MaxTrunks;
		public readonly int SerialPorts;
		public readonly int MaxMiscPorts;

		/// <summary>
		/// These limits are not set by the constructor, unlike the readonly counts above. They stay
		/// zero until assigned.
		/// </summary>
		public int Cards;
		public int FeatureExtensions;
		public int TollPlans;
		public int TollGroups;
		public int TollTables;
		public int Holidays;
		public int Relays;
		public int StationsPerHuntGroup;
		public int StationsPerPageGroup;
		public int StationsPerTextMessageGroup;
		public int TextMessageGroups;
		public int MailBoxes;
		public int SpeedDials;
		public int HuntGroups;
		public int PageGroups;
		public int TrunkGroups;
		public int ParkOrbits;
		public int Attendants;
		public int KeyTemplates;
		public int AcdAgents;
		public int AcdCallSequenceTables;
		public int AcdGroups;
		public int VeldenexKeyPatterns;
		public int IpDeviceHandlers;
		public int RingingANIs;
		public int RingingDNISes;
		public int OptimizedRouteTables;
		public int MaxSlaveSystems;
	}

	/// <summary>
	/// A named layout of cabinets a system can be built from.
	/// </summary>
	public class CabinetSet
	{
		/// <summary>
		/// The params array is stored by reference, so later changes to the caller's array show
		/// through Cabinets.
		/// </summary>
		public CabinetSet(string name, params CabinetMetadata[] cabinets)
		{
			Name = name;
			Cabinets = cabinets;
		}

		public readonly string Name;
		public readonly CabinetMetadata[] Cabinets;
	}

	/// <summary>
	/// A cabinet: its slots in order, each listing the cards it takes.
	/// </summary>
	public class CabinetMetadata
	{
		public CabinetMetadata(string name, bool isEcs, params CardSlot[] slots)
		{
			Name = name;
			IsECS = isEcs;
			Slots = slots;
		}

		public readonly string Name;
		public readonly bool IsECS;
		public readonly CardSlot[] Slots;
	}

	public class CardSlot
	{
		public CardSlot(params CardMetadata[] cards)
		{
			Cards = cards;
		}

		public readonly CardMetadata[] Cards;
	}

	/// <summary>
	/// The circuits of one card.
	/// </summary>
	public class CardCircuitMetadata
	{
		public CardCircuitMetadata(int id, bool cardCheck, params CircuitMetadata[] circuits)
		{
			ID = id;
			CardCheck = cardCheck;
			// The list is a new copy of the array. Each circuit's Owner is pointed back at this
			// card, so a circuit can be traced up to its card.
			Circuits = new List<CircuitMetadata>(circuits);
			foreach (CircuitMetadata c in circuits)
				c.Owner = this;
		}

		public readonly int ID;
		public readonly bool CardCheck;
		public readonly List<CircuitMetadata> Circuits;
	}

	public class CircuitMetadata
	{
		public CircuitMetadata(int id, params ComponentTypeMetadata[] componentTypes)
		{
			ID = id;
			// Same back-linking one level down: each component type learns the circuit it belongs
			// to.
			ComponentTypes = new List<ComponentTypeMetadata>(componentTypes);
			foreach (ComponentTypeMetadata t in componentTypes)
				t.Owner = this;
		}

		public readonly int ID;
		public readonly List<ComponentTypeMetadata> ComponentTypes;
		/// <summary>
		/// Set by CardCircuitMetadata's constructor; null until the circuit is passed to one.
		/// </summary>
		public CardCircuitMetadata Owner;
	}

	/// <summary>
	/// The components a circuit has with one card type (-1: any card).
	/// </summary>
	public class ComponentTypeMetadata
	{
		public ComponentTypeMetadata(int card, params ComponentMetadata[] components)
		{
			Card = card;
			// Each component's Owner is set to this type, so a component can be traced from its
			// card type up to the card.
			Components = new List<ComponentMetadata>(components);
			foreach (ComponentMetadata c in components)
				c.Owner = this;
		}

		public readonly int Card;
		public readonly List<ComponentMetadata> Components;
		public CircuitMetadata Owner;
	}

	/// <summary>
	/// A port component: the class 1 item and logical number it is defined by.
	/// </summary>
	public class ComponentMetadata
	{
		public ComponentMetadata(int component, int componentType, int item, int logical)
		{
			Component = component;
			ComponentType = componentType;
			Item = item;
			Logical = logical;
		}

		public readonly int Component;
		public readonly int ComponentType;
		public readonly int Item;
		public readonly int Logical;
		/// <summary>
		/// Set by ComponentTypeMetadata's constructor; null until the component is passed to one.
		/// </summary>
		public ComponentTypeMetadata Owner;
	}
}
