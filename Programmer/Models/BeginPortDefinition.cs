/*
 * Models one card circuit as an editable port definition stored in database records keyed Key(1,
 * item, logical), plus a wrapper that exposes any element's fields by position.
 * BeginPortDefinition keeps the port's device class in _deviceClass[0] and, for attendant units,
 * the unit slot in _deviceClass[1]; _key points at the record that currently describes the port
 * and is null while the port has no record. Setting DeviceClass creates or frees that record, and
 * the function, definition and parameter setters then edit its fields. Station subclass changes
 * also add or remove attendant records and re-sort them by logical number. Most byte edits run
 * with change notifications deferred until the bytes are written.
 */
using System;
using System.Collections;
using ByteArrays = FENROREX.Primitives.ByteArrays;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using DB = Pelbetro.DB;

namespace Programmer.Models
{
	public class BeginPortDefinition : IPortDefinition, IObjectID
	{
		readonly private Database _db;

		readonly private CardMetadata _card;
		/// <summary>
		/// _component is null for a port built from card and circuit only; definePort and
		/// getLogicalNumber read it.
		/// </summary>
		readonly private ComponentMetadata _component;

		readonly private int _circuit;
		readonly private int _system;
		/// <summary>
		/// Record currently holding this port's definition; null while the port has none, and most
		/// getters then return null or defaults.
		/// </summary>
		private Key            _key;

		/// <summary>
		/// Byte 0 holds the device class code (9 means none); byte 1 holds the attendant unit slot,
		/// read and written through AttendantFunctionField at bit offset 8.
		/// </summary>
		readonly private byte[] _deviceClass = new byte[2];

		/// <summary>
		/// Item numbers inside class 1 for each kind of definition record; getItemNumber and
		/// getDeviceClass map between these and the class codes below.
		/// </summary>
		private const int StationItem	=  9;
		private const int TrunkItem		= 11;
		private const int MiscItem		= 13;
		private const int AttendantItem	= 15;

		/// <summary>
		/// Unused marks an undefined port and is also written into the 4-bit field at bit 16 of a
		/// record when clearDefinition frees it.
		/// </summary>
		private const byte Unused	= 9;  private const byte Used	= 0;
		private const byte Station	= 0;  private const byte Trunk	= 1;  private const byte Misc = 2; private const byte AttendantUnit = 8;
		/// <summary>
		/// Attendant unit slot indexes 0-5; each slot takes two bytes (card, circuit) at offset
		/// 2+2*slot of an attendant record.
		/// </summary>
		private const byte Dss1		= 0;  private const byte Dss2	= 1;  private const byte Dss3 = 2; private const byte Dss4         = 3;   private const byte Channel2 = 4; private const byte BLF = 5;

		private static readonly IntegerMetadata StationLogicalField	= new IntegerMetadata("Station Logical Number",   0, 16, 1, 1024, 0);
		private static readonly IntegerMetadata TrunkLogicalField	= new IntegerMetadata("Trunk Logical Number",     0, 16, 1, 1024, 0);
		private static readonly IntegerMetadata MiscLogicalField	= new IntegerMetadata("Station Logical Number",   0, 16, 1,  512, 0);

		/// <summary>
		/// Device class enums share bits 0-7 of _deviceClass; DeviceClassMetadata hands out a
		/// narrowed variant offering only None and the class that matches the component's item.
		/// </summary>
		private static readonly EnumMetadata DeviceClassField		= new EnumMetadata("Port Device Class", 0, 8, new EnumItem(9,"None"), new EnumItem(0,"Station"), new EnumItem(1,"Trunk"), new   EnumItem(2,"Misc")); 
		private static readonly EnumMetadata NoneDeviceClassField	= new EnumMetadata("Port Device Class", 0, 8, new EnumItem(9,"None"));
		private static readonly EnumMetadata StationDeviceClassField= new EnumMetadata("Port Device Class", 0, 8, new EnumItem(9,"None"), new EnumItem(0,"Station"));
		private static readonly EnumMetadata TrunkDeviceClassField	= new EnumMetadata("Port Device Class", 0, 8, new EnumItem(9,"None"), new EnumItem(1,"Trunk"));
		private static readonly EnumMetadata MiscDeviceClassField	= new EnumMetadata("Port Device Class", 0, 8, new EnumItem(9,"None"), new EnumItem(2,"Misc"));
        /// <summary>
        /// Reads and writes _deviceClass[1]; its values are the slot indexes used at offset
        /// 2+2*slot of an attendant record.
        /// </summary>
        private static readonly EnumMetadata AttendantFunctionField = new EnumMetadata("Function", 8, 8, new EnumItem(0, "DSS 1"), new EnumItem(1, "DSS 2"), new EnumItem(2, "DSS 3"), new EnumItem(3, "DSS 4"), new EnumItem(4, "Att. Channel 2"), new EnumItem(5, "BLF"));

		/// <summary>
		/// Builds a port with no component and no key; DeviceClassMetadata offers only None for it,
		/// and its system number is 0.
		/// </summary>
		public BeginPortDefinition(int card, int circuit, Database db)
		{
			_db			= db;

			_component	= null;
			_system		= 0;

			_card			= new CardMetadata(card);
			_circuit		= circuit;

			_deviceClass[0]	= Unused;
		}

		/// <summary>
		/// Card and circuit come from the component's owner chain, three and two levels up. The
		/// record counts as defined when its 4-bit field at bit 16 is zero; byte 0 then gives the
		/// system number and the item gives the class. Any other value, such as the 9 written by
		/// clearDefinition, leaves the port undefined, although _key stays set.
		/// </summary>
		public BeginPortDefinition(ComponentMetadata cm, Database db)
		{
			_db			= db;

			_component	= cm;
			_key		= new Key(1, cm.Item, cm.Logical);

			int card = cm.Owner.Owner.Owner.ID;
			int circuit = cm.Owner.Owner.ID;

			if(ByteArrays.BE.GetIntBits(_db[_key].Binary, 16, 4)==0)
			{
				_system			= _db[_key].Binary[0];
				_card			= new CardMetadata(card);
				_circuit		= circuit;

				_deviceClass[0]	= getDeviceClass(cm.Item);
			}
			else
			{
				_system			= 0;
				_card			= new CardMetadata(card);
				_circuit		= circuit;

				_deviceClass[0]	= Unused;
			}
		}

		//
		// IPortDefinition members
		//	
		public int TdmPortNumber
		{
			get
			{
				// Maps the circuit to a TDM port through the card's port table.
				int port = _card.GetPortNumbers(_db.TdmPortCount)[_circuit];

				// A circuit with no TDM port that isVeldenexWireless accepts gets a number past
				// the TDM range: with 512 TDM ports and logical 7 this returns 519.
				if (port==0 && isVeldenexWireless())
				{
					return _db.TdmPortCount+Int16.Parse(this.LogicalNumber);
				}

				return port;
			}
		}

		public int CardNumber
		{
			get { return _card.ID; }
		}

		public int CardCircuitNumber
		{
			get { return _circuit; }
		}

		public string DisplayCardCircuitNumber
		{
			get
			{
				int cardNumber = this.CardNumber;
				return cardNumber.ToString() + "-" + this.CardCircuitNumber.ToString();
			}
		}

		public int SystemNumber
		{
			get { return _system; }
		}	

		public string DeviceClass
		{
			// Decodes _deviceClass[0] through the narrowed class enum; the setter goes through
			// changeDeviceClass, which also creates or frees the record.
			get { return this.DeviceClassMetadata.ExtractText(_deviceClass, 0); }
			set { this.changeDeviceClass(value); }
		}

		public string LogicalNumber
		{
			get { return this.getLogicalNumber(); }
			set { } 
		}

		public string DeviceFuntion
		{
			get { return this.getSubClass();  }
			set { this.changeSubClass(value); }
		}

		/// <summary>
		/// Field 5 of the record; setting it clears the parameter word first.
		/// </summary>
		public string DeviceDefinition
		{
			get { return this.getFieldValue(5); }
			set { this.changeSubSubClass(value); }
		}

		/// <summary>
		/// Parameters 1-7 map to record fields 6-12 (Parameter6 passes TrunkItem, whose value 11 is
		/// that field index); on attendant records reads give null and writes are ignored.
		/// </summary>
		public string Parameter1
		{
			get { return this.getFieldValue(6); }
			set {  this.setFieldValue(6, value); }
		}

		public string Parameter2
		{
			get { return this.getFieldValue(7); }
			set {  this.setFieldValue(7, value); }
		}

		public string Parameter3
		{
			get { return this.getFieldValue(8); }
			set {  this.setFieldValue(8, value); }
		}

		public string Parameter4
		{
			get { return this.getFieldValue(9); }
			set {  this.setFieldValue(9, value); }
		}

		public string Parameter5
		{
			get { return this.getFieldValue(10); }
			set {  this.setFieldValue(10, value); }
		}

		public string Parameter6
		{
			get { return this.getFieldValue(TrunkItem); }
			set {  this.setFieldValue(TrunkItem, value); }
		}

		public string Parameter7
		{
			get { return this.getFieldValue(12); }
			set {  this.setFieldValue(12, value); }
		}

		/// <summary>
		/// Narrows the choices to None plus the class matching the component's item; with no
		/// component, or with any other item including attendant, only None is offered.
		/// </summary>
		public FieldMetadata DeviceClassMetadata
		{
			get 
			{
				if (_component == null)            return BeginPortDefinition.NoneDeviceClassField;
				switch (_component.Item)
				{
					case 9: return BeginPortDefinition.StationDeviceClassField;
					case TrunkItem: return BeginPortDefinition.TrunkDeviceClassField;
					case MiscItem: return BeginPortDefinition.MiscDeviceClassField;
				}

				return BeginPortDefinition.NoneDeviceClassField;
			}
		}

		public FieldMetadata LogicalNumberMetadata
		{
			// Depends on the current class, so it changes once DeviceClass has been set.
			get { return this.getLogicalMetadata(_deviceClass[0]); }
		}

		public FieldMetadata DeviceFuntionMetadata
		{
			get { return this.getFunctionMetadata(_deviceClass[0]); }
		}

		public FieldMetadata DeviceDefinitionMetadata
		{
			get { return this.getFieldMetadata(5); }
		}

		public FieldMetadata Parameter1Metadata
		{
			get { return this.getFieldMetadata(6); }
		}

		public FieldMetadata Parameter2Metadata
		{
			get { return this.getFieldMetadata(7); }
		}

		public FieldMetadata Parameter3Metadata
		{
			get { return this.getFieldMetadata(8); }
		}

		public FieldMetadata Parameter4Metadata
		{
			get { return this.getFieldMetadata(9); }
		}

		public FieldMetadata Parameter5Metadata
		{
			get { return this.getFieldMetadata(10); }
		}

		public FieldMetadata Parameter6Metadata
		{
			get { return this.getFieldMetadata(TrunkItem); }
		}

        public FieldMetadata Parameter7Metadata
        {
            get { return this.getFieldMetadata(12); }
        }

        /// <summary>
        /// Looks only at _deviceClass[0]; ElementKey can still be non-null while this is false, as
        /// after the second constructor on a freed record.
        /// </summary>
        public bool Defined { get { return this._deviceClass[0] != BeginPortDefinition.Unused; } }
		public Key  ElementKey { get { return _key; } }
		/// <summary>
		/// Item number of the record, with attendant and undefined ports both reported as 0.
		/// </summary>
		public int  ItemID { get { return _key==null || _key.Item == AttendantItem ? 0 : _key.Item; } }

		public string SystemNumber_31 
		{ 
			get 
			{ 
				// For cards 5-128, reads a per-card element; when its byte 2 is 3, byte 3 is a
				// slot whose system number is field 0 of Key(31, 11, slot+1), so slot 2 reads
				// Key(31, 11, 3). Every other case gives "0".
				if (this.CardNumber < 5 || this.CardNumber > 128) return "0";
				Key portKey = new Key(new ClassID((PelbetroBlock)3, 1, 78), 1, this.CardNumber, 0, 0, 0);
				DB.Element e = _db[portKey];

				if (e.Binary[2] == 3)
				{
					int SupPanelSlot = e.Binary[3];
					return _db[new Key(31, TrunkItem, 1+SupPanelSlot)][0];
				}

				
				return "0";
			} 
		}

        public string ComponentNo
        {
            get { return _component == null ? "0" : _component.Component.ToString(); }
        }

		/// <summary>
		/// Walks field descriptions from the record's first, advancing field times, so field 5
		/// yields the sixth description, matching the indexes passed to getFieldValue.
		/// </summary>
		private FieldMetadata getFieldMetadata(int field)
		{
			// Attendant records and undefined ports expose no field descriptions.
			FieldMetadata fm = _key==null || _key.Item==AttendantItem ? null : _db[_key].Metadata.FirstField;
			
			for (int f=0; f<field; f++) if (fm != null) _db[_key].getNextField(ref fm);
			// A field 6 named Visual is hidden, so Parameter1Metadata returns null for it.
			if (fm != null && field==6 && fm.Name=="Visual") return null;
			
			return fm;  
		}

		/// <summary>
		/// Decodes the requested class text into a scratch byte; nothing happens when it equals the
		/// current class. Switching to None clears the access number and the record and drops the
		/// key, and switching between classes frees the old record before definePort writes the new
		/// one. The class byte is stored last, only after the record work returned without
		/// throwing.
		/// </summary>
		private void changeDeviceClass(string value)
		{
    		byte[] deviceClass = new byte[1];
			this.DeviceClassMetadata.InjectText(deviceClass, 0, value);

			if (deviceClass[0] != _deviceClass[0])
			{
				if (deviceClass[0] == Unused)
				{
					if (_key!=null)
					{  
						this.clearAccessNumber();
						this.clearDefinition(_key);
						_key = null;
					}
				}
				else
				{
					if (_deviceClass[0] != Unused)	{ clearDefinition(_key); 	_key = definePort(deviceClass[0]);}
					else							_key = definePort(deviceClass[0]);
				}

				_deviceClass[0] = deviceClass[0];
			}
		}

		/// <summary>
		/// For an attendant key only this port's unit slot, taken from _deviceClass[1], is zeroed;
		/// other records get Unused in the 4-bit field at bit 16, which the constructor reads back
		/// as undefined. A station whose subclass byte 4 is 0 also loses its attendant record, and
		/// the list is re-sorted.
		/// </summary>
		private void clearDefinition(Key k)
		{ 
			DB.Element e = _db[k];
			byte[] b = e.Binary;

			try
			{
				// Notifications stay deferred during the edit and are restored in finally even if
				// an edit throws.
				e.DeferChangeNotifications = true;
			
				if (k.Item == AttendantItem)
				{
					int unit = _deviceClass[1];
					b[2+2*unit] = 0;
					b[3+2*unit] = 0;
				}
				else
				{
					ByteArrays.BE.SetIntBits(b, 16, 4, Unused);

					if (k.Item == StationItem && b[4] == 0) 
					{
						this.removeAttendantDefinition(this.getLogicalNumber());
						this.sortAttendantByLogicals();
					}
				}
			}
			finally
			{
				e.DeferChangeNotifications = false;
			}
		}

		/// <summary>
		/// Acts only in the Europe country variant: resets Key(10, 2, logical) for stations or
		/// Key(11, 2, logical) for trunks; logical 0 and other classes are skipped.
		/// </summary>
		private void clearAccessNumber()
		{
			if (_key!=null && _db.Metadata.Version.Country == CountryCode.Europe)
			{
				if(_key.Item == StationItem   && _key.E1>0) _db[new Key(10, 2, _key.E1)].SetToDefault();
				else if(_key.Item == TrunkItem && _key.E1>0) _db[new Key(TrunkItem, 2, _key.E1)].SetToDefault();
			}
		}

		/// <summary>
		/// Writes the component's record: field 0 takes the first choice of its first field's enum,
		/// then bytes 0-3 get system, card, circuit and component type, each cast to a byte so only
		/// the low 8 bits remain.
		/// </summary>
		private Key definePort(byte deviceClass)
		{
			Key k = new Key(1, _component.Item, _component.Logical);
			DB.Element aa = _db[k];

			try
			{
				aa.DeferChangeNotifications = true;
			
				aa[0] = ((Selectable)_db[k].Metadata.FirstField).EnumItems[0].Name;

				aa.Binary[0] = (byte)_system;
				aa.Binary[1] = (byte)_card.ID;
				aa.Binary[2] = (byte)_circuit;

				aa.Binary[3] = (byte)_component.ComponentType;
			}
			finally
			{
				aa.DeferChangeNotifications = false;
			}
			return k;
		}

		/// <summary>
		/// Scans attendant records 1 to capacity for one in use (byte 0 or 1 non-zero) and claims
		/// its first of six slots whose card byte is 0, storing the slot in _deviceClass[1].
		/// Returns that record's key, or null when no slot is free.
		/// </summary>
		private Key defineAttendantUnit()
		{
			this.clearAccessNumber();

			Key k  = null;
			DB.Element aa = null;

			for (int a=1; a<=_db.Metadata.Capacity.Attendants; a++)
			{
				k = new Key(1, BeginPortDefinition.AttendantItem, a);
				aa = _db[k];

				if (aa.Binary[0] != 0 || aa.Binary[1] != 0)
				{
					for (int u=0; u<6; u++)
					{
						if (aa.Binary[2*u+2] == 0)
						{
							try
							{
								aa.DeferChangeNotifications = true;
									
								_deviceClass[1] = (byte)u;
								aa.Binary[2+2*u] = (byte)_card.ID;
								aa.Binary[3+2*u] = (byte)_circuit;
							}
							finally
							{
								aa.DeferChangeNotifications = false;
							}
							return k;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Copies the current record byte for byte into the record at targetLogical of the same
		/// item and returns its key; the source record is not touched here.
		/// </summary>
		private Key copyDefinition(int targetLogical)
		{
			Key k = new Key(1, _key.Item, targetLogical);
			DB.Element aa = _db[k];
			DB.Element bb = _db[_key];

			byte[] a = aa.Binary;
			byte[] b = bb.Binary;

			try
			{
				aa.DeferChangeNotifications = true;

				Array.Copy(b, a, b.Length);
			}
			finally
			{
				aa.DeferChangeNotifications = false;
			}
			return k;
		}

		/// <summary>
		/// Attendant ports move to another attendant record. Other ports parse value with
		/// Int32.Parse, which throws on non-numeric text, and, when it differs, copy into the
		/// target, free the old record and re-key. The move goes ahead only when the target's byte
		/// 3 is non-zero; otherwise an ArgumentException is thrown and nothing changes.
		/// </summary>
		private void changeLogicalNumber(string value)
		{
			if (_key.Item == AttendantItem)
			{
				this.changeAttendantUnitLogical(value);
			}
			else
			{
				int lg = Int32.Parse(value);

				if (_key.E1 != lg)
				{
					int item = getItemNumber(_deviceClass[0]); 
					if (_db[new Key(1, item, lg)].Binary[3] != 0)
					{
						Key k = copyDefinition(lg);
						clearDefinition(_key);
						_key = k;
					}
					else
					{
						string e = string.Format("Logical {0} already exists. Changing to Logical {1}", lg, _key.E1);	
						throw new ArgumentException(e);
					}
				}
			}
		}

		/// <summary>
		/// Finds the attendant record whose field 0 text equals value and moves this port's slot
		/// there: the old slot is cleared first, Channel 2 and BLF keep their slot index, and DSS
		/// units take the first free slot 0-3. With no free DSS slot nothing is written but the key
		/// still moves; with no matching record nothing changes.
		/// </summary>
		private void changeAttendantUnitLogical(string value)
		{
			for (int a=1; a<=_db.Metadata.Capacity.Attendants; a++)
			{
				Key k = new Key(1, BeginPortDefinition.AttendantItem, a);
				DB.Element aa = _db[k];
								
				string A = aa[0];
				if (A == value)
				{
					clearDefinition(_key);
					try
					{
						aa.DeferChangeNotifications = true;

						int UP = _deviceClass[1];
						if (UP == Channel2 || UP == BLF)
						{
							aa.Binary[2+2*UP] = (byte)_card.ID;
							aa.Binary[3+2*UP] = (byte)_circuit;
						}
						else
						{
							for (UP=0; UP<=3; UP++)
							{
								if (aa.Binary[2*UP+2] == 0)
								{
									_deviceClass[1] = (byte)UP;
									aa.Binary[2+2*UP] = (byte)_card.ID;
									aa.Binary[3+2*UP] = (byte)_circuit;
									break;
								}
							}
						}
					}
					finally
					{
						aa.DeferChangeNotifications = false;
					}

					_key = k;

					break;
				}
			}
		}

		/// <summary>
		/// Moves this port from slot oldUnit to unit inside the attendant record whose field 0
		/// matches the component's logical; DSS 1 to BLF clears bytes 2-3 and writes bytes 12-13.
		/// </summary>
		private void changeAttendantUnitSubClass(int oldUnit, int unit)
		{
			string s = getLogicalNumber();
	
			for (int a=1; a<=_db.Metadata.Capacity.Attendants; a++)
			{
				Key k = new Key(1, BeginPortDefinition.AttendantItem, a);
				DB.Element aa = _db[k];
								
				string A = aa[0];

				if (A == s)
				{
					aa.Binary[2+2*oldUnit] = 0;
					aa.Binary[3+2*oldUnit] = 0;

					try
					{
						aa.DeferChangeNotifications = true;

						aa.Binary[2+2*unit] = (byte)_card.ID;
						aa.Binary[3+2*unit] = (byte)_circuit;
					}
					finally
					{
						aa.DeferChangeNotifications = false;
					}

					break;
				}
			}
		}


	/// <summary>
	/// Clears the parameter word, then dispatches on item: stations may add or remove attendant
	/// records, attendant units decode the new function into _deviceClass[1] and move slots, and
	/// other items write field 4. Needs a defined port, since _key is dereferenced.
	/// </summary>
	private void changeSubClass(string value)
		{
			this.clearParmeterBits();

			switch (_key.Item)
			{
				case 9: this.changeStationSubClass(value); break;

				case 15: 
					
					int oldUnit = _deviceClass[1];
					AttendantFunctionField.InjectText(_deviceClass, 0, value);
					this.changeAttendantUnitSubClass(oldUnit, this._deviceClass[1]);
					break;

				default: _db[_key][4]  = value; break;
			}
		}

		/// <summary>
		/// Zeroes the 16-bit value at byte offset 6 of non-attendant records before a function or
		/// definition change.
		/// </summary>
		private void clearParmeterBits()
		{
			if (_key.Item != AttendantItem) ByteArrays.BE.SetInt16(_db[_key].Binary, 6, 0);
		}

		/// <summary>
		/// Only a change to or from subclass 0 matters: leaving 0 removes the station's attendant
		/// record, entering 0 adds one, and either case re-sorts. A change between two non-zero
		/// values only rewrites field 4.
		/// </summary>
		private void changeStationSubClass(string value)
		{
			DB.Element aa = _db[_key];
			byte oldSC = aa.Binary[4];
			aa[4] = value;

			if (oldSC == 0 || aa.Binary[4] == 0)
			{
				if (aa.Binary[4] != oldSC)
				{
					string logical = this.getLogicalNumber();
					
					if (oldSC == 0)
					{
						this.removeAttendantDefinition(logical);
						this.sortAttendantByLogicals();
					}
					else 
					{
						this.addAttendantDefinition(logical);
						this.sortAttendantByLogicals();
					}
				}
			}
		}
	
		/// <summary>
		/// Zeroes every byte of the first attendant record whose field 0 (Station is 0) equals
		/// logical.
		/// </summary>
		private void removeAttendantDefinition(string logical)
		{
			for (int a=1; a<=_db.Metadata.Capacity.Attendants; a++)
			{
				Key k = new Key(1, BeginPortDefinition.AttendantItem, a);
				DB.Element aa = _db[k];
				byte[] aList = aa.Binary;

				if (logical == aa[BeginPortDefinition.Station])
				{
					try
					{
						aa.DeferChangeNotifications = true;
						Array.Clear(aList, 0, aList.Length);
					}
					finally
					{
						aa.DeferChangeNotifications = false;
					}
					break;
				}
			}
		}

		/// <summary>
		/// Returns early if the logical is found before a free record; otherwise writes it into the
		/// first record whose field 0 reads "0". With no free record nothing is added.
		/// </summary>
		private void addAttendantDefinition(string logical)
		{
			for (int a=1; a<=_db.Metadata.Capacity.Attendants; a++)
			{
				Key k = new Key(1, BeginPortDefinition.AttendantItem, a);
				DB.Element aa = _db[k];
				string s = aa[BeginPortDefinition.Station];

				if (logical == s) return;

				if (0 == String.CompareOrdinal(s, "0"))
				{
					aa[BeginPortDefinition.Station] = logical;
					return;
				}
			}
		}

		/// <summary>
		/// Orders attendant records by the little-endian 16-bit value at offset 0, mapping 0 to
		/// 32767 so empty records sort last: 5 against 0 compares 5 with 32767 and returns -32762.
		/// </summary>
		class PortComparer : IComparer
		{
			//
			// IComparer members
			//
			int IComparer.Compare(object o1, object o2)
			{			
				int a1 = ByteArrays.LE.GetInt16((byte[])o1, 0);
				int a2 = ByteArrays.LE.GetInt16((byte[])o2, 0);

				if (a1==0) a1=32767;
				if (a2==0) a2=32767;

				if (a1!=a2) return a1-a2;
				return 0;
			}
		}

		/// <summary>
		/// Clones every attendant record, sorts the clones, then writes them back into records 1 to
		/// capacity; the clones matter because writing in place would overwrite records not yet
		/// read.
		/// </summary>
		private void sortAttendantByLogicals()
		{
			int max = _db.Metadata.Capacity.Attendants;
			ArrayList aList = new ArrayList(max);

			for (int a=1; a<=max; a++)
			{
				Key k = new Key(1, BeginPortDefinition.AttendantItem, a);
				DB.Element aa = _db[k];
				
				aList.Add(((byte[])aa.Binary.Clone()));
			}

			aList.Sort(new BeginPortDefinition.PortComparer());

			for (int a=1; a<=max; a++)
			{					
				Key k = new Key(1, BeginPortDefinition.AttendantItem, a);
				DB.Element aa = _db[k];
				byte[] bytes = aa.Binary;

				aa.DeferChangeNotifications = true;
				try
				{
					Array.Copy((byte[])aList[a-1], bytes, bytes.Length);
				}
				finally
				{
					aa.DeferChangeNotifications = false;
				}
			}
		}

		private void changeSubSubClass(string value)
		{
			this.clearParmeterBits();
			this.setFieldValue(5, value);
		}

		/// <summary>
		/// Inverse of getDeviceClass; unknown codes, including Unused, map to item 0.
		/// </summary>
		static int getItemNumber(int deviceClass)
		{
			switch (deviceClass)
			{
				case 0: return StationItem;
				case 1: return TrunkItem;	
				case 2: return MiscItem;
                case 8: return AttendantItem;
			}
			return 0;
		}

		private FieldMetadata getLogicalMetadata(int deviceClass)
		{
			switch (deviceClass)
			{
				case 0: return BeginPortDefinition.StationLogicalField;
				case 1: return BeginPortDefinition.TrunkLogicalField;
				case 2: return BeginPortDefinition.MiscLogicalField;
				case 8: return this.getAttendantLogicalField();
			}
			return null;
		}

		/// <summary>
		/// Built fresh on each call: one choice per attendant record whose field 0 isn't "0",
		/// valued by record index and labelled with that logical; the default ends on the last such
		/// record.
		/// </summary>
		private FieldMetadata getAttendantLogicalField()
		{
			EnumMetadata em = new EnumMetadata("Logical", 0, 16, 1, new EnumItem[0]);

			for (int a=1; a<=_db.Metadata.Capacity.Attendants; a++)
			{
				Key k = new Key(1, BeginPortDefinition.AttendantItem, a);
				string s = _db[k][BeginPortDefinition.Station];

				if (s != "0"){ em.EnumItems.Add(new EnumItem(a, s)); em.EnumItems.Default = a;}
			}

			return em;
		}

		static byte getDeviceClass(int itemNumber)
		{
			switch (itemNumber)
			{
				case StationItem:	return Station;
				case TrunkItem:		return Trunk;
				case MiscItem:		return Misc;
				case AttendantItem:	return AttendantUnit;
			}
			return Unused;
		}

		/// <summary>
		/// Attendant units use the fixed unit enum; other classes use the record's field 4
		/// description, which is null for an undefined port.
		/// </summary>
		private FieldMetadata getFunctionMetadata(int deviceClass)
		{
			FieldMetadata fm;
			
			switch (deviceClass)
			{
                case AttendantUnit: fm = AttendantFunctionField; break;
				default:			fm = this.getFieldMetadata(4);  break;
			}

			return fm;
		}

		private string getLogicalNumber()
		{
			// Taken from the component rather than the record; null without a component.
			return _component == null ? null : _component.Logical.ToString();
		}

		private string getSubClass()
		{
			return _key == null ? null : _key.Item == AttendantItem ? BeginPortDefinition.AttendantFunctionField.ExtractText(_deviceClass, 0) : _db[_key][4];
		}

		private string getFieldValue(int field)
		{
			return _key == null || _key.Item == AttendantItem ? null: _db[_key][field];
		}

		private void setFieldValue(int field, string value)
		{
			if (_key!=null && _key.Item!=AttendantItem) _db[_key][field] = value;
		}

		/// <summary>
		/// True only when there is a key, the class text is Station and subclass byte 4 is 7.
		/// </summary>
		private bool isVeldenexWireless()
		{
			if (_key == null)
				return false;
			DB.Element ee = _db[_key];
			return (this.DeviceClass == "Station" && ee.Binary[4] == 7);
		}
		
		public int ID
		{
			// Identifies the object by card number, so circuits on one card report the same ID.
			get { return CardNumber; }
		}
	}

    /// <summary>
    /// Exposes an element's first thirteen fields by position, reading and writing the database on
    /// each access.
    /// </summary>
    public class ElementWrapper : IObjectID
    {
        private readonly Database _db;
        private readonly int _index;
        private readonly Key _value;

        public ElementWrapper(Database db, Key k)
        {
            _db = db;
            _value = k;
            // Index is the deepest non-zero key dimension: E1=3, E2=5, E3=E4=0 gives 5.
            int ind = k.E4;
            if (ind == 0)
                ind = k.E3;
            if (ind == 0)
                ind = k.E2;
            if (ind == 0)
                ind = k.E1;
            _index = ind;
        }

        public int ID
        {
            get { return _index; }
        }

        public int Index
        {
            get { return _index; }
        }
       
        public Key Key
        {
            get { return _value; }
        }
        public int E1
        {
            get { return _value.E1; }
        }

        public int E2
        {
            get { return _value.E2; }
        }

        public int E3
        {
            get { return _value.E3; }
        }


        public int E4
        {
            get { return _value.E4; }
        }

		public string FirstField
		{
            get { return _db[_value][0]; }
            set { _db[_value][0] = value; }
		}
           
        public string SecondField
		{
            get { return _db[_value][1]; }
            set { _db[_value][1] = value; }
		}

        public string ThirdField
		{
            get { return _db[_value][2]; }
            set { _db[_value][2] = value; }
		}

        public string FourthField
		{
            get { return _db[_value][3]; }
            set { _db[_value][3] = value; }
		}

        public string FifthField
		{
            get { return _db[_value][4]; }
            set { _db[_value][4] = value; }
		}
           
        public string SixthField
		{
            get { return _db[_value][5]; }
            set { _db[_value][5] = value; }
		}

        public string SeventhField
		{
            get { return _db[_value][6]; }
            set { _db[_value][6] = value; }
		}

        public string EighthField
		{
            get { return _db[_value][7]; }
            set { _db[_value][7] = value; }
		}

        public string NinthField
		{
            get { return _db[_value][8]; }
            set { _db[_value][8] = value; }
		}

        public string TenthField
		{
            get { return _db[_value][9]; }
            set { _db[_value][9] = value; }   
		}

        public string EleventhField
		{
            get { return _db[_value][10]; }
            set { _db[_value][10] = value; }

		}

        public string TwelvethField
		{
            get { return _db[_value][11]; }
            set { _db[_value][11] = value; }
		}

        public string ThirteenthField
		{
            get { return _db[_value][12]; }
            set { _db[_value][12] = value; }
		}

		public FieldMetadata FirstFieldMetadata
		{
			get { return _db[_value].Metadata.FirstField; }
		}

		/// <summary>
		/// Advances f to the element's next field description; start from FirstFieldMetadata.
		/// </summary>
		public void GetNextField(ref FieldMetadata f)
		{
			 _db[_value].getNextField(ref f);
		}
	}
}
