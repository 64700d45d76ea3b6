/*
 * Scans a Database for settings that clash or exceed a limit: port numbers, dialled access
 * numbers, IP addresses, IP campus ranges, card types and per-extension key counts. Most checks
 * share one pattern: an add* helper reads one element per key into a Hashtable that maps a value
 * to an inner Hashtable of key-to-value entries, and a check* method then keeps only the groups
 * with more than one entry. Access numbers are indexed under every prefix, so a number that begins
 * another number also counts as a conflict. The key-count methods instead multiply per-template
 * key counts by the number of stations using each template. Each call reads the database afresh
 * and holds no state besides the database reference.
 */
using System;
using System.Collections;
using System.Text;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using FENROREX.Primitives;

namespace Programmer.Models {
	/// <summary>
	/// Holds only the database; each Do* method builds its own tables, so calls do not affect one
	/// another and may run in any order.
	/// </summary>
	public class NumberingCheck {

		private readonly Database _database;

		public NumberingCheck(Database db) {
			this._database = db;
		}

		#region Port Number

		/// <summary>
		/// ecs selects which port layout is read; both feed the same conflict filter, which keeps a
		/// port name only when two or more keys map to it.
		/// </summary>
		public Hashtable DoPortCheck(bool ecs) {
			Hashtable portCheck = ecs ? this.mapECSPortNumbers() : this.mapPELBETROPortNumbers();
			return this.checkNumberConflict(portCheck);
		}

		/// <summary>
		/// Walks port elements (1, 3, n) for n from 1 to MaxPorts + SerialPorts, so serial ports
		/// follow the regular ones in one numbering.
		/// </summary>
		private Hashtable mapPELBETROPortNumbers() {
			Hashtable portCheck = new Hashtable();
			for (int i = 0; i < this._database.Metadata.Capacity.MaxPorts + this._database.Metadata.Capacity.SerialPorts; i++) {
				this.addForPELBETROPortCheck(new Key(1, 3, i + 1), portCheck);
			}

			return portCheck;
		}

		private void addForPELBETROPortCheck(Key key, Hashtable portCheck) {
			Element element = this._database[key];
			// The element packs a 7-bit type, a 9-bit port number and a 3-bit function code, read
			// from bit 0 in the byte order of its fields (little-endian in a .pbx database).
			EndianAware order = element.Metadata.FirstField.Streamer;
			int portTypeCode = order.GetIntBits(element.Binary, 0, 7);
			int portNumber = order.GetIntBits(element.Binary, 7, 9);
			int portFunctionCode = order.GetIntBits(element.Binary, 16, 3);
			// An element with both type and function code zero is treated as unused and skipped.
			if (portTypeCode == 0 && portFunctionCode == 0)
				return;

			// Only types 0 to 2 with a nonzero port number are indexed; the name is type * 1000 +
			// number, e.g. type 2, port 15 gives "2015". A 9-bit number is at most 511, so names
			// of different types never collide.
			if ((portTypeCode == 0 || portTypeCode == 1 || portTypeCode == 2) && portNumber > 0) {
				string portEntryName = ((portTypeCode * 1000) + (portNumber)).ToString();
				// Each name maps to an inner table from Key to name; a name found under two or
				// more keys is what checkNumberConflict later reports.
				if (portCheck.ContainsKey(portEntryName)) {
					Hashtable ht = (Hashtable) portCheck[portEntryName];
					ht.Add(key, portEntryName);
				} else {
					Hashtable ht = new Hashtable();
					ht.Add(key, portEntryName);
					portCheck.Add(portEntryName, ht);
				}
			}
		}

		/// <summary>
		/// Station ports (1, 9, n), trunk ports (1, 11, n) and misc ports (1, 13, n) all go into
		/// one table, so a station and a trunk sharing a number also clash.
		/// </summary>
		private Hashtable mapECSPortNumbers() {
			Hashtable portCheck = new Hashtable();
			for (int i = 0; i < this._database.StationCount; i++) {
				this.addForECSPortCheck(new Key(1, 9, i + 1), portCheck);
			}

			for (int i = 0; i < this._database.TrunkCount; i++) {
				this.addForECSPortCheck(new Key(1, 11, i + 1), portCheck);
			}

			for (int i = 0; i < this._database.Metadata.Capacity.MaxMiscPorts; i++) {
				this.addForECSPortCheck(new Key(1, 13, i + 1), portCheck);
			}

			return portCheck;
		}

		private void addForECSPortCheck(Key key, Hashtable portCheck) {
			Element element = this._database[key];
			// Byte 1 holds the type code and byte 2 the entry number; a type of 0 marks an unused
			// port.
			int portTypeCode    = (int) element.Binary[1];
			int portEntryNumber = (int) element.Binary[2];
			if (portTypeCode > 0) {
				// Type is scaled by 1000; the entry number is a single byte (max 255), so entries
				// of different types never share a key. Example: type 1, entry 12 gives "1012".
				string portEntryName = ((portTypeCode * 1000) + portEntryNumber).ToString();
				if (portCheck.ContainsKey(portEntryName)) {
					Hashtable ht = (Hashtable) portCheck[portEntryName];
					ht.Add(key, portEntryName);
				} else {
					Hashtable ht = new Hashtable();
					ht.Add(key, portEntryName);
					portCheck.Add(portEntryName, ht);
				}
			}
		}

		#endregion

		#region DISA Shortcut Numer

		/// <summary>
		/// Runs only for UK databases that have class 28, and returns each entry of item 1 whose
		/// number starts with "#", keyed by the Key's text. Unlike the other checks it reports
		/// matches rather than clashes; for any other database the table is empty.
		/// </summary>
		public Hashtable DoDISAShortcutConflictCheck() {
			Hashtable numCheck = new Hashtable();
			if (this._database.Metadata.Classes[28] != null && this._database.Metadata.Version.Country == CountryCode.UK && this._database.Metadata.Classes[28] != null) {
				for (int i = 0; i < this._database.Metadata.Classes[28].Items[1].Dimensions[0]; i++) {
					Key key = new Key(28, 1, i + 1);
					string number = this._database[key][0];
					if (number != String.Empty && number.StartsWith("#")) {
						numCheck.Add(key.ToString(), number);
					}
				}
			}

			return numCheck;
		}

		#endregion

		#region Access Number

		/// <summary>
		/// Returns at most one clash: the first prefix group, in Hashtable order, that holds
		/// accessNum and also a stored number equal to the prefix itself.
		/// </summary>
		public Hashtable DoNumberCheck(string accessNum) {
			Hashtable numCheck = this.mapAccessNumbers();
			return this.checkNumberConflict(accessNum, numCheck);
		}

		/// <summary>
		/// Reports every number that begins another stored number or is stored twice.
		/// </summary>
		public Hashtable DoNumberCheck() {
			Hashtable numCheck = this.mapAccessNumbers();
			return this.checkNumberConflict(numCheck);
		}

		/// <summary>
		/// Runs the prefix check over class 35 item 1 alone, and is skipped for CH databases or
		/// when class 35 is absent; these numbers are not compared with those gathered by
		/// mapAccessNumbers.
		/// </summary>
		public Hashtable DoVMNumberCheck() {
			Hashtable numCheck = new Hashtable();
			if (this._database.Metadata.Classes[35] != null && this._database.Metadata.Version.Country != CountryCode.CH && this._database.Metadata.Classes[35] != null) {
				for (int i = 0; i < this._database.Metadata.Classes[35].Items[1].Dimensions[0]; i++) {
					this.addForNumberCheck(new Key(35, 1, i + 1), numCheck);
				}
			}

			return this.checkNumberConflict(numCheck);
		}

		/// <summary>
		/// Collects station numbers (10, 2, n), trunk numbers (11, 2, n), every item of class 7,
		/// class 19 item 1 when present and class 28 item 1 except for CH. All go into one prefix
		/// table, so clashes between different kinds of number are found too.
		/// </summary>
		private Hashtable mapAccessNumbers() {
			Hashtable numCheck = new Hashtable();
			for (int i = 0; i < this._database.StationCount; i++) {
				this.addForNumberCheck(new Key(10, 2, i + 1), numCheck);
			}

			for (int i = 0; i < this._database.TrunkCount; i++) {
				this.addForNumberCheck(new Key(11, 2, i + 1), numCheck);
			}

			foreach (ItemMetadata item in this._database.Metadata.Classes[7].Items) {
				for (int i = 0; i < item.Dimensions[0]; i++) {
					this.addForNumberCheck(new Key(7, item.ID, i + 1), numCheck);
				}
			}

			if (this._database.Metadata.Classes[19] != null) {
				for (int i = 0; i < this._database.Metadata.Classes[19].Items[1].Dimensions[0]; i++) {
					this.addForNumberCheck(new Key(19, 1, i + 1), numCheck);
				}
			}

			if (this._database.Metadata.Classes[28] != null && this._database.Metadata.Version.Country != CountryCode.CH && this._database.Metadata.Classes[28] != null) {
				for (int i = 0; i < this._database.Metadata.Classes[28].Items[1].Dimensions[0]; i++) {
					this.addForNumberCheck(new Key(28, 1, i + 1), numCheck);
				}
			}

			return numCheck;
		}

		/// <summary>
		/// Indexes the number under each of its prefixes: "123" is added under "1", "12" and "123",
		/// each time mapping this key to the full number. An empty number is skipped.
		/// </summary>
		private void addForNumberCheck(Key key, Hashtable numCheck) {
			string number = this._database[key][0];
			if (number != String.Empty) {
				for (int i = 1; i < number.Length + 1; i++) {
					string beginNum = number.Substring(0, i);
					if (numCheck.ContainsKey(beginNum)) {
						Hashtable ht = (Hashtable) numCheck[beginNum];
						ht.Add(key, number);
					} else {
						Hashtable ht = new Hashtable();
						ht.Add(key, number);
						numCheck.Add(beginNum, ht);
					}
				}
			}
		}

		/// <summary>
		/// A group is a clash only when it has two or more entries and one of them is exactly the
		/// prefix. Example: "12" and "123" both sit under "12", and "12" is a full number, so group
		/// "12" is reported; under "1" no entry equals "1", so that group is not.
		/// </summary>
		private Hashtable checkNumberConflict(Hashtable numCheck) {
			Hashtable dupNums = new Hashtable();
			IDictionaryEnumerator dict = numCheck.GetEnumerator();
			while (dict.MoveNext()) {
				string num = (string) dict.Key;
				Hashtable ht = (Hashtable) dict.Value;
				if (ht.Count > 1 && ht.ContainsValue(num)) {
					dupNums.Add(num, ht);
				}
			}

			return dupNums;
		}

		private Hashtable checkNumberConflict(string number, Hashtable numCheck) {
			Hashtable dupNums = new Hashtable();
			IDictionaryEnumerator dict = numCheck.GetEnumerator();
			while (dict.MoveNext()) {
				string num = (string) dict.Key;
				Hashtable ht = (Hashtable) dict.Value;
				if (ht.Count > 1 && ht.ContainsValue(num) && ht.ContainsValue(number)) {
					// for an exact match, return only the occurance in the matched key
					IDictionaryEnumerator matchDict = ht.GetEnumerator();
					while (matchDict.MoveNext()) {
						if ((string) matchDict.Value == num) {
							Console.WriteLine("\tKey: {0}\tNum: {1}", ((Key) matchDict.Key).ToString(), (string) matchDict.Value);
							// The search ends at the first match, so the result maps the prefix to
							// that single Key rather than to a group of keys.
							dupNums.Add(num, matchDict.Key);
							return dupNums;
						}
					}
				}
			}

			return dupNums;
		}

		#endregion

		#region IP Address

		/// <summary>
		/// Gathers IP addresses from five entries of Advanced class (1, 2) item 2 and three of CPU
		/// class (1, 1) item 3, then reports each address held by two or more of these keys.
		/// </summary>
		public Hashtable DoIPAddressCheck() {
			Hashtable ipCheck = new Hashtable();
			for (int i = 0; i < 5; i++) {
				this.addForIPCheck(new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 2, i + 1, 6), ipCheck);
			}

			for (int i = 0; i < 3; i++) {
				this.addForIPCheck(new Key(new ClassID(PelbetroBlock.CPU, 1, 1), 3, i + 1, 1), ipCheck);
			}

			return this.checkIPConflict(ipCheck);
		}

		private void addForIPCheck(Key key, Hashtable ipCheck) {
			string ipAddress = this._database[key][0];
			string emptyIPAddress1 = "   .   .   .   ";
			// Blank addresses are skipped: the empty string, the dotted placeholder, and any text
			// made only of spaces and dots.
			if (ipAddress != emptyIPAddress1 && ipAddress != String.Empty && ipAddress.Trim(' ', '.') != String.Empty) {
				if (ipCheck.ContainsKey(ipAddress)) {
					Hashtable ht = (Hashtable) ipCheck[ipAddress];
					ht.Add(key, ipAddress);
				} else {
					Hashtable ht = new Hashtable();
					ht.Add(key, ipAddress);
					ipCheck.Add(ipAddress, ht);
				}
			}
		}

		/// <summary>
		/// Every member of a group holds the group's own address, so the ContainsValue test always
		/// passes here and Count &gt; 1 alone decides.
		/// </summary>
		private Hashtable checkIPConflict(Hashtable ipCheck) {
			Hashtable dupIPs = new Hashtable();
			IDictionaryEnumerator diht = ipCheck.GetEnumerator();
			while (diht.MoveNext()) {
				string key = (string) diht.Key;
				Hashtable ht = (Hashtable) diht.Value;
				if (ht.Count > 1 && ht.ContainsValue(key)) {
					dupIPs.Add(key, ht);
				}
			}

			return dupIPs;
		}

		#endregion

		#region IP Campus Conflict Check

		/// <summary>
		/// Each row of class 31 item 11, numbered from 1 through its first dimension, gives a
		/// campus, a first and a last number; the result lists first or last numbers used more than
		/// once within the same campus.
		/// </summary>
		public Hashtable DoIPCampusCheck() {
			Hashtable ipCampus = new Hashtable();
			if (this._database.Metadata.Classes[31] != null) {
				for (int i = 1; i <= this._database.Metadata.Classes[31].Items[11].Dimensions[0]; i++) {
					this.addForIPCampusCheck(new Key(31, 11, i), ipCampus);
				}
			}

			return this.checkIPCampusConflict(ipCampus);
		}

		/// <summary>
		/// Adds key under data in a two-level table, creating the inner table on first use; here
		/// the inner keys are strings rather than the Key objects used elsewhere.
		/// </summary>
		private void populateHashtable (Hashtable hash, string data, string key)
		{
			if (hash.ContainsKey(data)) {
				Hashtable localHt = (Hashtable) hash[data];
				localHt.Add(key, data);
			} else {
				Hashtable localHt = new Hashtable();
				localHt.Add(key, data);
				hash.Add(data, localHt);
			}
		}

		private void addForIPCampusCheck(Key dbKey, Hashtable ipCampus) {
			string campusNo = this._database[dbKey][0];
			string initialNo = this._database[dbKey][1];
			string lastNo = this._database[dbKey][2];
			string zeroNo = "0";
			// Each number is recorded under the row key plus "-2" or "-3", so a row whose first
			// and last numbers are equal lands twice under one value and counts as a clash.
			string dbKeyStr = dbKey.ToString();
			// if Campus is 0 then skip
			if (campusNo != zeroNo) {
				if (ipCampus.ContainsKey(campusNo)) {
					Hashtable ht = (Hashtable) ipCampus[campusNo];
					this.populateHashtable(ht, initialNo, dbKeyStr + "-2");
					this.populateHashtable(ht, lastNo, dbKeyStr + "-3");
				} else {
					Hashtable ht = new Hashtable();
					this.populateHashtable(ht, initialNo, dbKeyStr + "-2");
					this.populateHashtable(ht, lastNo, dbKeyStr + "-3");
					ipCampus.Add(campusNo, ht);
				}
			}
		}

		/// <summary>
		/// Flattens the campus, number and rows tables: each number held by two or more row fields
		/// gets one entry keyed campus * 1000 + number, e.g. campus 2, number 15 gives "2015". Both
		/// parts go through Int16.Parse, so non-numeric text throws.
		/// </summary>
		private Hashtable checkIPCampusConflict(Hashtable ipCampus) {
			Hashtable dupCampus = new Hashtable();
			IDictionaryEnumerator diht = ipCampus.GetEnumerator();
			while (diht.MoveNext()) {
				string key = (string) diht.Key;
				Hashtable ht = (Hashtable) diht.Value;
				IDictionaryEnumerator localDECampus = ht.GetEnumerator();
				while (localDECampus.MoveNext()) {
					string campusKey = (string) localDECampus.Key;
					Hashtable campusht = (Hashtable) localDECampus.Value;
					if (campusht.Count > 1) {
						int logicKey = (Int16.Parse(key) * 1000) + Int16.Parse(campusKey);
						string logicKeyStr = logicKey.ToString();
						if (!dupCampus.ContainsKey(logicKeyStr)) {
							dupCampus.Add(logicKeyStr, campusht);
						}
					}
				}
			}

			return dupCampus;
		}

		#endregion	

		#region Card Campus Error 

		/// <summary>
		/// Only for ECS databases with class 31: for each row of Info class (1, 78) item 1 whose
		/// byte 2 is 3, the card code in byte 0 of (1, 8, row) is read, and rows whose code is one
		/// of the five listed values are returned, each mapped to itself.
		/// </summary>
		public Hashtable DoCardCampusCheck()
		{
			Hashtable cardCampus = new Hashtable();
			ClassID cardCampusClassID = new ClassID(PelbetroBlock.Info, 1, 78);	
			Key cardCampusKey = null;	
	
			if(_database.IsECS() && _database.Metadata.Classes[31] != null)
			{			
				for(int i = 1; i <= this._database.Metadata[cardCampusClassID][1].Dimensions[0]; i++)
				{				
					cardCampusKey = new Key(cardCampusClassID, 1, i, 0, 0, 0);

					if (this._database[cardCampusKey].Binary[2] == 3) {

						Key cardDimKey = new Key(1, 8, i);					
						int cardDimCode = this._database[cardDimKey].Binary[0];
						
						const int CARD_WCS_DTE_ST	 = 65;
						const int CARD_WCS_DTE_DTAC	 = 68;
						const int CARD_WCS_AUD_DTAC  = 69;
						const int CARD_WIS_DTE_ST	 = 70;
						
						if (cardDimCode == 48 || cardDimCode == CARD_WIS_DTE_ST || 
							cardDimCode == CARD_WCS_DTE_DTAC ||
							cardDimCode == CARD_WCS_AUD_DTAC ||
							cardDimCode == CARD_WCS_DTE_ST
							)
						{
							cardCampus.Add(i, i);
						}
					}					
				}
			}

			return cardCampus;
		}
		#endregion

		#region ACD, QUE KEY CONTENT Check

		/// <summary>
		/// Counts how many station keys point at each trunk: keys per pattern are found, multiplied
		/// by the stations using that pattern and summed; trunks above 64 are returned as trunk
		/// number to total.
		/// </summary>
		public Hashtable Do_COL_Count()
		{
			Hashtable colCount = new Hashtable();

			// Patterns are numbered from 1, first the key templates (class 14), then the attendant
			// tables (class 15), so slot 0 of the count array stays unused.
			int key_count = this._database.Metadata.Capacity.KeyTemplates + this._database.Metadata.Capacity.Attendants;
			int[] stationcountwithpattern = new int[key_count + 1];

			int maxstation = 0;
			SettingsFactory factory = new SettingsFactory(_database);
			Station[] stations = factory.GetStations();
			if (stations.Length > 0) {
				maxstation = stations[stations.Length - 1].ID;
			}

			// maxstation is the ID of the last station returned, so stations are walked up to that
			// ID rather than by array length. On ECS, ports whose byte 4 is 2 or 4 are left out;
			// otherwise SLT and Message Station devices are.
			for (int station_index = 0; station_index < maxstation; station_index++) {
				if (_database.IsECS()) {
					byte[] portInfo = this._database[new Key(1, 9, station_index+1)].Binary;
					if (portInfo[4] == 2 || portInfo[4] == 4) {
						continue;
					}
				} else if (stations.Length > station_index) {
					string devicefuntion = stations[station_index].Port.DeviceFuntion;
					if (devicefuntion == "SLT" || devicefuntion == "Message Station") {
						continue;
					}
				}

				// The station's pattern number from (10, 12, n) is used directly as an array
				// index, so it must lie between 0 and key_count.
				int key_pattern = Int32.Parse(this._database[new Key(10, 12, station_index+1)][0]);
				stationcountwithpattern[key_pattern]++;
			}

			int trunk_count = this._database.TrunkCount;
			int[] trunkKeyCount = new int[trunk_count + 1];
			int trunk_extension = 0;

			int table_type    = 14;
			int table_max_col = this._database.Metadata.Classes[table_type].Items[1].Dimensions[1];
			for (int key_index = 0; key_index < key_count; key_index++) {
				int[] trunkKeyCountTmp = new int[trunk_count + 1];

				// Once the index passes the key templates, reading switches to class 15 and its
				// own column count, and the table number restarts at 1. Example: with 10
				// templates, key_index 10 reads class 15 table 1.
				if (key_index == this._database.Metadata.Capacity.KeyTemplates) {
					table_type    = 15;
					table_max_col = this._database.Metadata.Classes[table_type].Items[1].Dimensions[1];
				}

				int key_table_no = (key_index < this._database.Metadata.Capacity.KeyTemplates)? key_index + 1 : key_index - this._database.Metadata.Capacity.KeyTemplates + 1;

				for (int key_col = 0; key_col < table_max_col; key_col++) {
					Element element = this._database[new Key(table_type, 1, key_table_no, key_col + 1)];

					// Function code 2 marks a key tied to a trunk whose number is in field 1. Any
					// failure while reading or parsing a column just skips that column.
					try {
						Selectable selectable = (element.Metadata.FirstField as Selectable);
						int key_function = selectable.ExtractSelection(element.Binary, 0).Code;

						if (key_function == 2 && element[1] != null) {
							trunk_extension = Int32.Parse(element[1]);
							if (trunk_extension <= this._database.Metadata.Capacity.MaxTrunks) {
								trunkKeyCountTmp[trunk_extension]++;
							}
						}
					} catch (Exception) {
					}
				}

				for (int trunk_index = 0; trunk_index < trunk_count; trunk_index++) {
					if (trunkKeyCountTmp[trunk_index + 1] != 0) {
						// Example: 3 keys for trunk 5 on a pattern used by 20 stations add 60 to
						// trunk 5.
						int trunk_total = stationcountwithpattern[key_index + 1] * trunkKeyCountTmp[trunk_index + 1];
						trunkKeyCount[trunk_index + 1] += trunk_total;
					}
				}
			}

			for (int trunk_index = 0; trunk_index < trunk_count; trunk_index++) {
				if (trunkKeyCount[trunk_index + 1] > 64) {
					colCount.Add(trunk_index + 1, trunkKeyCount[trunk_index + 1]);
				}
			}

			return colCount;
		}

		/// <summary>
		/// Builds a text report rather than a table: per pattern, the counts of DSS (function 4),
		/// CCV (8 to 10), QUE (13), GRP NIGHT (14) and ABANDON (172) keys with station-weighted
		/// totals; then, per extension, the DSS and CCV keys pointing at it; then CCV counts for
		/// each ring hunt group. Any exception ends the report, and the text built so far is
		/// returned.
		/// </summary>
		public string DoDSS_CCV_ACDQUE_Count()
		{   
			StringBuilder sbContent = new StringBuilder();

			try {
				int key_count = this._database.Metadata.Capacity.KeyTemplates + this._database.Metadata.Capacity.Attendants;
				int[] stationcountwithpattern = new int[key_count + 1];
				
				#region Retrieve Station Pattern Information

				int maxstation = 0;
				SettingsFactory factory = new SettingsFactory(_database);
				Station[] stations = factory.GetStations();
				if (stations.Length > 0) {
					maxstation = stations[stations.Length - 1].ID;	
				}

				
				for (int station_index = 0; station_index < maxstation ; station_index++) {
					if (_database.IsECS()) {
						byte[] portInfo = this._database[new Key(1, 9, station_index+1)].Binary;
						if (portInfo[4] == 2) {
								continue;
						} else if (portInfo[4] == 4) {
							continue;
						}
					} else {
						if (stations.Length > station_index) {
							string devicefuntion;
							devicefuntion = stations[station_index].Port.DeviceFuntion;
							if (devicefuntion == "SLT" ||  devicefuntion == "Message Station") {
								continue;
							}	
						}
					}

					int key_pattern;
					key_pattern     = Int32.Parse(this._database[new Key(10, 12, station_index+1)][0]);
					stationcountwithpattern[key_pattern]++;
				}
				#endregion


				#region Retrieve Number of Trunks Settings
				// Key targets here are station numbers, so the arrays are sized by the highest
				// station ID, or by StationCount when no station is found.
				int trunk_count = (maxstation > 0) ? maxstation : this._database.StationCount;
				int[] trunkKeyCount_dss_ccv = new int[trunk_count + 1];
				int[] trunkKeyCount_ccv = new int[trunk_count + 1];
				Hashtable htKeysWithDSS = new Hashtable();
				Hashtable htKeysWithCCV = new Hashtable();
				int trunk_extension = 0;
				int grandtotal_station_key_dss_ccv = 0;
				int grandtotal_station_key_acdque = 0;
				int grandtotal_station_key_acdgn = 0;
				int grandtotal_station_key_acdab = 0;
				#endregion

				#region Count Station Key where Station Pattern presents with proper trunk

				int table_type         = 14;
				int table_max_col   = this._database.Metadata.Classes[table_type].Items[1].Dimensions[1];
				for (int key_index = 0; key_index < key_count; key_index++) {

					int count_station_key_dss_ccv = 0;
					int count_station_key_ccv = 0;
					int count_station_key_acdque = 0;
					int count_station_key_acdgn = 0;
					int count_station_key_acdab = 0;
					int[] trunkKeyCountTmp = new int[trunk_count + 1];
					int[] trunkKeyCountCCVTmp = new int[trunk_count + 1];

					if(key_index == this._database.Metadata.Capacity.KeyTemplates) {
						table_type   = 15; 
						table_max_col = this._database.Metadata.Classes[table_type].Items[1].Dimensions[1];
					}

					int key_table_no = (key_index < this._database.Metadata.Capacity.KeyTemplates)? key_index + 1 : key_index - this._database.Metadata.Capacity.KeyTemplates +1;
												
					for(int key_col = 0 ; key_col < table_max_col; key_col++) {
						Element element = this._database[new Key(table_type, 1, key_table_no, key_col + 1)];

						try {
							Selectable test = (element.Metadata.FirstField as Selectable);
							int key_function = test.ExtractSelection(element.Binary,0).Code;

							if (key_function == 4) {
								// DSS
								count_station_key_dss_ccv++;
								if (element[1] != null) {
									trunk_extension = Int32.Parse(element[1]);
									if (trunk_extension <= trunk_count) {
										string strTableNo;
										// Each key is named "table.column"; for class 15 the table
										// part is the pattern number key_index + 1, e.g. attendant
										// table 1 after 10 templates is "11.c". The inner table
										// serves as a set, so each key is listed once.
										strTableNo = (table_type==14)? String.Format("{0}.{1}", key_table_no, key_col + 1) : String.Format("{0}.{1}", key_index + 1, key_col + 1);
										trunkKeyCountTmp[trunk_extension]++;
										if( !htKeysWithDSS.ContainsKey(trunk_extension)) {
											Hashtable htTrunk = new Hashtable();
											if ( !htTrunk.ContainsKey(strTableNo))
												htTrunk.Add(strTableNo,null);
												
											htKeysWithDSS.Add(trunk_extension,htTrunk);
									    } else {
											Hashtable htTrunk = (Hashtable) (htKeysWithDSS[trunk_extension]);
											if (!htTrunk.ContainsKey(strTableNo)) {
												htTrunk.Add(strTableNo,null);
										}															
										}
									}
								}
							} else if (key_function == 8 || key_function == 9 || key_function == 10) {
								// CCV
								count_station_key_ccv++;
								if (element[1] != null) {
									trunk_extension = Int32.Parse(element[1]);
									if (trunk_extension <= trunk_count) {	
										trunkKeyCountCCVTmp[trunk_extension]++;
										string strTableNo;
										strTableNo = (table_type==14)? String.Format("{0}.{1}", key_table_no, key_col + 1) : String.Format("{0}.{1}", key_index + 1, key_col + 1);
										if( !htKeysWithCCV.ContainsKey(trunk_extension)) {
											Hashtable htTrunk = new Hashtable();
											if ( !htTrunk.ContainsKey(strTableNo))
												htTrunk.Add(strTableNo,null);
												
											htKeysWithCCV.Add(trunk_extension,htTrunk);
									    } else {
											Hashtable htTrunk = (Hashtable) (htKeysWithCCV[trunk_extension]);
											if (!htTrunk.ContainsKey(strTableNo)) {
												htTrunk.Add(strTableNo,null);
										}	
										}
									}
								}
							} else if (key_function == 13) {
								// QUE
								count_station_key_acdque++;
							} else if (key_function == 14) {
								// GRP. NIGHT
								count_station_key_acdgn++;
							} else if (key_function == 172) {
								// ABANDON
								count_station_key_acdab++;
							}
						} catch (Exception e) {
							Console.WriteLine(e.ToString());
						}
					}

					// Patterns without any of the counted keys add nothing to the text or to the
					// grand totals.
					if (count_station_key_dss_ccv > 0 || count_station_key_ccv  > 0 || count_station_key_acdque > 0 || count_station_key_acdgn > 0 || count_station_key_acdab > 0) {
						sbContent.Append(String.Format("\r\nPattern {0}", (key_index+1))).Append("\r\n");
						sbContent.Append(String.Format("\t\tDSS: {0}, CCV: {1}, QUE: {2}",count_station_key_dss_ccv, count_station_key_ccv, count_station_key_acdque  )).Append("\r\n");
						// DSS and CCV keys share one total; e.g. 2 DSS and 1 CCV on a pattern used
						// by 5 stations give 15.
						int count_station_key_dss_ccv_total = stationcountwithpattern[key_index+1] * (count_station_key_dss_ccv + count_station_key_ccv);
						int count_station_key_acdque_total = stationcountwithpattern[key_index+1] * count_station_key_acdque;
						int count_station_key_acdgn_total = stationcountwithpattern[key_index+1] * count_station_key_acdgn;
						int count_station_key_acdab_total = stationcountwithpattern[key_index+1] * count_station_key_acdab;
						
						sbContent.Append(String.Format("\t\tTotal (DSS+CCV) = Stations using this pattern: {0} * (DSS+CCV) {1} = {2}",stationcountwithpattern[key_index+1],(count_station_key_dss_ccv+count_station_key_ccv),count_station_key_dss_ccv_total)).Append("\r\n");
						sbContent.Append(String.Format("\t\tTotal (QUE)     = Stations using this pattern: {0} * (QUE) {1}     = {2}",stationcountwithpattern[key_index+1],count_station_key_acdque,count_station_key_acdque_total)).Append("\r\n");
						sbContent.Append(String.Format("\t\tTotal (ACD GRP_NIGHT)     = Stations using this pattern: {0} * (GRP_NIGHT) {1}     = {2}",stationcountwithpattern[key_index+1],count_station_key_acdgn,count_station_key_acdgn_total)).Append("\r\n");
						sbContent.Append(String.Format("\t\tTotal (ACD ABANDON)     = Stations using this pattern: {0} * (ABANDON) {1}     = {2}",stationcountwithpattern[key_index+1],count_station_key_acdab,count_station_key_acdab_total)).Append("\r\n");

						grandtotal_station_key_dss_ccv += count_station_key_dss_ccv_total;
						grandtotal_station_key_acdque  += count_station_key_acdque_total;	
						grandtotal_station_key_acdgn += count_station_key_acdgn_total;	
						grandtotal_station_key_acdab += count_station_key_acdab_total;	
					}

					// The per-extension arrays are not weighted by station count: they count keys
					// in patterns, not on stations.
					for (int trunk_index = 0 ; trunk_index < trunk_count; trunk_index++) {							
						trunkKeyCount_dss_ccv[trunk_index + 1] += trunkKeyCountTmp[trunk_index + 1];
						trunkKeyCount_ccv[trunk_index + 1] += trunkKeyCountCCVTmp[trunk_index + 1];
					}
				}

				sbContent.Append(String.Format("\r\nTotal DSS+CCV: = {0}",grandtotal_station_key_dss_ccv));
				sbContent.Append(String.Format("\r\nTotal ACD_QUE: = {0}",grandtotal_station_key_acdque));
				sbContent.Append(String.Format("\r\nTotal ACD_GRP_NIGHT: = {0}",grandtotal_station_key_acdgn));
				sbContent.Append(String.Format("\r\nTotal ACD_ABANDON: = {0}",grandtotal_station_key_acdab));

				sbContent.Append("\r\n\r\nStations used by DSS and CCV Keys\r\n\r\n");
				
				// Extensions whose text is empty are skipped; the 64 limit is tested on the
				// unweighted DSS plus CCV sum.
				for (int station_index = 0 ; station_index < trunk_count; station_index++) {
					string stationId = this._database.GetStationExtensionById(station_index+1);
					if (stationId != String.Empty) {
						int total = trunkKeyCount_dss_ccv[station_index+1] + trunkKeyCount_ccv[station_index+1];
						string strTotal; 
						if (total > 64) {
							strTotal = total + " (Exceeded 64)";
						} else {
							strTotal = total.ToString();
						}
						sbContent.Append(String.Format("\tExt: = {0} Log: {1} DSS = {2}, CCV = {3}, TOTAL = {4}\r\n",
								stationId, 
								(station_index+1), 
								trunkKeyCount_dss_ccv[station_index+1], 
								trunkKeyCount_ccv[station_index+1],
								strTotal
								)
						);
						if (htKeysWithDSS.Contains(station_index+1)) {
							Hashtable ht = (Hashtable) htKeysWithDSS[station_index+1];
							if (ht.Count > 0 ) {

								sbContent.Append("\t\tKey Patterns with DSS containing this Extension: "+ stationId).Append(" = ").Append(ht.Count).Append("\r\n");
								
								IDictionaryEnumerator diht = ht.GetEnumerator();

								sbContent.Append("\t\t");
								while (diht.MoveNext()) {
									string id = (string) diht.Key;
									sbContent.Append(id).Append(", ");
								}
							}
							sbContent.Append("\r\n");
						}
						if (htKeysWithCCV.Contains(station_index+1)) {
							Hashtable ht = (Hashtable) htKeysWithCCV[station_index+1];
							if (ht.Count > 0 ) {

								sbContent.Append("\t\tKey Patterns with CCV containing this Extension: "+ stationId).Append(" = ").Append(ht.Count).Append("\r\n");
								
								IDictionaryEnumerator diht = ht.GetEnumerator();

								sbContent.Append("\t\t");
								while (diht.MoveNext()) {
									string id = (string) diht.Key;
									sbContent.Append(id).Append(", ");
								}
							}
							sbContent.Append("\r\n");
						}
						sbContent.Append("\r\n");
					}
				}

				#endregion

				#region Stations Retrieving a Ring Key containing the CCV keys
				sbContent.Append("\r\n");
				sbContent.Append("All Ring Hunt Group CCV Counts\r\n");
				sbContent.Append("\r\n");

				
				int max_hunt_group      = this._database.Metadata.Capacity.HuntGroups;
				for (int hunt_group_key = 1; hunt_group_key <= max_hunt_group; hunt_group_key++) {
					// Only groups whose byte 0 is 2 are listed; members are read in order until
					// the first 0 extension.
					Element e_hunt_group  = this._database[new Key(8, 1, hunt_group_key)];

					if (e_hunt_group.Binary[0] == 2) { // Ring Hunt
						sbContent.Append(String.Format("\tHunt Grp: {0}",hunt_group_key)).Append("\r\n");

						int cnt = 0;
						for (int pattern_count = this._database.Metadata.Capacity.StationsPerHuntGroup, hunt_station_index = 1; hunt_station_index <= pattern_count; hunt_station_index++) {
							int station_extension = Int32.Parse(this._database[new Key(8, 2, hunt_group_key, hunt_station_index)][0]);
							if (station_extension == 0) break;
							int count = 0;
							int max_trunk = trunkKeyCount_ccv.Length;
							// The member extension is used as an index into the CCV array, so a
							// value at or beyond its length counts as zero.
							int valuehuntgroup = (max_trunk > station_extension)? trunkKeyCount_ccv[station_extension] : 0;
							if (valuehuntgroup > 0 && htKeysWithCCV.Contains(station_extension)) {
								Hashtable ht = (Hashtable) htKeysWithCCV[station_extension];
								if (ht.Count > 0 ) {
									sbContent.AppendFormat("\t\tExt Log:{0} Pattern Counts with CCV for this Ext: {1}\r\n",station_extension, ht.Count);
									IDictionaryEnumerator diht = ht.GetEnumerator();
									sbContent.Append("\t\t\t");
									while (diht.MoveNext()) {
										string id = (string) diht.Key;
										if (id != String.Empty) {
											string[] tableNo = id.Split('.');
											if (tableNo.Length > 1) {
												// The pattern number is the part before the dot, and
												// each listed key adds the number of stations using
												// its pattern, so two keys in one pattern add it
												// twice. Example: keys in patterns 3 and 7 with 4
												// and 6 stations give 10.
												int pattern = Int32.Parse(tableNo[0]);
												count += stationcountwithpattern[pattern];
												sbContent.AppendFormat("P#:{0},S#:{1}, ", pattern, stationcountwithpattern[pattern]);
											}
										}
									}
									sbContent.AppendFormat("\tTotal CCV={0}",count);
								}
								sbContent.Append("\r\n");	
							}
							cnt += count;
						}
						sbContent.Append(String.Format("\r\n\t\tTotal CCV Count: {0}",cnt));
						// The group total is compared with a limit of 32, and a warning line is
						// added when it is exceeded.
						if (cnt > 32) {
							sbContent.Append("\r\n\t\t!!Warning!! Total CCV Counts exceed the Talvolia Limit of 32");
						}
						sbContent.Append("\r\n");
							
					} 
				}
				#endregion
			} catch (Exception) {
			}

			return sbContent.ToString();
		}
		#endregion

		#region ECS EUD Number Checks
		/// <summary>
		/// Gathers five single IP fields and field 2 of 24 rows of Advanced class (1, 2) item 22,
		/// and reports addresses shared by two or more of them, with the same blank rules as
		/// DoIPAddressCheck.
		/// </summary>
		public Hashtable DoEUIPAddressCheck() {
			Hashtable ipCheck = new Hashtable();
			this.addForIPCheck(new Key(new ClassID(PelbetroBlock.CPU, 1, 1), 3, 2, 1), ipCheck);
			this.addForIPCheck(new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 2, 2, 6), ipCheck);
			this.addForIPCheck(new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 21, 2, 6), ipCheck);
			this.addForIPCheck(new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 13, 1, 5), ipCheck);
			this.addForIPCheck(new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 13, 1, 6), ipCheck);
			for (int i = 0; i < 24; i++) {
				this.addForIPCheck(new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 22, i + 1, 2), ipCheck);
			}

			return this.checkIPConflict(ipCheck);
		}

		/// <summary>
		/// Returns true when the local range (item 24) or the ETS range (item 25) is reversed or
		/// the two overlap, and false when all four values are 0. Example: local 100 to 199 and ETS
		/// 150 to 250 overlap because 150 lies in the local range.
		/// </summary>
		public bool EUPhoneNumberCheck() {
			Key localNumStart = new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 24, 1, 2);
			Key localNumEnd   = new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 24, 1, 3);
			Key etsNumStart   = new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 25, 1, 2);
			Key etsNumEnd     = new Key(new ClassID(PelbetroBlock.Advanced, 1, 2), 25, 1, 3);
			// Int32.Parse throws on text that is not a number, and this method does not catch it.
			int localStart = Int32.Parse(this._database[localNumStart][0]);
			int localEnd   = Int32.Parse(this._database[localNumEnd][0]);
			int etsStart   = Int32.Parse(this._database[etsNumStart][0]);
			int etsEnd     = Int32.Parse(this._database[etsNumEnd][0]);
			if (localStart == 0 && localEnd == 0 && etsStart == 0 && etsEnd == 0) {
				return false;
			} else {
				if (localStart > localEnd) {
					return true;
				} else if (etsStart > etsEnd) {
					return true;
				} else if (localStart >= etsStart && localStart <= etsEnd) {
					return true;
				} else if (localEnd >= etsStart && localEnd <= etsEnd) {
					return true;
				} else if (etsStart >= localStart && etsStart <= localEnd) {
					return true;
				} else if (etsEnd >= localStart && etsEnd <= localEnd) {
					return true;
				} else {
					return false;
				}
			}
		}

		#endregion
	}
}
