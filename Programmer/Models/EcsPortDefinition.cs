/*
 * Presents one switch port as an editable definition backed by database records: a station, trunk
 * or misc record in item section 1, or a card/circuit slot inside an attendant record. An instance
 * starts from a TDM port number (undefined), from an item and logical number, or from an attendant
 * record and unit index. Setting DeviceClass claims a new record or clears the current one.
 * Changing the logical copies the record and clears the old one. Station records whose port byte
 * is 0 are mirrored into attendant records, which are re-sorted by logical after each such change.
 * All methods share _key and _deviceClass, and most writes are wrapped in
 * DeferChangeNotifications.
 */
namespace Programmer.Models
{
	using Pelbetro.Data;
	using Pelbetro.DB;
	using Pelbetro.Metadata;
	using static FENROREX.Primitives.ByteArrays;
	using System;

	public class EcsPortDefinition : IPortDefinition
	{
		/// <summary>
		/// First component of every Key built here. The item numbers below select the station,
		/// trunk, misc or attendant table.
		/// </summary>
		private const int ItemSection = 1;

		private const int StationItem = 9;
		private const int TrunkItem = 11;
		private const int MiscItem = 13;
		private const int AttendantItem = 15;
		
		/// <summary>
		/// Values of byte 3 of a port record. Unused also marks _deviceClass[0] when there is no
		/// definition.
		/// </summary>
		private const byte Unused = 9;
		private const byte Used = 0;

		/// <summary>
		/// Class codes kept in _deviceClass[0]. getItemNumber and getDeviceClass translate between
		/// these and the item numbers above.
		/// </summary>
		private const byte Station = 0;
		private const byte Trunk = 1;
		private const byte Misc = 2;
		private const byte AttendantUnit = 8;

		/// <summary>
		/// Attendant unit indexes 0 to 5. Unit u occupies bytes 2+2u (card) and 3+2u (circuit) of
		/// an attendant record, so BLF (5) uses bytes 12 and 13.
		/// </summary>
		private const byte Dss1 = 0;
		private const byte Dss2 = 1;
		private const byte Dss3 = 2;
		private const byte Dss4 = 3;
		private const byte Channel2 = 4;
		private const byte BLF = 5;

		/// <summary>
		/// These static objects are shared by every instance. LogicalNumberMetadata picks one by
		/// the current class.
		/// </summary>
		private static readonly IntegerMetadata StationLogicalField = new IntegerMetadata("Station Logical Number", 0, 16, 1, 1024, 0);
		private static readonly IntegerMetadata TrunkLogicalField = new IntegerMetadata("Trunk Logical Number", 0, 16, 1, 1024, 0);
		private static readonly IntegerMetadata MiscLogicalField = new IntegerMetadata("Station Logical Number", 0, 16, 1, 512, 0);
		private static readonly EnumMetadata DeviceClassField = new EnumMetadata("Port Device Class", 0, 8, new EnumItem[] { new EnumItem(Unused, "None"), new EnumItem(Station, "Station"), new EnumItem(Trunk, "Trunk"), new EnumItem(Misc, "Misc"), new EnumItem(AttendantUnit, "Att. Unit") });
		/// <summary>
		/// Used against the whole _deviceClass array; changeSubClass relies on it reading and
		/// writing the second byte, the unit index.
		/// </summary>
		private static readonly EnumMetadata AttendantFunctionField = new EnumMetadata("Function", 8, 8, new EnumItem[] { new EnumItem(Dss1, "DSS 1"), new EnumItem(Dss2, "DSS 2"), new EnumItem(Dss3, "DSS 3"), new EnumItem(Dss4, "DSS 4"), new EnumItem(Channel2, "Att. Channel 2"), new EnumItem(BLF, "BLF") });

		private readonly Database _db;
		private readonly CardMetadata _card;
		private readonly int _circuit;
		private readonly int _system;

		/// <summary>
		/// [0] holds the class code; [1] holds the attendant unit index and matters only for
		/// attendant units.
		/// </summary>
		private readonly byte[] _deviceClass = new byte[2];
		/// <summary>
		/// Null means no record is defined. Attendant units share the key of their attendant
		/// record.
		/// </summary>
		private Key _key;

		/// <summary>
		/// Builds an undefined port. The circuit is the offset of the port within its card: if the
		/// card's first port is 40 and tdmPortNumber is 43, the circuit is 3.
		/// </summary>
		public EcsPortDefinition(int tdmPortNumber, Database db)
		{
			_db = db;
			_system = 0;
			_card = CardMetadata.GetInstance(tdmPortNumber, db.TdmPortCount);
			_circuit = tdmPortNumber - _card.GetPortNumbers(db.TdmPortCount)[0];
			
			_key = null;
			_deviceClass[0] = Unused;
		}

		/// <summary>
		/// Reads system, card and circuit from bytes 0 to 2 only when byte 3 is Used. Otherwise
		/// these are zeroed and the class is Unused, but _key still points at the record.
		/// </summary>
		public EcsPortDefinition(int itemNumber, int logicalNumber, Database db)
		{
			_db = db;
			_key = new Key(ItemSection, itemNumber, logicalNumber);

			if(_db[_key].Binary[3] == Used)
			{
				_system = _db[_key].Binary[0];
				_card = new CardMetadata(_db[_key].Binary[1]);
				_circuit = _db[_key].Binary[2];
				_deviceClass[0] = getDeviceClass(itemNumber);
			}
			else
			{
				_system = 0;
				_card = new CardMetadata(0);
				_circuit = 0;
				_deviceClass[0] = Unused;
			}
		}

		/// <summary>
		/// Counts occupied slots first so the array has exactly one entry per slot whose card byte
		/// is at least 5. For card bytes 0,7,0,0,9,0 this returns units 1 and 4.
		/// </summary>
		public static EcsPortDefinition[] GetAttendantUnits(int attendantNumber, Database db)
		{
			var aKey = new Key(ItemSection, AttendantItem, attendantNumber);
			var e = db[aKey];

			var count = 0;
			for(var unit = 0; unit < 6; unit++) if(5 <= e.Binary[2*unit + 2]) count++;
			var units = new EcsPortDefinition[count];

			count = 0;
			for(var unit = 0; unit < 6; unit++) if(5 <= e.Binary[2*unit + 2]) units[count++] = new EcsPortDefinition(e, unit, db);

			return units;
		}

		/// <summary>
		/// The unit index is stored in _deviceClass[1], which later selects this unit's byte pair.
		/// </summary>
		private EcsPortDefinition(Element e, int attendantUnit, Database db)
		{
			_db = db;
			_key = e.Key;

			_system = 0;
			_card = new CardMetadata(e.Binary[2 + (2*attendantUnit)]);
			_circuit = e.Binary[3 + (2*attendantUnit)];

			_deviceClass[0] = AttendantUnit;
			_deviceClass[1] = (byte) attendantUnit;
		}

		public int TdmPortNumber
		{
			get
			{
				// Looks up the port list of the card and indexes it by circuit.
				var portNumber = _card.GetPortNumbers(_db.TdmPortCount)[_circuit];

				// A zero port on a station with port byte 7 is numbered after all physical ports:
				// TdmPortCount 256 and logical 12 give 268.
				if(portNumber == 0 && isVeldenexWireless())
					return _db.TdmPortCount + short.Parse(LogicalNumber);

				return portNumber;
			}
		}

		public int CardNumber
		{
			get
			{
				return _card.ID;
			}
		}

		public int CardCircuitNumber
		{
			get
			{
				return _circuit;
			}
		}

		public int SystemNumber
		{
			get
			{
				return _system;
			}
		}

		/// <summary>
		/// The setter can create a record, move this port to another table, or delete its record.
		/// </summary>
		public string DeviceClass
		{
			get
			{
				return DeviceClassMetadata.ExtractText(_deviceClass, 0);
			}
			set
			{
				changeDeviceClass(value);
			}
		}

		public string LogicalNumber
		{
			get
			{
				return getLogicalNumber();
			}
			set
			{
				// Null or empty input is ignored, so the logical never becomes blank through this
				// property.
				if(value != null && value != string.Empty) changeLogicalNumber(value);
			}
		}

		/// <summary>
		/// Holds the attendant unit function for attendant units, otherwise field 4 of the record.
		/// </summary>
		public string DeviceFuntion
		{
			get
			{
				return getSubClass();
			}
			set
			{
				changeSubClass(value);
			}
		}

		public string DeviceDefinition
		{
			get
			{
				return getFieldValue(5);
			}
			set
			{
				// Goes through changeSubSubClass, which first zeroes bytes 6 and 7.
				changeSubSubClass(value);
			}
		}

		/// <summary>
		/// Parameter 1
		/// </summary>
		public string Parameter1
		{
			get
			{
				return getFieldValue(6);
			}
			set
			{
				// Parameter1 to Parameter7 map to fields 6 to 12. Setters go through
				// setFieldValue, which may update attendant records for stations.
				setFieldValue(6, value);
			}
		}

		/// <summary>
		/// Parameter 2
		/// </summary>
		public string Parameter2
		{
			get
			{
				return getFieldValue(7);
			}
			set
			{
				setFieldValue(7, value);
			}
		}

		/// <summary>
		/// Parameter 3
		/// </summary>
		public string Parameter3
		{
			get
			{
				return getFieldValue(8);
			}
			set
			{
				setFieldValue(8, value);
			}
		}

		/// <summary>
		/// Parameter 4
		/// </summary>
		public string Parameter4
		{
			get
			{
				return getFieldValue(9);
			}
			set
			{
				setFieldValue(9, value);
			}
		}

		public string Parameter5
		{
			get
			{
				return getFieldValue(10);
			}
			set
			{
				setFieldValue(10, value);
			}
		}

		public string Parameter6
		{
			get
			{
				return getFieldValue(11);
			}
			set
			{
				setFieldValue(11, value);
			}
		}

		public string Parameter7
		{
			get
			{
				return getFieldValue(12);
			}
			set
			{
				setFieldValue(12, value);
			}
		}

		public FieldMetadata DeviceClassMetadata
		{
			get
			{
				return DeviceClassField;
			}
		}

		public FieldMetadata LogicalNumberMetadata
		{
			get
			{
				// Depends on the current class. For attendant units the choice list is rebuilt
				// from the database on each read.
				return getLogicalMetadata(_deviceClass[0]);
			}
		}

		public FieldMetadata DeviceFuntionMetadata
		{
			get
			{
				return getFunctionMetadata(_deviceClass[0]);
			}
		}

		public FieldMetadata DeviceDefinitionMetadata
		{
			get
			{
				return getFieldMetadata(5);
			}
		}

		/// <summary>
		/// Metadata for Parameter 1
		/// </summary>
		public FieldMetadata Parameter1Metadata
		{
			get
			{
				return getFieldMetadata(6);
			}
		}

		public FieldMetadata Parameter2Metadata
		{
			get
			{
				return getFieldMetadata(7);
			}
		}

		public FieldMetadata Parameter3Metadata
		{
			get
			{
				return getFieldMetadata(8);
			}
		}

		public FieldMetadata Parameter4Metadata
		{
			get
			{
				return getFieldMetadata(9);
			}
		}

		public FieldMetadata Parameter5Metadata
		{
			get
			{
				return getFieldMetadata(10);
			}
		}

		public FieldMetadata Parameter6Metadata
		{
			get
			{
				return getFieldMetadata(11);
			}
		}

		public FieldMetadata Parameter7Metadata
		{
			get
			{
				return getFieldMetadata(12);
			}
		}

		public bool Defined
		{
			get
			{
				return _deviceClass[0] != Unused;
			}
		}

		public Key ElementKey
		{
			get
			{
				return _key;
			}
		}

		/// <summary>
		/// Reports 0 both for an undefined port and for an attendant unit.
		/// </summary>
		public int ItemID
		{
			get
			{
				if(_key == null) return 0;

				if(_key.Item == AttendantItem) return 0;

				return _key.Item;
			}
		}

		public string SystemNumber_31
		{
			get
			{
				// Only card IDs 0x05 to 0x80 are looked up.
				if(CardNumber >= 0x05 && CardNumber <= 0x80)
				{
					var cardRecordCount = new Key(new ClassID(PelbetroBlock.Hardware, 1, 78), 1, CardNumber, 0, 0, 0);
					var cr = _db[cardRecordCount];

					// When byte 2 of the card record is 3, byte 3 is an index: an index of 2 reads
					// field 0 of logical 3 in section 31 of the trunk item.
					if(cr.Binary[2] == 3)
					{
						var flxIndex = cr.Binary[3];

						return _db[new Key(31, TrunkItem, 1 + flxIndex)][0];
					}
				}

				return "0";
			}
		}

		public string ComponentNo
		{
			get
			{
				return "0";
			}
		}

		/// <summary>
		/// Walks from the first field of the record, calling getNextField field times, so field 6
		/// is the seventh field. The result is null when there is no key or for an attendant unit.
		/// </summary>
		private FieldMetadata getFieldMetadata(int field)
		{
			var fm = _key == null || _key.Item == AttendantItem ? null : _db[_key].Metadata.FirstField;

			for(var i = 0; i < field; i++)
			{
				if(fm != null) _db[_key].getNextField(ref fm);
			}

			if(fm != null && fm is EnumMetadata)
			{
				// On ECS databases for China, these three enum fields are flagged toDisable.
				if(fm.Name == "COMLink" || fm.Name == "Menu KT" || fm.Name == "Icon Type")
				{
					if(_db.IsECS() && _db.Metadata.Version.Country == CountryCode.China)
						((EnumMetadata)fm).toDisable = true;
				}
			}

			if(_key != null)
			{
				var e = _db[_key];
				var b = e.Binary;

				var port = (int) b[4];
				var type = (int) b[5];

				if(_db.IsECS())
				{
					// For an ECS record with port byte 0 and type byte 3, field 8 (Parameter3) is
					// replaced by the list of attendant logicals from
					// getTempoKTAttendantLogicalField.
					if((port == 0) && (type == 0x3) && field == 8)
						return getTempoKTAttendantLogicalField();
				}
			}

			return fm;
		}

		/// <summary>
		/// Encodes the text into one byte and does nothing if the class is unchanged.
		/// </summary>
		private void changeDeviceClass(string value)
		{
			var c = new byte[1];
			DeviceClassMetadata.InjectText(c, 0, value);
			if(c[0] != _deviceClass[0])
			{
				if(c[0] == Unused)
				{
					// clearAccessNumber runs before clearDefinition and before _key is dropped,
					// because both read _key.
					if(_key != null)
					{
						clearAccessNumber();
						clearDefinition(_key);
						_key = null;
					}
				}
				else
				{
					// An existing definition is cleared before a record is claimed in the new
					// class's table.
					if(_deviceClass[0] != Unused) clearDefinition(_key);
					_key = definePort(c[0]);
				}

				_deviceClass[0] = c[0];
			}
		}

		/// <summary>
		/// For an attendant key, only this unit's byte pair is zeroed. Otherwise byte 3 is set to
		/// Unused.
		/// </summary>
		private void clearDefinition(Key k)
		{
			var e = _db[k];
			var b = e.Binary;

			try
			{
				e.DeferChangeNotifications = true;

				if(k.Item == AttendantItem)
				{
					var unit = _deviceClass[1];
					b[2 + 2 * unit] = b[3 + 2 * unit] = 0;
				}
				else
				{
					b[3] = Unused;

					// A station with port byte 0 also owns an attendant record. That record is
					// removed, the port is taken out of its IP DSS master when type byte 5 is 3,
					// and the attendant records are re-sorted.
					if(k.Item == StationItem && b[4] == 0)
					{
						removeAttendantDefinition(getLogicalNumber());

						if(b[5] == 3)
						{
							// The master logical is a 10-bit field at bit 62 and the unit is a
							// 1-bit field at bit 61.
							var ipDss = LE.GetIntBits(b, 62, 10);
							var ipDss2nd = LE.GetIntBits(b, 61, 1);
							removeIPDSSDefinition(ipDss.ToString(), ipDss2nd);
						}

						sortAttendantByLogicals();
					}
				}
			}
			finally
			{
				e.DeferChangeNotifications = false;
			}
		}

		/// <summary>
		/// Applies only to China databases. Resets the access number record keyed by the same
		/// logical in section 10 for stations or section 11 for trunks.
		/// </summary>
		private void clearAccessNumber()
		{
			if(_key != null && _db.Metadata.Version.Country == CountryCode.China)
			{
				if(_key.Item == StationItem && _key.E1 > 0)
				{
					var accessNumberKey = new Key(10, 2, _key.E1);
					var acssNumber = _db[accessNumberKey];
					acssNumber.SetToDefault();
				}
				else if(_key.Item == TrunkItem && _key.E1 > 0)
				{
					var accessNumberKey = new Key(11, 2, _key.E1);
					var acssNumber = _db[accessNumberKey];
					acssNumber.SetToDefault();
				}
			}
		}

		/// <summary>
		/// The new logical is one above the highest used one, not the first gap. With 1, 2 and 5
		/// used and a maximum of 8, it picks 6. If the maximum itself is used, it throws even when
		/// lower logicals are free.
		/// </summary>
		private Key definePort(byte deviceClass)
		{
			var item = getItemNumber(deviceClass);

			if(item == AttendantItem) return defineAttendantUnit();

			var logical = 0;
			var maxPorts = item == MiscItem ? _db.Metadata.Capacity.MaxMiscPorts : _db.Metadata.Capacity.MaxPorts;

			for(var i = 1; i <= maxPorts; i++)
			{
				if(_db[new Key(ItemSection, item, i)].Binary[3] == Used) logical = i;
			}

			if(logical + 1 > maxPorts)
			{
				var message = string.Format("Exceeded Max Value {0}", maxPorts);
				throw new ArgumentException(message);
			}

			var k = new Key(ItemSection, item, logical + 1);
			var e = _db[k];

			try
			{
				e.DeferChangeNotifications = true;
				// Field 0 takes the first choice of the record's first field, then bytes 0 to 2
				// receive this port's system, card and circuit.
				e[0] = ((Selectable) _db[k].Metadata.FirstField).EnumItems[0].Name;
				e.Binary[0] = (byte) _system;
				e.Binary[1] = (byte) _card.ID;
				e.Binary[2] = (byte) _circuit;
			}
			finally
			{
				e.DeferChangeNotifications = false;
			}

			return k;
		}

		/// <summary>
		/// Scans attendant records whose logical bytes 0 and 1 are not both zero and takes the
		/// first unit slot with a zero card byte. Returns null when no record has a free slot.
		/// </summary>
		private Key defineAttendantUnit()
		{
			clearAccessNumber();

			Key k = null;
			Element e = null;
			for(var logical = 1; logical <= _db.Metadata.Capacity.Attendants; logical++)
			{
				k = new Key(ItemSection, AttendantItem, logical);
				e = _db[k];
				if(e.Binary[0] != 0 || e.Binary[1] != 0)
				{
					for(var unit = 0; unit < 6; unit++)
					{
						if(e.Binary[2 + 2 * unit] == 0)
						{
							try
							{
								e.DeferChangeNotifications = true;
								_deviceClass[1] = (byte) unit;
								e.Binary[2 + 2 * unit] = (byte) _card.ID;
								e.Binary[3 + 2 * unit] = (byte) _circuit;
							}
							finally
							{
								e.DeferChangeNotifications = false;
							}

							return k;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Copies the whole binary of the current record into the same item at targetLogical. The
		/// caller clears the source afterwards.
		/// </summary>
		private Key copyDefinition(int targetLogical)
		{
			var k = new Key(ItemSection, _key.Item, targetLogical);
			var e = _db[k];
			var et = _db[_key];

			var b = e.Binary;
			var originalBinary = et.Binary;

			try
			{
				e.DeferChangeNotifications = true;
				Array.Copy(originalBinary, b, originalBinary.Length);
			}
			finally
			{
				e.DeferChangeNotifications = false;
			}

			return k;
		}

		private void changeLogicalNumber(string value)
		{
			try
			{
				// Writes are deferred so the copy and the clear reach the data source together.
				// EndDeferWrites runs even on exceptions.
				_db.DataSource.DeferWrites();

				if(_key.Item == AttendantItem)
				{
					changeAttendantUnitLogical(value);
				}
				else
				{
					// Throws on non-numeric text. An unchanged logical is a no-op.
					var newLogical = int.Parse(value);

					if(_key.E1 != newLogical)
					{
						var item = getItemNumber(_deviceClass[0]);

						// Refuses a logical that is already Used.
						if(_db[new Key(ItemSection, item, newLogical)].Binary[3] == Used)
						{
							var message = string.Format("Logical {0} already exists. Changing to Logical {1}", newLogical, _key.E1);
							throw new ArgumentException(message);
						}

						var k = copyDefinition(newLogical);
						clearDefinition(_key);
						_key = k;
					}
				}
			}
			finally
			{
				_db.DataSource.EndDeferWrites();
			}
		}

		/// <summary>
		/// Moves this unit into the attendant record whose logical text equals value. Units 4 and 5
		/// keep their slot, while DSS units take the first free slot among 0 to 3. When no record
		/// matches, nothing changes.
		/// </summary>
		private void changeAttendantUnitLogical(string value)
		{
			for(var logical = 1; logical <= _db.Metadata.Capacity.Attendants; logical++)
			{
				var k = new Key(ItemSection, AttendantItem, logical);
				var e = _db[k];
				var l = e[0];

				if(l == value)
				{
					clearDefinition(_key);
					try
					{
						e.DeferChangeNotifications = true;
						var unit = (int) _deviceClass[1];

						if(unit == 4 || unit == 5)
						{
							e.Binary[2 + (2*unit)] = (byte) _card.ID;
							e.Binary[3 + (2*unit)] = (byte) _circuit;
						}
						else
						{
							for(unit = 0; unit <= 3; unit++)
							{
								if(e.Binary[2 + (2*unit)] == 0)
								{
									_deviceClass[1] = (byte) unit;
									e.Binary[2 + (2*unit)] = (byte) _card.ID;
									e.Binary[3 + (2*unit)] = (byte) _circuit;
									break;
								}
							}
						}
					}
					finally
					{
						e.DeferChangeNotifications = false;
					}
					_key = k;
					break;
				}
			}
		}

		/// <summary>
		/// In the attendant record holding this unit's logical, the old slot is zeroed and card and
		/// circuit are written into the new slot.
		/// </summary>
		private void changeAttendantUnitSubClass(int oldUnit, int unit)
		{
			var l = getLogicalNumber();

			for(var logical = 1; logical <= _db.Metadata.Capacity.Attendants; logical++)
			{
				var k = new Key(ItemSection, AttendantItem, logical);
				var e = _db[k];
				var v = e[0];

				if(v == l)
				{
					e.Binary[2 + (2*oldUnit)] = 0;
					e.Binary[3 + (2*oldUnit)] = 0;

					try
					{
						e.DeferChangeNotifications = true;
						e.Binary[2 + (2*unit)] = (byte) _card.ID;
						e.Binary[3 + (2*unit)] = (byte) _circuit;
					}
					finally
					{
						e.DeferChangeNotifications = false;
					}

					break;
				}
			}
		}

		private void changeSubClass(string value)
		{
			// Zeroes the parameter bytes first, so values chosen for the old function do not carry
			// over.
			clearParmeterBits();

			switch(_key.Item)
			{
				case StationItem:
					changeStationSubClass(value);
					break;

				case AttendantItem:
					var oldUnit = _deviceClass[1];
					// Injecting the text overwrites _deviceClass[1] with the new unit, so the old
					// unit is saved first.
					AttendantFunctionField.InjectText(_deviceClass, 0, value);
					changeAttendantUnitSubClass(oldUnit, _deviceClass[1]);
					break;

				default:
					_db[_key][4] = value;
					break;
			}
		}

		private void clearParmeterBits()
		{
			// Bytes 6 and 7 are written as one big-endian 16-bit zero.
			if(_key.Item != AttendantItem) BE.SetInt16(_db[_key].Binary, 6, 0);
		}

		private void changeStationSubClass(string value)
		{
			// Port byte and IP DSS values are captured before the write because e[4]=value changes
			// byte 4.
			var e = _db[_key];
			var port = (int) e.Binary[4];
			var ipDss = 0;
			var ipDss2nd = 0;

			if(e.Binary[5] == 3)
			{
				ipDss = LE.GetIntBits(e.Binary, 62, 10);
				ipDss2nd = LE.GetIntBits(e.Binary, 61, 1);
			}

			e[4] = value;

			// Acts only when the port byte moves into or out of 0. Going from 0 to 2 removes the
			// attendant record, while going from 2 to 0 adds one.
			if(port == 0 || e.Binary[4] == 0)
			{
				if(e.Binary[4] != port)
				{
					var logical = getLogicalNumber();

					if(port == 0)
					{
						removeAttendantDefinition(logical);

						if(ipDss > 0) removeIPDSSDefinition(ipDss.ToString(), ipDss2nd);

						sortAttendantByLogicals();
					}
					else
					{
						addAttendantDefinition(logical);
						sortAttendantByLogicals();
					}
				}
			}
		}

		/// <summary>
		/// Zeroes the whole first attendant record whose logical text matches. The following sort
		/// moves it to the end.
		/// </summary>
		private void removeAttendantDefinition(string logical)
		{
			for(var attLogical = 1; attLogical <= _db.Metadata.Capacity.Attendants; attLogical++)
			{
				var k = new Key(ItemSection, AttendantItem, attLogical);
				var e = _db[k];
				var b = e.Binary;

				if(logical == e[0])
				{
					e.DeferChangeNotifications = true;
					
					try
					{
						Array.Clear(b, 0, b.Length);
					}
					finally
					{
						e.DeferChangeNotifications = false;
					}

					break;
				}
			}
		}

		/// <summary>
		/// Stops if the logical is already present, otherwise fills the first record whose logical
		/// is "0". When none is free, nothing is written.
		/// </summary>
		private void addAttendantDefinition(string logical)
		{
			for(var attLogical = 1; attLogical <= _db.Metadata.Capacity.Attendants; attLogical++)
			{
				var k = new Key(ItemSection, AttendantItem, attLogical);
				var e = _db[k];
				var l = e[0];

				if(logical == l)
				{
					break;
				}
				else if("0" == l)
				{
					e[0] = logical;
					break;
				}
			}
		}

		/// <summary>
		/// Works on clones because the results are copied back into the same record arrays. Empty
		/// records end up last, so the used ones stay contiguous from logical 1.
		/// </summary>
		private void sortAttendantByLogicals()
		{
			var count = _db.Metadata.Capacity.Attendants;
			var items = new System.Collections.ArrayList(count);

			for(var i = 1; i <= count; i++)
			{
				var k = new Key(ItemSection, AttendantItem, i);
				var e = _db[k];

				items.Add((byte[]) e.Binary.Clone());
			}

			items.Sort(new PortComparer());

			for(var i = 1; i <= count; i++)
			{
				var k = new Key(ItemSection, AttendantItem, i);
				var e = _db[k];
				var b = e.Binary;

				e.DeferChangeNotifications = true;
				try
				{
					Array.Copy((byte[]) items[i - 1], b, b.Length);
				}
				finally
				{
					e.DeferChangeNotifications = false;
				}
			}
		}

		private void changeSubSubClass(string value)
		{
			clearParmeterBits();
			setFieldValue(5, value);
		}

		/// <summary>
		/// Returns 0 for an unknown class.
		/// </summary>
		private static int getItemNumber(int deviceClass)
		{
			switch(deviceClass)
			{
				case Station:
					return StationItem;

				case Trunk:
					return TrunkItem;

				case Misc:
					return MiscItem;

				case AttendantUnit:
					return AttendantItem;

				default:
					return 0;
			}
		}

		private FieldMetadata getLogicalMetadata(int deviceClass)
		{
			switch(deviceClass)
			{
				case Station:
					return StationLogicalField;

				case Trunk:
					return TrunkLogicalField;

				case Misc:
					return MiscLogicalField;

				case AttendantUnit:
					return getAttendantLogicalField();

				default:
					return null;
			}
		}

		/// <summary>
		/// Lists attendant records with a nonzero logical whose station record (item 9) is not
		/// TempoKT. The value is the record index and the label is the logical. The default ends up
		/// as the last entry added.
		/// </summary>
		private EnumMetadata getAttendantLogicalField()
		{
			var m = new EnumMetadata("Logical", 0, 16, 1, new EnumItem[0]);

			for(var i = 1; i <= _db.Metadata.Capacity.Attendants; i++)
			{
				var k = new Key(ItemSection, AttendantItem, i);
				var l = _db[k][0];
				if(l != "0")
				{
					var e1 = new Key(ItemSection, 9, int.Parse(l));
					var e2 = _db[e1];

					if(!isTempoKTAttendant(e2.Binary))
					{
						m.EnumItems.Add(new EnumItem(i, l));

						m.EnumItems.Default = i;
					}
				}
			}

			return m;
		}

		/// <summary>
		/// The counterpart of getAttendantLogicalField: keeps only TempoKT stations and also skips
		/// the logical "1024".
		/// </summary>
		private EnumMetadata getTempoKTAttendantLogicalField()
		{
			var m = new EnumMetadata("Logical", 0, 16, 0, new EnumItem[0]);

			for (var i = 1; i <= _db.Metadata.Capacity.Attendants; i++)
			{
				var k = new Key(ItemSection, AttendantItem, i);
				var l = _db[k][0];
				if ((l != "0") && (l != "1024"))
				{
					var e1 = new Key(ItemSection, 9, int.Parse(l));
					var e2 = _db[e1];

					if (isTempoKTAttendant(e2.Binary))
					{
						m.EnumItems.Add(new EnumItem(i, l));

						m.EnumItems.Default = i;
					}
				}
			}

			return m;
		}

		private bool isTempoKTAttendant(byte[] bytes)
		{
			// ECS only: port byte 0, byte 5 equal to 1 or 2, and a 4-bit field at bit 57 equal to
			// 9 or 10.
			var type = _db.IsECS() ? LE.GetIntBits(bytes, 57, 4) : 0;

			var port = (int)bytes[4];
			var disable = (int)bytes[5];

			if (!_db.IsECS()) return false;

			if (port == 0x00 && (disable == 0x1 || disable == 0x2))
			{
				return (type == 0x0009 || type == 0x000A);
			}

			return false;
		}

		private static byte getDeviceClass(int itemNumber)
		{
			switch(itemNumber)
			{
				case StationItem:
					return Station;

				case TrunkItem:
					return Trunk;

				case MiscItem:
					return Misc;

				case AttendantItem:
					return AttendantUnit;

				default:
					return Unused;
			}
		}

		private FieldMetadata getFunctionMetadata(int deviceClass)
		{
			switch(deviceClass)
			{
				case AttendantUnit:
					return AttendantFunctionField;

				default:
					return getFieldMetadata(4);
			}
		}

		private string getLogicalNumber()
		{
			if(_key == null) return null;

			// Attendant units read their logical from field 0 of the attendant record, while other
			// ports use the key's E1.
			if(_key.Item == AttendantItem) return _db[_key][0];

			return _key.E1.ToString();
		}

		private string getSubClass()
		{
			if(_key == null) return null;

			if(_key.Item == AttendantItem) return AttendantFunctionField.ExtractText(_deviceClass, 0);

			return _db[_key][4];
		}

		private string getFieldValue(int field)
		{
			if(_key == null) return null;

			if(_key.Item == AttendantItem) return null;

			return _db[_key][field];
		}

		/// <summary>
		/// Snapshots the IP DSS values, writes the field, then refreshes and rereads the binary to
		/// see the new state.
		/// </summary>
		private void setFieldValue(int field, string value)
		{
			if(_key != null && _key.Item != AttendantItem)
			{
				var e = _db.Refresh(_key);
				var b = e.Binary;

				var ipDss = 0;
				var ipDss2nd = 0;

				if(_deviceClass[0] == Station && b[4] == 0 && b[5] == 3)
				{
					ipDss = LE.GetIntBits(b, 62, 10);
					ipDss2nd = LE.GetIntBits(b, 61, 1);
				}

				_db[_key][field] = value;

				e = _db.Refresh(_key);
				b = e.Binary;

				// When the station is still type 3, changing field 5 replaces its own attendant
				// record with slot 0 of its master. Changing field 7 or 8 moves it from the old
				// master to the new one: a master change from 12 to 15 with bit 61 set clears the
				// slot in "12" and writes slot 1 of "15".
				if(_deviceClass[0] == Station && b[4] == 0)
				{
					if(b[5] == 3)
					{
						var ipDss1 = LE.GetIntBits(b, 62, 10);

						if(field == 5)
						{
							removeAttendantDefinition(getLogicalNumber());
							sortAttendantByLogicals();
							changeAttendantIPDSSUnitSubClass(ipDss1.ToString(), 0);
						}
						else if(field == 7 || field == 8)
						{
							if(ipDss > 0) removeIPDSSDefinition(ipDss.ToString(), ipDss2nd);

							var ipDss2 = LE.GetIntBits(b, 61, 1);

							changeAttendantIPDSSUnitSubClass(ipDss1.ToString(), ipDss2);
						}
					}
					else if(field == 5 && ipDss > 0)
					{
						removeIPDSSDefinition(ipDss.ToString(), ipDss2nd);
						addAttendantDefinition(getLogicalNumber());
						sortAttendantByLogicals();
					}
				}
			}
		}

		private void changeAttendantIPDSSUnitSubClass(string masterLogical, int unit)
		{
			// A master of "0" means none.
			if(masterLogical == "0") return;

			for(var logical = 1; logical <= _db.Metadata.Capacity.Attendants; logical++)
			{
				var k = new Key(ItemSection, AttendantItem, logical);
				var e = _db[k];
				var l = e[0];

				if(l == masterLogical)
				{
					try
					{
						e.DeferChangeNotifications = true;
						// Clears any of slots 0 and 1 that already holds this card and circuit
						// before writing the chosen unit, so the port never appears in both.
						for(var i = 0; i < 2; i++)
						{
							if(e.Binary[2 + (2*i)] == (byte) _card.ID && e.Binary[3 + (2*i)] == (byte) _circuit)
								e.Binary[2 + (2*i)] = e.Binary[3 + (2*i)] = 0;
						}

						e.Binary[2 + (2*unit)] = (byte) _card.ID;
						e.Binary[3 + (2*unit)] = (byte) _circuit;
					}
					finally
					{
						e.DeferChangeNotifications = false;
					}

					break;
				}
			}
		}

		private void removeIPDSSDefinition(string masterLogical, int unit)
		{
			if(masterLogical == "0") return;

			for(var logical = 1; logical <= _db.Metadata.Capacity.Attendants; logical++)
			{
				var k = new Key(ItemSection, AttendantItem, logical);
				var e = _db[k];
				var l = e[0];

				if(l == masterLogical)
				{
					try
					{
						e.DeferChangeNotifications = true;
						// Clears the slot only if it still holds this port's card and circuit.
						if(e.Binary[2 + (2*unit)] == (byte) _card.ID && e.Binary[3 + (2*unit)] == (byte) _circuit)
							e.Binary[2 + (2*unit)] = e.Binary[3 + (2*unit)] = 0;
					}
					finally
					{
						e.DeferChangeNotifications = false;
					}

					break;
				}
			}
		}

		private bool isVeldenexWireless()
		{
			if(_key == null) return false;

			var e = _db[_key];

			// True only for a station whose port byte is 7.
			return DeviceClass == "Station" && e.Binary[4] == 7;
		}

		#region IPortDefinition Members

		public int ID
		{
			get { return TdmPortNumber; }
		}

		#endregion

		/// <summary>
		/// Orders attendant records by their little-endian 16-bit logical in bytes 0 and 1,
		/// ascending.
		/// </summary>
		private class PortComparer : System.Collections.IComparer
		{
			#region IComparer Members

			int System.Collections.IComparer.Compare(object o1, object o2)
			{
				int l1 = LE.GetInt16((byte[]) o1, 0);
				int l2 = LE.GetInt16((byte[]) o2, 0);
				// Zero is mapped to Int16.MaxValue so empty records sort last. The subtraction
				// stays within int range because both values fit in 16 bits: 32767 - 5 gives a
				// positive result.
				if(l1 == 0) l1 = Int16.MaxValue;
				if(l2 == 0) l2 = Int16.MaxValue;
				if(l1 != l2)
					return l1 - l2;

				return 0;
			}

			#endregion
		}
	}
}
