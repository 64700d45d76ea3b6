/*
 * Reads port records from a Database and turns them into typed station, trunk and port-definition
 * arrays for the rest of the program. Each public getter passes a PortFilter predicate to one
 * shared scan, getDefinedPorts. That scan reads one of three record layouts, chosen by the
 * database's country code and by whether the ECS item metadata exists, and applies the predicate
 * to each record's function and definition codes. Station results are then reduced to one entry
 * per logical number. Separate mappers arrange the full ECS and classic port tables and the
 * card/circuit begin-port definitions. The only state is the database passed to the constructor;
 * each call reads from it again, so nothing is cached.
 */
namespace Programmer.Models {
	using System;
	using System.Collections;

	using Pelbetro.Data;
	using Pelbetro.DB;
	using Pelbetro.Metadata;
	using FENROREX.Primitives;
	using static FENROREX.Primitives.ByteArrays;

	public class SettingsFactory {
		/// <summary>
		/// Called once per candidate record: function and definition are that record's codes, bytes
		/// is the whole raw record for filters that test extra bits, and isECS says which bit
		/// layout and byte order the bytes use.
		/// </summary>
		private delegate bool PortFilter(int function, int defintion, byte[] bytes, bool isECS);

		private readonly Database _database;

		public SettingsFactory(Database db) {
			_database = db;
		}

		public bool IsECSDatabase() {
			return _database.IsECS();
		}

		/// <summary>
		/// Every station record that passes the port-designation check, reduced to one Station per
		/// distinct logical number.
		/// </summary>
		public Station[] GetStations() {
			return getDefinedStations(isAnything);
		}

		public JaltetraStation[] GetJaltetraStations() {
			return getDefinedJaltetraStations(isAnything);
		}

		/// <summary>
		/// Keeps only records with function code 2, whatever the definition code.
		/// </summary>
		public Station[] GetSLTStations() {
			return getDefinedStations(isSLT);
		}

		public JaltetraStation[] GetJaltetraSLTStations() {
			return getDefinedJaltetraStations(isSLT);
		}

		/// <summary>
		/// Keeps function code 2, or function code 4 with definition 1, 3 or 4.
		/// </summary>
		public Station[] GetSLTorVMLStations() {
			return getDefinedStations(isSLTorVML);
		}

		public Station[] GetDoorPhoneStations() {
			return getDefinedStations(isDoorPhone);
		}

		public JaltetraStation[] GetJaltetraDoorPhoneStations() {
			return getDefinedJaltetraStations(isDoorPhone);
		}

		public Station[] GetAttendantStations() {
			return getDefinedStations(isAttendant);
		}

		public JaltetraStation[] GetJaltetraAttendantStations() {
			return getDefinedJaltetraStations(isAttendant);
		}

		public Station[] GetVeldenexStations() {
			return getDefinedStations(isWireless);
		}

		/// <summary>
		/// Besides the function/definition pair, a one-bit flag in the raw record must be 1.
		/// </summary>
		public Station[] GetIPStations() {
			return getDefinedStations(isIPStation);
		}

		public Station[] GetMenuKTStations() {
			return getDefinedStations(isMenuKTStation);
		}

		public Station[] GetTempoKTStations() {
			return getDefinedStations(isTempoKTStation);
		}

		/// <summary>
		/// Same as GetTempoKTStations but key model 8 is excluded, so only models 9 and 10 remain.
		/// </summary>
		public Station[] GetTempoKTAbove5800Stations() {
			return getDefinedStations(isTempoKTAbove5800Station);
		}

		public Station[] GetIPTempoKTAbove5800Stations() {
			return getDefinedStations(isIPTempoKTAbove5800Station);
		}

		public Station[] GetICONAttendantStations() {
			return getDefinedStations(isICONAttendantStation);
		}

		public Trunk[] GetVirtualCampusTrunks() {
			return getDefinedTrunks(isVirtualCampusTrunk);
		}

		public string[] FindStationExtensionsByKeyPattern(int patternNo) {
			// Only the Jaltetra countries' databases use the JaltetraStation layout; every other
			// country uses the Station layout.
			if (!_database.IsJaltetraBased) {
				return GetStationExtensionsByKeyPattern(patternNo);
			}
			return GetJaltetraStationExtensionsByKeyPattern(patternNo);
		}

		/// <summary>
		/// Int32.Parse throws if KeyAssgn is not a whole number, so a single malformed station
		/// aborts the whole call. Stations with an empty AccessNumber are skipped even when their
		/// pattern matches.
		/// </summary>
		public string[] GetStationExtensionsByKeyPattern(int patternNo) {
			ArrayList extensions = new ArrayList(100);
			foreach (Station station in GetStations()) {
				if (Int32.Parse(station.KeyAssgn) == patternNo) {
					if (station.AccessNumber.Length > 0) {
						extensions.Add(station.AccessNumber);
					}
				}
			}
			return (string[])extensions.ToArray(typeof(string));
		}

		/// <summary>
		/// Same as GetStationExtensionsByKeyPattern for the Jaltetra layout, where Item4 holds the
		/// key pattern and Item2 the extension.
		/// </summary>
		public string[] GetJaltetraStationExtensionsByKeyPattern(int patternNo) {
			ArrayList extensions = new ArrayList(100);
			foreach (JaltetraStation station in GetJaltetraStations()) {
				if (Int32.Parse(station.Item4) == patternNo) {
					if (station.Item2.Length > 0) {
						extensions.Add(station.Item2);
					}
				}
			}
			return (string[])extensions.ToArray(typeof(string));
		}

		public string[] FindStationExtensions() {
			// The layout is chosen here by country code, not by IsJaltetraBased: only HongKong
			// gets the Station layout.
			if (_database.Metadata.Version.Country == CountryCode.HongKong) {
				return GetStationExtensions();
			} else {
				return GetJaltetraStationExtensions();
			}
		}

		public string[] GetStationExtensions() {
			ArrayList extensions = new ArrayList(100);
			foreach (Station station in GetStations()) {
				if (station.AccessNumber.Length > 0) {
					extensions.Add(station.AccessNumber);
				}
			}
			return (string[])extensions.ToArray(typeof(string));
		}

		public string[] GetJaltetraStationExtensions() {
			ArrayList extensions = new ArrayList(100);
			foreach (JaltetraStation station in GetJaltetraStations()) {
				if (station.Item2.Length > 0) {
					extensions.Add(station.Item2);
				}
			}
			return (string[])extensions.ToArray(typeof(string));
		}

		public string[] FindAttendantStationExtensions() {
			if (_database.Metadata.Version.Country == CountryCode.HongKong) {
				return GetAttendantStationExtensions();
			} else {
				return GetJaltetraAttendantStationExtensions();
			}
		}

		/// <summary>
		/// A station counts as an attendant when its key assignment number is above the
		/// KeyTemplates capacity. For example, with 20 templates, 21 is included and 20 is not.
		/// short.Parse throws for values above 32767 or for text that is not numeric.
		/// </summary>
		public string[] GetAttendantStationExtensions() {
			ArrayList extensions = new ArrayList(32);
			foreach (Station station in GetStations()) {
				if (station.AccessNumber.Length > 0) {
					if (short.Parse(station.KeyAssgn) > _database.Metadata.Capacity.KeyTemplates) {
						extensions.Add(station.AccessNumber);
					}
				}
			}
			return (string[])extensions.ToArray(typeof(string));
		}

		public string[] GetJaltetraAttendantStationExtensions() {
			ArrayList extensions = new ArrayList(32);
			foreach (JaltetraStation station in GetJaltetraStations()) {
				if (station.Item2.Length > 0) {
					if (short.Parse(station.Item4) > _database.Metadata.Capacity.KeyTemplates) {
						extensions.Add(station.Item2);
					}
				}
			}
			return (string[])extensions.ToArray(typeof(string));
		}

		public Trunk[] GetTrunks() {
			return getDefinedTrunks(isAnything);
		}

		public JaltetraTrunk[] GetJaltetraTrunks() {
			return getDefinedJaltetraTrunks(isAnything);
		}

		public Trunk[] GetISDNTrunks() {
			return getDefinedTrunks(isISDN);
		}

		public JaltetraTrunk[] GetJaltetraISDNTrunks() {
			return getDefinedJaltetraTrunks(isISDN);
		}

		public Trunk[] GetNetworkEMTieLineTrunks() {
			return getDefinedTrunks(isEMTieLine);
		}

		public JaltetraTrunk[] GetJaltetraTieLineTrunks() {
			return getDefinedJaltetraTrunks(isEMTieLine);
		}

		public Trunk[] GetIPTrunks() {
			return getDefinedTrunks(isIPTrunk);
		}

		/// <summary>
		/// Valid IDs run from 1 to TrunkCount. Anything else returns null instead of throwing. The
		/// trunk is built straight from item 11 without any filter, so it may be an undefined
		/// record.
		/// </summary>
		public Trunk GetTrunkByID(int id) {
			if (id <= 0 || id > _database.TrunkCount) {
				return null;
			}
			return new Trunk(new EcsPortDefinition(11, id, _database), _database);
		}

		/// <summary>
		/// Rows follow the order of GetTempoKTStations. Columns come from the first dimension of
		/// item 4 in class 41, or 0 when that class is missing, which gives an n-by-0 array. Column
		/// j holds group number j + 1.
		/// </summary>
		public StationClass41GroupAssociation[,] GetStationClass41GroupAssociations() {
			Station[] stations = GetTempoKTStations();
			int dim = (_database.Metadata.Classes[41] != null) ? _database.Metadata.Classes[41][4].Dimensions[0] : 0;
			StationClass41GroupAssociation[,] associations = new StationClass41GroupAssociation[stations.Length, dim];
			for (int i = 0; i < stations.Length; ++i) {
				for (int j = 0; j < dim; ++j) {
					associations[i, j] = new StationClass41GroupAssociation(stations[i].ID, j + 1, _database);
				}
			}
			return associations;
		}

		/// <summary>
		/// One row per trunk from GetTrunks and one column per trunk-group capacity. For example, 3
		/// trunks and 16 groups give 48 objects, and [2,0] pairs the third trunk with group 1.
		/// </summary>
		public TrunkGroupAssociation[,] GetTrunkGroupAssociations() {
			Trunk[] stations = GetTrunks();
			int dim = _database.Metadata.Capacity.TrunkGroups;
			TrunkGroupAssociation[,] associations = new TrunkGroupAssociation[stations.Length, dim];
			for (int i = 0; i < stations.Length; ++i) {
				for (int j = 0; j < dim; ++j) {
					associations[i, j] = new TrunkGroupAssociation(stations[i].ID, j + 1, _database);
				}
			}
			return associations;
		}

		public JaltetraTrunkGroupAssociation[,] GetJaltetraTrunkGroupAssociations() {
			JaltetraTrunk[] stations = GetJaltetraTrunks();
			int dim = _database.Metadata.Capacity.TrunkGroups;
			JaltetraTrunkGroupAssociation[,] associations = new JaltetraTrunkGroupAssociation[stations.Length, dim];
			for (int i = 0; i < stations.Length; ++i) {
				for (int j = 0; j < dim; ++j) {
					associations[i, j] = new JaltetraTrunkGroupAssociation(stations[i].ID, j + 1, _database);
				}
			}
			return associations;
		}

		/// <summary>
		/// Counts the item 13 records that pass the port-designation check. On the classic layout,
		/// only records with device type code 2 are counted.
		/// </summary>
		public int GetMiscPortCount() {
			return getDefinedMiscCount(isAnything);
		}

		public IPortDefinition[] GetPortDefinitions() {
			return mapPortDefinitions();
		}

		/// <summary>
		/// Matches function 0 with definition 3. The raw bytes and the ECS flag are not used.
		/// </summary>
		private bool isISDN(int function, int definition, byte[] bytes, bool isECS) {
			return function == 0 && definition == 3;
		}

		private bool isEMTieLine(int function, int definition, byte[] bytes, bool isECS) {
			// && binds tighter than ||, so function 2 matches with any definition code.
			return function == 0 && definition == 7 ||
				   function == 2;
		}

		private bool isAnything(int function, int definition, byte[] bytes, bool isECS) {
			return true;
		}

		private bool isAttendant(int function, int definition, byte[] bytes, bool isECS) {
			return function == 0;
		}

		private bool isSLT(int function, int definition, byte[] bytes, bool isECS) {
			return function == 2;
		}

		private bool isSLTorVML(int function, int definition, byte[] bytes, bool isECS) {
			// Function 4 passes only with definitions 1, 3 or 4; every other function except 2
			// fails.
			switch (function) {
				case 2: {
					return true;
				}
				case 4: {
					switch (definition) {
						case 1: {
							return true;
						}
						case 3: {
							return true;
						}
						case 4: {
							return true;
						}
						default: {
							return false;
						}
					}
				}
				default: {
					return false;
				}
			}
		}

		private bool isDoorPhone(int function, int definition, byte[] bytes, bool isECS) {
			return function == 5;
		}

		private bool isWireless(int function, int definition, byte[] bytes, bool isECS) {
			return function == 7;
		}

		private bool isIPTrunk(int function, int definition, byte[] bytes, bool isECS) {
			// After the code test, one flag bit decides. ECS records read bit 53 little-endian,
			// while classic records read bit 29 big-endian.
			if (function == 0 && (definition == 4 || definition == 7) ||
				function == 2 && definition == 3) {
				if (isECS) {
					return LE.GetIntBits(bytes, 53, 1) == 1;
				} else {
					return BE.GetIntBits(bytes, 29, 1) == 1;
				}
			}
			return false;
		}

		private bool isIPStation(int function, int definition, byte[] bytes, bool isECS) {
			if (function == 2 && definition == 4 ||
				function == 4 && definition == 3) {
				if (isECS) {
					return LE.GetIntBits(bytes, 53, 1) == 1;
				} else {
					return BE.GetIntBits(bytes, 29, 1) == 1;
				}
			}
			return false;
		}

		/// <summary>
		/// Non-ECS records always fail. An ECS record passes when its codes match and the two bits
		/// starting at bit 51 read as the value 2.
		/// </summary>
		private bool isMenuKTStation(int function, int definition, byte[] bytes, bool isECS) {
			if (!isECS) {
				return false;
			}
			return ((function == 0 && (definition == 1 || definition == 2)) ||
					(function == 1 && (definition == 0 || definition == 1))) &&
					LE.GetIntBits(bytes, 51, 2) == 2;
		}

		private bool isTempoKTStation(int function, int definition, byte[] bytes, bool isECS) {
			// The four-bit key model at bit 57 is read only for ECS records; otherwise it stays 0,
			// and the next check rejects those records anyway.
			int keyModel = (isECS) ? LE.GetIntBits(bytes, 57, 4) : 0;

			if (!isECS) {
				return false;
			}
			return ((function == 0 && (definition == 1 || definition == 2)) ||
					(function == 1 && (definition == 0 || definition == 1))) &&
				   (keyModel == 8 || keyModel == 9 || keyModel == 10);
		}

		private bool isTempoKTAbove5800Station(int function, int definition, byte[] bytes, bool isECS) {
			int keyModel = (isECS) ? LE.GetIntBits(bytes, 57, 4) : 0;

			if (!isECS) {
				return false;
			}
			return ((function == 0 && (definition == 1 || definition == 2)) ||
					(function == 1 && (definition == 0 || definition == 1))) &&
				   (keyModel == 9 || keyModel == 10);
		}

		private bool isIPTempoKTAbove5800Station(int function, int definition, byte[] bytes, bool isECS) {
			int keyModel = (isECS) ? LE.GetIntBits(bytes, 57, 4) : 0;

			if (!isECS) {
				return false;
			}
			// Narrower than isTempoKTAbove5800Station: only the pairs (0,2) and (1,1) qualify,
			// still with key model 9 or 10.
			return ((function == 0 && definition == 2) ||
				    (function == 1 && definition == 1)) &&
				   (keyModel == 9 || keyModel == 10);
		}

		private bool isICONAttendantStation(int function, int definition, byte[] bytes, bool isECS) {
			int keyModel = (isECS) ? LE.GetIntBits(bytes, 57, 4) : 0;

			if (!isECS) {
				return false;
			}
			// Only function 0 qualifies here; function 1 records are rejected even with a matching
			// key model.
			if (function == 0 && (definition == 1 || definition == 2)) {
				return keyModel == 9 || keyModel == 10;
			}
			return false;
		}

		private bool isVirtualCampusTrunk(int function, int definition, byte[] bytes, bool isECS) {
			if (!isECS) {
				return false;
			}
			// Needs function 6, definition 0, and the two-bit field at bit 54 equal to 2.
			return function == 6 && definition == 0 &&
				   LE.GetIntBits(bytes, 54, 2) == 2;
		}

		/// <summary>
		/// Collapses runs of records that share a logical number, keeping the first of each run.
		/// Only adjacent duplicates are merged, so this depends on the scan order. The classic path
		/// sorts by logical number; the ECS paths keep index order. For example, logical numbers
		/// 100, 100, 101 give two stations.
		/// </summary>
		private Station[] getDefinedStations(PortFilter filter) {
			ArrayList stationList = getDefinedPorts(filter, _database.Metadata[1][9], 0);
			ArrayList newStationList = new ArrayList(stationList.Count);
			string logicalNumber = string.Empty;
			foreach (IPortDefinition p in stationList) {
				if (p.LogicalNumber != logicalNumber) {
					newStationList.Add(new Station(p, _database));
					logicalNumber = p.LogicalNumber;
				}
			}

			return (Station[])newStationList.ToArray(typeof(Station));
		}

		private JaltetraStation[] getDefinedJaltetraStations(PortFilter filter) {
			ArrayList stationList = getDefinedPorts(filter, _database.Metadata[1][9], 0);
			ArrayList newStationList = new ArrayList(stationList.Count);
			string logicalNumber = string.Empty;
			foreach (IPortDefinition p in stationList) {
				if (p.LogicalNumber != logicalNumber) {
					newStationList.Add(new JaltetraStation(p, _database));
					logicalNumber = p.LogicalNumber;
				}
			}

			return (JaltetraStation[])newStationList.ToArray(typeof(JaltetraStation));
		}

		/// <summary>
		/// Unlike stations, trunks are not deduplicated: each matching record becomes one Trunk, in
		/// scan order.
		/// </summary>
		private Trunk[] getDefinedTrunks(PortFilter filter) {
			ArrayList untypedTrunks = getDefinedPorts(filter, _database.Metadata[1][11], 1);
			Trunk[] typedTrunks = new Trunk[untypedTrunks.Count];
			for (int i = 0; i < untypedTrunks.Count; ++i) {
				IPortDefinition ut = (IPortDefinition)untypedTrunks[i];
				typedTrunks[i] = new Trunk(ut, _database);
			}
			return typedTrunks;
		}

		private JaltetraTrunk[] getDefinedJaltetraTrunks(PortFilter filter) {
			ArrayList untypedTrunks = getDefinedPorts(filter, _database.Metadata[1][11], 1);
			JaltetraTrunk[] typedTrunks = new JaltetraTrunk[untypedTrunks.Count];
			for (int i = 0; i < untypedTrunks.Count; ++i) {
				IPortDefinition ut = (IPortDefinition)untypedTrunks[i];
				typedTrunks[i] = new JaltetraTrunk(ut, _database);
			}
			return typedTrunks;
		}

		/// <summary>
		/// Only the count is needed, so the matched definitions are discarded.
		/// </summary>
		private int getDefinedMiscCount(PortFilter filter) {
			ArrayList untypedTrunks = getDefinedPorts(filter, _database.Metadata[1][13], 2);
			return untypedTrunks.Count;
		}

		/// <summary>
		/// Scans port records in one of three layouts. deviceTypeCode is used only by the classic
		/// layout; callers pass 0 for stations, 1 for trunks and 2 for misc ports.
		/// </summary>
		private ArrayList getDefinedPorts(PortFilter filter, ItemMetadata ecsItem, int deviceTypeCode) {
			if (_database.Metadata.Version.Country == CountryCode.ECSMulti) {
				// The first dimension is the entry count. Keys are 1-based, so the loop runs from
				// 1 to that count inclusive.
				int ecsIndex = ecsItem.Dimensions[0];
				ClassID ecsClassID = ecsItem.Owner.ID;
				int ecsItemID = ecsItem.ID;
				ArrayList outList = new ArrayList(ecsIndex);
				for (int i = 1; i <= ecsIndex; ++i) {
					Key key = new Key(ecsClassID, ecsItemID, i);
					byte[] bytes = _database[key].Binary;
					// Only records whose four-bit designation field at bit 16 is 0 are considered.
					// Function and definition codes are plain bytes 4 and 5.
					int portDesignation = BE.GetIntBits(bytes, 16, 4);
					if (portDesignation == 0) {
						int function = bytes[4];
						int definition = bytes[5];
						if (filter(function, definition, bytes, true)) {
							int kau = bytes[1];
							int port = bytes[2];
							// The record's card byte and circuit byte are resolved against
							// card/circuit metadata, using the item ID and the 1-based index as
							// the component's item and logical number. Records with no match are
							// dropped.
							IPortDefinition p = getBeginPortDefinition(kau, port, ecsItemID, i);
							if (p != null) {
								outList.Add(p);
							}
						}
					}
				}
				return outList;
			} else {
				if (ecsItem != null) {
					int ecsIndex = ecsItem.Dimensions[0];
					ClassID ecsClassID = ecsItem.Owner.ID;
					int ecsItemID = ecsItem.ID;
					ArrayList outList = new ArrayList(ecsIndex);
					for (int i = 1; i <= ecsIndex; ++i) {
						Key key = new Key(ecsClassID, ecsItemID, i);
						byte[] bytes = _database[key].Binary;
						// This layout holds the designation in byte 3 and wraps each match
						// directly as an EcsPortDefinition, with no card lookup.
						int portDesignation = (int)bytes[3];
						if (portDesignation == 0) {
							int function = bytes[4];
							int definition = bytes[5];
							if (filter(function, definition, bytes, true)) {
								IPortDefinition p = new EcsPortDefinition(ecsItemID, i, _database);
								outList.Add(p);
							}
						}
					}
					return outList;
				} else {
					// Classic layout: every class 1 item 3 record, read with the byte order of
					// that item's first field.
					int ccount = _database.Metadata[1][3].Dimensions[0];
					// The bits are counted in the byte order of the port fields: big-endian in a
					// .sdt database, little-endian in a .pbx one.
					EndianAware order = _database.Metadata[new Key(1, 3)].FirstField.Streamer;
					ArrayList portList = new ArrayList(ccount);
					for (int i = 1; i <= ccount; ++i) {
						byte[] bytes = _database[new Key(1, 3, i)].Binary;
						// The first seven bits give the device type. For example, a value of 0
						// marks a station record, as requested by getDefinedStations.
						int deviceType = order.GetIntBits(bytes, 0, 7);
						if (deviceType == deviceTypeCode) {
							int function = order.GetIntBits(bytes, 16, 3);
							int definition = order.GetIntBits(bytes, 19, 3);
							if (filter(function, definition, bytes, false)) {
								int logical = order.GetIntBits(bytes, 7, 9);
								IPortDefinition p = new PortDefinition(i, _database);
								portList.Add(p);
							}
						}
					}
					IComparer comparer = new PortComparer();
					// Sorting by logical number keeps equal numbers together, which
					// getDefinedStations relies on. ArrayList.Sort is not stable, so records with
					// equal numbers may swap.
					portList.Sort(comparer);
					return portList;
				}
			}
		}

		/// <summary>
		/// Compares LogicalNumber as integers, so "9" sorts before "10", unlike string order. It
		/// throws if a logical number is not numeric.
		/// </summary>
		private class PortComparer : IComparer {
			int IComparer.Compare(Object o1, Object o2) {
				int n1 = Int32.Parse(((IPortDefinition)o1).LogicalNumber);
				int n2 = Int32.Parse(((IPortDefinition)o2).LogicalNumber);

				if (n1 != n2) {
					return n1 - n2;
				}

				return 0;
			}
		}

		private IPortDefinition[] mapPortDefinitions() {
			if (IsECSDatabase()) {
				return mapEcsPortDefinitions();
			} else {
				return mapClassicPortDefinitions();
			}
		}

		/// <summary>
		/// One PortDefinition per classic port record, 1-based, whether or not the record is in
		/// use.
		/// </summary>
		private IPortDefinition[] mapClassicPortDefinitions() {
			IPortDefinition[] ports = new IPortDefinition[_database.Metadata[1][3].Dimensions[0]];
			for (int i = 0; i < ports.Length; ++i) {
				IPortDefinition port = new PortDefinition(i + 1, _database);
				ports[i] = port;
			}
			return ports;
		}

		/// <summary>
		/// Builds the full ECS port table. Working slots hold tdmCount TDM ports followed by 12
		/// built-in ports. Defined stations, trunks and misc units overwrite the slot named by
		/// their TDM port number, and attendant units fill only slots that are still undefined. The
		/// output is the TDM slots, then the stations whose TDM number was out of range, then the
		/// 12 built-in ports.
		/// </summary>
		private IPortDefinition[] mapEcsPortDefinitions() {
			int stationCount = _database.StationCount;
			int trunkCount = _database.TrunkCount;
			int tdmCount = _database.TdmPortCount;
			ArrayList externalPorts = new ArrayList();
			IPortDefinition[] ports = new IPortDefinition[tdmCount + 12];

			// Initialize the Array with all TDM Ports
			for (int i = 0; i < tdmCount; ++i) {
				ports[i] = new EcsPortDefinition(i + 1, _database);
			}

			// Initialize the built-in unit
			for (int i = 0; i < 12; ++i) {
				// Built-in port numbers start after twice the TDM count. For example, with
				// tdmCount 64 they are 129 to 140.
				ports[tdmCount + i] = new EcsPortDefinition((2 * tdmCount) + i + 1, _database);
			}

			// First cyle is stations
			for (int i = 1; i <= stationCount; ++i) {
				IPortDefinition p = new EcsPortDefinition(9, i, _database);
				if (p.Defined) {
					int index = p.TdmPortNumber;
					// A station with no usable TDM number is kept aside and placed after the TDM
					// block; trunks outside the range are dropped.
					if (0 < index && index <= tdmCount) {
						ports[index - 1] = p;
					} else {
						externalPorts.Add(p);
					}
				}
			}

			// Second cycle is trunks, data in arrary by now
			for (int i = 1; i <= trunkCount; ++i) {
				IPortDefinition p = new EcsPortDefinition(11, i, _database);
				if (p.Defined) {
					int index = p.TdmPortNumber;
					if (0 < index && index <= tdmCount) {
						ports[index - 1] = p;
					}
				}
			}

			// Third cycle is misc units, data in arrary by now
			for (int i = 1; i <= _database.Metadata.Capacity.MaxMiscPorts; ++i) {
				IPortDefinition p = new EcsPortDefinition(13, i, _database);
				if (p.Defined) {
					int index = p.TdmPortNumber;
					// A misc unit above the TDM range is placed at index - tdmCount - 1; for
					// example, index 70 with tdmCount 64 lands in slot 5.
					if (index <= tdmCount) {
						ports[index - 1] = p;
					} else {
						ports[index - tdmCount - 1] = p;
					}
				}
			}

			// fourth cycle is attendants
			for (int i = 1; i <= _database.Metadata.Capacity.Attendants; i++) {
				foreach (IPortDefinition p in EcsPortDefinition.GetAttendantUnits(i, _database)) {
					int index = p.TdmPortNumber;
					// Anything placed by the earlier cycles wins over an attendant unit with the
					// same TDM number.
					if (!ports[index - 1].Defined) {
						ports[index - 1] = p;
					}
				}
			}
			IPortDefinition[] external = (IPortDefinition[])externalPorts.ToArray(typeof(IPortDefinition));

			// For example, with tdmCount 64 and 3 external stations, the result has 79 entries: 0
			// to 63 TDM, 64 to 66 external, 67 to 78 built-in.
			IPortDefinition[] items = new IPortDefinition[ports.Length + external.Length];
			Array.Copy(ports, 0, items, 0, tdmCount);

			Array.Copy(external, 0, items, tdmCount, external.Length);
			Array.Copy(ports, tdmCount, items, tdmCount + external.Length, 12);
			return items;
		}

		public IPortDefinition[] MapBeginPortDefinitions() {
			// Card 0 means every card.
			return MapBeginPortDefinitions(0);
		}

		/// <summary>
		/// For each card in the card/circuit metadata, or only the one whose ID equals card when
		/// card is positive, reads the card type value from byte 0 of its class 1 item 8 record.
		/// Type 0 yields one definition per circuit index. Otherwise, a card without CardCheck
		/// yields every component of every circuit. A card with CardCheck keeps only component
		/// types whose Card equals the stored type.
		/// </summary>
		public IPortDefinition[] MapBeginPortDefinitions(int card) {
			ArrayList outputList = new ArrayList();
			foreach (CardCircuitMetadata c in _database.Metadata.CardCircuits) {
				if (card <= 0 || c.ID == card) {
					int logCard = c.ID;
					int card1 = (int)(_database[new Key(1, 8, logCard)]).Binary[0];
					if (card1 == 0) {
						int maxCircuits = c.Circuits.Count;
						for (int circuit = 0; circuit < maxCircuits; ++circuit) {
							IPortDefinition p = new BeginPortDefinition(c.ID, circuit, _database);
							outputList.Add(p);
						}
					} else {
						if (c.CardCheck == false) {
							foreach (CircuitMetadata ci in c.Circuits) {
								foreach (ComponentTypeMetadata ct in ci.ComponentTypes) {
									foreach (ComponentMetadata iom in ct.Components) {
										IPortDefinition p = new BeginPortDefinition(iom, _database);
										outputList.Add(p);
									}
								}
							}
						} else {
							// find out which circuits use this card type
							int[] circuitCounts = new int[c.Circuits.Count];
							foreach (CircuitMetadata ci in c.Circuits) {
								int count = 0;
								foreach (ComponentTypeMetadata ct in ci.ComponentTypes) {
									if (ct.Card == card1) {
										circuitCounts[ci.ID] = ++count;
									}
								}
							}

							// Verify that at least one circuit uses the selected card type
							bool foundCircuitUse = false;
							for (int i = 0; i < circuitCounts.Length; ++i) {
								if (circuitCounts[i] > 0) {
									foundCircuitUse = true;
									break;
								}
							}
							if (!foundCircuitUse) {
								// No circuit supports the stored card type, so a single
								// placeholder for circuit 0 is emitted.
								IPortDefinition p = new BeginPortDefinition(c.ID, 0, _database);
								outputList.Add(p);
							} else {
								foundCircuitUse = false;
								int selectCircuit = 0;
								// The first circuit with more than one matching component type is
								// chosen.
								for (selectCircuit = 0; selectCircuit < circuitCounts.Length; ++selectCircuit) {
									if (circuitCounts[selectCircuit] > 1) {
										foundCircuitUse = true;
										break;
									}
								}
								if (foundCircuitUse) {
									// Among the matching types in the chosen circuit, the first
									// one whose first component is Defined supplies all its
									// components. If none is defined, the components of every
									// matching type in that circuit are emitted.
									bool foundBeginPortDef = false;
									CircuitMetadata cct = c.Circuits[selectCircuit];
									foreach (ComponentTypeMetadata ct in cct.ComponentTypes) {
										if (ct.Card == card1) {
											ComponentMetadata component = ct.Components.ToArray()[0];
											IPortDefinition apd = new BeginPortDefinition(component, _database);
											if (apd.Defined) {
												foundBeginPortDef = true;
												foreach (ComponentMetadata iom in ct.Components) {
													IPortDefinition p = new BeginPortDefinition(iom, _database);
													outputList.Add(p);
												}
												break;
											}
										}
									}
									if (!foundBeginPortDef) {
										foreach (ComponentTypeMetadata ct in cct.ComponentTypes) {
											if (ct.Card == card1) {
												foreach (ComponentMetadata iom in ct.Components) {
													IPortDefinition p = new BeginPortDefinition(iom, _database);
													outputList.Add(p);
												}
											}
										}
									}
								} else {
									// Each circuit has at most one matching type, so the matching
									// components of all circuits are emitted.
									foreach (CircuitMetadata ci in c.Circuits) {
										foreach (ComponentTypeMetadata ct in ci.ComponentTypes) {
											if (ct.Card == card1) {
												foreach (ComponentMetadata iom in ct.Components) {
													IPortDefinition p = new BeginPortDefinition(iom, _database);
													outputList.Add(p);
												}
											}
										}
									}
								}
							}							
						}
					}				
				}
			}
			return (IPortDefinition[])outputList.ToArray(typeof(IPortDefinition));
		}

		/// <summary>
		/// Finds the card metadata with the given ID. For card type 0, returns a definition for the
		/// circuit index if it is below the circuit count. Otherwise it searches the circuit with
		/// that ID for a component whose Item and Logical match. Returns null when the card is
		/// missing or nothing matches.
		/// </summary>
		private IPortDefinition getBeginPortDefinition(int card, int circuit, int item, int logical) {
			// find out which card types are used
			int logCard = 0, card1 = 0;
			foreach (CardCircuitMetadata c in _database.Metadata.CardCircuits) {
				if (c.ID == card) {
					logCard = c.ID;
					card1 = (int)(_database[new Key(1, 8, logCard)]).Binary[0];

					// find out which circuits use this card type
					if (card1 == 0) {
						int maxCircuits = c.Circuits.Count;
						for (int i = 0; i < maxCircuits; ++i) {
							if (i == circuit) {
								return new BeginPortDefinition(c.ID, i, _database);
							}
						}
					} else {
						foreach (CircuitMetadata iom in c.Circuits) {
							if (iom.ID == circuit) {
								foreach (ComponentTypeMetadata comp in iom.ComponentTypes) {
									// A component type with Card -1 is accepted whatever CardCheck
									// says; any other type must equal the stored card type and
									// needs CardCheck.
									if (comp.Card == -1 || (c.CardCheck == true && comp.Card == card1)) {
										foreach (ComponentMetadata im in comp.Components) {
											if (im.Item == item && im.Logical == logical) {
												return new BeginPortDefinition(im, _database);
											}
										}
									}
								}
							}
						}
					}
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the number of defined DSS Units
		/// </summary>
		/// <returns>
		/// The number of DSS units that are defined.
		/// </returns>
		public int GetDSSUnitsCount() {
			int defined = 0;
			if (!_database.IsECS()) {
				return defined;
			}
			// Non-ECS databases return 0 before this loop. Each class 1 item 15 record is examined
			// once.
			for (int i = 0; i < _database.Metadata.Classes[1][15].Dimensions[0]; i++) {
				Element element = _database[new Key(1, 15, (i + 1))];
                // A record is considered only when its first little-endian 16-bit value is
                // positive.
                if (LE.GetInt16(element.Binary, 0) > 0) {
					// Six byte pairs at offsets 2 to 13 are checked, so one record adds up to 6.
					// For example, pairs (5,2), (0,0) and (5,9) add 1: the second has card 0 and
					// the third has port 9.
					for (int j = 1; j <= 6; j++) {
						int kau = element.Binary[(j * 2)];
						int port = element.Binary[(1 + (j * 2))];
						if (kau > 0 && kau <= 128 &&
							port < 8) {
							defined++;
						}
					}
				}
			}
			return defined;
		}
	}
}
