/*
 * Builds metadata trees for sequence-table steps and programmable-key records. Each field is
 * placed by a position and a width, and every width here is 16. Each builder returns an
 * EnumMetadata whose items carry dependent fields, so the code chosen at position 0 decides which
 * further fields apply. The key builders send every item through newKeyItem, which adds an
 * abbreviation, a group label and a resource description. Helper methods build numbered choice
 * lists with an extra ALL, ANY or OPT entry, sized from the Capacity. newClass14KeyConfiguration
 * filters the general key list, so the two lists stay linked.
 */
using System;
using System.Resources;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using FENROREX.Primitives;

namespace Pelbetro.Metadata._00000b05_00000000_00000002
{
	public partial class DatabaseMetadataFactory
	{
		/// <summary>
		/// Describes one sequence-table step, where the Action code at position 0 chooses which
		/// parameter fields follow. Positions 16, 32 and 48 let an item hold up to three parameters
		/// side by side. For example, Play MSG reads its three message numbers from those three
		/// positions.
		/// </summary>
		internal static FieldMetadata newSequenceTableConfiguration(Capacity c)
		{
			// Bins are numbered from zero, so the highest bin is one less than the count; with
			// SpeedDials = 1000 the Bin Number range is 0..999.
			var max_bin = c.SpeedDials - 1;
			// The fourth and fifth arguments bound the value (0..30 here), and in every field of
			// this file the sixth equals the lower bound.
			var _1stMessageNumber = new IntegerMetadata("1st Message Number", 16, 16, 0, 30, 0);
			var _2ndMessageNumber = new IntegerMetadata("2nd Message Number", 32, 16, 0, 30, 0);
			var _3rdMessageNumber = new IntegerMetadata("3rd Message Number", 48, 16, 0, 30, 0);
			// This Hunt Group No. has a fixed 47..50 range and is used only by Auto Attendant
			// Queue. _huntGroupNumber below spans 0..HuntGroups and serves Forward to Hunt Group.
			var huntGroupNumber = new IntegerMetadata("Hunt Group No.", 16, 16, 47, 50, 47);
			var speedConversionNumber = new IntegerMetadata("Conversion Number (Class 35)", 32, 16, 1, 999, 1);
			// The two duration fields differ only in position. The MOH types and Auto Attendant
			// Queue put the duration at 48 because other fields of theirs sit at 32. Delay Que has
			// no other parameter and uses 32.
			var durationTime48 = new IntegerMetadata("Duration time in seconds", 48, 16, 0, 999, 0);
			var durationTime32 = new IntegerMetadata("Duration time in seconds", 32, 16, 0, 999, 0);
			var mohSourceNumber = new IntegerMetadata("ACD MOH source number", 32, 16, 0, 8, 0);
			// The upper bounds of these forwarding targets come from the Capacity, so the valid
			// range follows the system size, for example 0..MaxStations.
			var stationNumber = new IntegerMetadata("Extension Station No.", 16, 16, 0, c.MaxStations, 0);
			var _huntGroupNumber = new IntegerMetadata("Hunt Group No.", 16, 16, 0, c.HuntGroups, 0);
			var acdGroupNumber = new IntegerMetadata("ACD Group No.", 16, 16, 0, c.AcdGroups, 0);
			var csTableNumber = new IntegerMetadata("Call Sequence Table No.", 16, 16, 0, c.AcdCallSequenceTables, 0);
			var boxNumber = new IntegerMetadata("Box No.", 32, 16, 0, 10, 0);
			var trunkGroupNumber = new IntegerMetadata("Trunk Group No.", 16, 16, 0, c.TrunkGroups, 0);
			var binNumber = new IntegerMetadata("Bin Number", 32, 16, 0, max_bin, 0);

			// MOH and Delay/Answer nest a second EnumMetadata at position 16, so the selected type
			// code decides whether a duration follows, plus a source number for ACD MOH.
			// durationTime48 is one instance shared by the three MOH types and Auto Attendant
			// Queue.
			return new EnumMetadata("Action", 0, 16,
				new EnumItem(0, "Nothing"),
				new EnumItem(1, "Play MSG", _1stMessageNumber, _2ndMessageNumber, _3rdMessageNumber),
				new EnumItem(2, "MOH",
					new EnumMetadata("Type", 16, 16,
						new EnumItem(0, "Silent", durationTime48),
						new EnumItem(1, "System (HWC) MOH", durationTime48),
						new EnumItem(2, "ACD MOH", mohSourceNumber, durationTime48))),
				new EnumItem(3, "Forward to Station", stationNumber),
				new EnumItem(4, "Forward to Hunt Group", _huntGroupNumber),
				new EnumItem(5, "Forward to ACD Group", acdGroupNumber),
				new EnumItem(6, "Go to other box", csTableNumber, boxNumber),
				new EnumItem(7, "Forward with SPD Dial", trunkGroupNumber, binNumber),
				new EnumItem(8, "Disconnect"),
				new EnumItem(9, "Delay/Answer",
					new EnumMetadata("Type", 16, 16,
						new EnumItem(0, "Imm. Que"),
						new EnumItem(1, "Delay Que", durationTime32))),
				new EnumItem(10, "No Operation (Skip)"),
				new EnumItem(11, "Auto Attendant Queue", huntGroupNumber, speedConversionNumber, durationTime48));
		}

		/// <summary>
		/// Items with no parameter still get a dependent field: a ConstantMetadata at position 16,
		/// width 16, where parameterised keys put their value.
		/// </summary>
		private static EnumItem newKeyItem(Int32 code, String name, String abbreviation, String group, ResourceManager rm)
		{
			return newKeyItem(code, name, abbreviation, group, new ConstantMetadata(16, 16), rm);
		}

		private static EnumItem newKeyItem(Int32 code, String name, String abbreviation, String group, FieldMetadata dependent, ResourceManager rm)
		{
			var keyItem = new EnumItem(code, name, dependent);
			keyItem.Abbreviation = abbreviation;
			keyItem.Group = group;
			// The resource key is the item's display name plus "!description", for example
			// "Forward Key!description". ResourceManager.GetString returns null when no such entry
			// exists. Renaming an item changes the key it looks up.
			keyItem.Description = rm.GetString(name + "!description");
			return keyItem;
		}

		/// <summary>
		/// Builds the ACD group choices. Slot 0 is ALL with code AcdGroups + 5, then one item per
		/// group whose code equals its number. With AcdGroups = 4 the codes are 9, 1, 2, 3, 4; with
		/// no groups only ALL remains, coded 5.
		/// </summary>
		private static EnumItem[] newAcdGroupItems(Capacity c)
		{
			var result = new EnumItem[c.AcdGroups + 1];
			result[0] = new EnumItem(c.AcdGroups + 5, "ALL");

			for (var idx = 1; idx < result.Length; idx++)
				result[idx] = new EnumItem(idx, idx.ToString());

			return result;
		}

		/// <summary>
		/// Follows the ACD group pattern, but the wildcard is ANY with code AcdCallSequenceTables +
		/// 3. With 6 tables the codes are 9, then 1..6.
		/// </summary>
		private static EnumItem[] newAcdCalSequenceItems(Capacity c)
		{
			var result = new EnumItem[c.AcdCallSequenceTables + 1];
			result[0] = new EnumItem(c.AcdCallSequenceTables + 3, "ANY");

			for (var idx = 1; idx < result.Length; idx++)
				result[idx] = new EnumItem(idx, idx.ToString());

			return result;
		}

		/// <summary>
		/// Page group list: ALL is coded PageGroups + 5, then come codes 1..PageGroups. With 8
		/// groups that gives 13, then 1..8.
		/// </summary>
		private static EnumItem[] newPageGroupItems(Capacity c)
		{
			var result = new EnumItem[c.PageGroups + 1];
			result[0] = new EnumItem(c.PageGroups + 5, "ALL");

			for (var idx = 1; idx < result.Length; idx++)
				result[idx] = new EnumItem(idx, idx.ToString());

			return result;
		}

		/// <summary>
		/// The trunk group list holds two extra entries before the numbered ones, so from index 2
		/// onward the code is one less than the array index.
		/// </summary>
		private static EnumItem[] newTrunkGroupItems(Capacity c)
		{
			var result = new EnumItem[c.TrunkGroups + 2];
			result[0] = new EnumItem(0, "OPT");
			result[1] = new EnumItem(c.TrunkGroups + 5, "ALL");

			for (var idx = 2; idx < result.Length; idx++)
			{
				// Index 2 maps to trunk group 1. With TrunkGroups = 3 the result is OPT(0),
				// ALL(8), 1, 2, 3.
				var num = idx - 1;
				result[idx] = new EnumItem(num, num.ToString());
			}

			return result;
		}

		/// <summary>
		/// Four-item key list whose Direct Station Signaling Key has an inline 1..MaxStations field
		/// grouped under Station Calls. The general list files the same code under Call Coverage
		/// &amp; DSS.
		/// </summary>
		internal static FieldMetadata newClass16KeyConfiguration(Capacity c, ResourceManager rm)
		{
			return new EnumMetadata("Key Type", 0, 16,
				newKeyItem(0, "None", "NONE", "Features", rm),
				newKeyItem(3, "Trunk Group Key", "FLT", "CO Calls", new EnumMetadata("Trunk Group", 16, 16, newTrunkGroupItems(c)), rm),
				newKeyItem(4, "Direct Station Signaling Key", "DSS", "Station Calls", new IntegerMetadata("Station", 16, 16, 1, c.MaxStations, 1), rm),
				newKeyItem(6, "Paging Group Key", "C-PAGE", "Paging", new EnumMetadata("Page Group", 16, 16, newPageGroupItems(c)), rm));
		}

		/// <summary>
		/// Four-item key list in which Group Park Key takes a value bounded by TrunkGroups. The
		/// general list bounds the same code by ParkOrbits.
		/// </summary>
		internal static FieldMetadata newClass33KeyConfiguration(Capacity c, ResourceManager rm)
		{
			return new EnumMetadata("Key Type", 0, 16,
				newKeyItem(0, "None", "NONE", "Features", rm),
				newKeyItem(1, "Group Park Key", "GPK", "Hold/Park", new IntegerMetadata("Trunk Group", 16, 16, 1, c.TrunkGroups, 1), rm),
				newKeyItem(2, "CO Line Key", "COL", "CO Calls", new IntegerMetadata("Trunk", 16, 16, 1, c.MaxTrunks, 1), rm),
				newKeyItem(3, "Trunk Group Key", "FLT", "CO Calls", new EnumMetadata("Trunk Group", 16, 16, newTrunkGroupItems(c)), rm));
		}

		/// <summary>
		/// Derives its list from the general key list by dropping every item whose group equals
		/// "ATT Features" under exact, case-sensitive string comparison. Items added to the general
		/// list with that group therefore drop out here too.
		/// </summary>
		internal static FieldMetadata newClass14KeyConfiguration(Capacity c, ResourceManager rm)
		{
			// The cast relies on newKeyConfiguration returning an EnumMetadata; any other type
			// would throw InvalidCastException.
			var metadata = (EnumMetadata)newKeyConfiguration(c, rm);
			var items = metadata.EnumItems;

			// Walking a ToArray snapshot keeps the removals below from changing the sequence being
			// enumerated. Items are removed by their code.
			foreach (var item in items.ToArray())
				if (item.Group == "ATT Features")
					items.Remove(item.Code);

			// A new EnumMetadata is built from the remaining items, with the same name, position
			// and width as the general list.
			return new EnumMetadata("Key Type", 0, 16, items.ToArray());
		}

		/// <summary>
		/// Master key list mapping key codes to items. The codes are sparse, with 7, 16 to 18, 31
		/// and others absent. Only some items carry a parameter field; the rest get the constant
		/// placeholder from newKeyItem. Group strings matter, because newClass14KeyConfiguration
		/// filters on "ATT Features".
		/// </summary>
		internal static FieldMetadata newKeyConfiguration(Capacity c, ResourceManager rm)
		{
			// Speed Dial (System) bins run from 0 to SpeedDials - 1, the same range as the
			// sequence-table bin field.
			var _max_bin = c.SpeedDials - 1;
			// These four fields are single instances reused by several items: _station by codes 4,
			// 8, 9 and 10, _acdGroup by 13, 14 and 172, _trunkGroup by 167 and _trunk by 2.
			var _station = new IntegerMetadata("Station", 16, 16, 1, c.MaxStations, 1);
			var _trunkGroup = new IntegerMetadata("Trunk Group", 16, 16, 1, c.TrunkGroups, 1);
			var _trunk = new IntegerMetadata("Trunk", 16, 16, 1, c.MaxTrunks, 1);
			var _acdGroup = new IntegerMetadata("ACD Group", 16, 16, 1, c.AcdGroups, 1);

			// The other parameter ranges also come from the Capacity: Park Orbit 1..ParkOrbits,
			// Hunt Group 1..HuntGroups, Agent Number 1..AcdAgents and Group Number
			// 1..TextMessageGroups. Codes 3, 6, 12 and 99 use the wildcard lists built above.
			return new EnumMetadata("Key Type", 0, 16,
				newKeyItem(0, "None", "NONE", "Features", rm),
				newKeyItem(1, "Group Park Key", "GPK", "Hold/Park", new IntegerMetadata("Park Orbit", 16, 16, 1, c.ParkOrbits, 1), rm),
				newKeyItem(2, "CO Line Key", "COL", "CO Calls", _trunk, rm),
				newKeyItem(3, "Trunk Group Key", "FLT", "CO Calls", new EnumMetadata("Trunk Group", 16, 16, newTrunkGroupItems(c)), rm),
				newKeyItem(4, "Direct Station Signaling Key", "DSS", "Call Coverage & DSS", _station, rm),
				newKeyItem(5, "Hunt Group Key", "HNT", "Station Calls", new IntegerMetadata("Hunt Group", 16, 16, 1, c.HuntGroups, 1), rm),
				newKeyItem(6, "Paging Group Key", "C-PAGE", "Paging", new EnumMetadata("Page Group", 16, 16, newPageGroupItems(c)), rm),
				newKeyItem(8, "Call Coverage Immediate Key", "CCI", "Call Coverage & DSS", _station, rm),
				newKeyItem(9, "Call Coverage Delayed Key", "CCD", "Call Coverage & DSS", _station, rm),
				newKeyItem(10, "Call Coverage No Ring Key", "CCN", "Call Coverage & DSS", _station, rm),
				newKeyItem(11, "VM Access/Transfer", "MBA", "Voicemail", new IntegerMetadata("Parameter", 16, 16, 47, 50, 47), rm),
				newKeyItem(12, "ACD Group", "ACD", "ACD", new EnumMetadata("ACD Group", 16, 16, newAcdGroupItems(c)), rm),
				newKeyItem(13, "Queued Call Indication", "QUE", "ACD", _acdGroup, rm),
				newKeyItem(14, "ACD Group Night", "NGn", "ACD", _acdGroup, rm),
				newKeyItem(15, "Fixed Qualification Code", "QLN", "ACD", new IntegerMetadata("Parameter", 16, 16, 0, 999, 0), rm),
				newKeyItem(19, "Speed Dial (System) One-Touch Key", "SYS", "Speed Dial", new IntegerMetadata("Speed Dial Bin", 16, 16, 0, _max_bin, 0), rm),
				newKeyItem(20, "Speed Dial (Personal) One-Touch Key", "STS", "Speed Dial", new IntegerMetadata("Parameter", 16, 16, 90, 99, 90), rm),
				newKeyItem(21, "Intercom Line Call Back Key", "ACB", "Station Calls", rm),
				newKeyItem(22, "Absence Message Key", "AMG", "Features", rm),
				newKeyItem(23, "Attendant Answering Key", "ANS", "ATT Features", rm),
				newKeyItem(24, "Auto Answer", "AUTO", "Features", rm),
				newKeyItem(25, "Conference/Barge-In Key", "ADD", "Conferencing", rm),
				newKeyItem(26, "Background Music Key", "BGM", "Features", rm),
				newKeyItem(27, "Clock Adjustment Key", "CLK", "ATT Features", rm),
				newKeyItem(28, "Trunk Call Back Queuing Key", "CBK", "CO Calls", rm),
				newKeyItem(29, "Connect with Supervise Key", "CONC-S", "ATT Features", rm),
				newKeyItem(30, "Direct Call Pick-Up Key", "C-PUP", "Call Pick-Up", rm),
				newKeyItem(32, "Remote Call Forwarding Key(CTRAN)", "CTRN", "Features", new IntegerMetadata("Parameter", 16, 16, 1, 4, 1), rm),
				newKeyItem(33, "Display Scroll Key", "DSP", "Features", rm),
				newKeyItem(34, "Destination Key", "DST", "ATT Features", rm),
				newKeyItem(35, "Extension Database Display Key", "EXT", "ATT Features", rm),
				newKeyItem(36, "Forced Release Key", "FRL", "ATT Features", rm),
				newKeyItem(37, "Feature Operation Key", "FEAT", "Features", rm),
				newKeyItem(38, "Forward Key", "FWD", "Features", rm),
				newKeyItem(39, "Flash Key (Long)", "LFLSH", "Features", rm),
				newKeyItem(40, "External Group Pick-Up Key", "G-PUP", "Call Pick-Up", rm),
				newKeyItem(41, "Group Night Transfer Key", "GNT", "ATT Features", rm),
				newKeyItem(42, "Intercom Line termination Key", "ICM", "Station Calls", rm),
				newKeyItem(43, "Station Lock Password Key", "LOCK", "Features", rm),
				newKeyItem(44, "Paging All Call(Press Page) Key", "P-PAGE", "Paging", rm),
				newKeyItem(45, "Message Wait Control Key", "MWC", "ATT Features", rm),
				newKeyItem(46, "Wake-Up Call Key", "WAKE", "Features", rm),
				newKeyItem(47, "Meet-Me Pick-Up Key", "MME", "Paging", rm),
				newKeyItem(48, "Memo Dial Key", "MMD", "CO Calls", rm),
				newKeyItem(49, "Mute Microphone Key", "MIC", "Features", rm),
				newKeyItem(50, "Message Key", "MSG", "Voicemail", rm),
				newKeyItem(51, "Monitor Key", "MNT", "Features", rm),
				newKeyItem(52, "Night Change Key", "NIGHT", "ATT Features", rm),
				newKeyItem(53, "Operator Call Termination Key", "OPR", "ATT Features", rm),
				newKeyItem(54, "Busy Override Key", "OVR", "Station Calls", rm),
				newKeyItem(55, "Call Park Key", "PARK", "Hold/Park", rm),
				newKeyItem(56, "Programming Key", "PGM", "ATT Features", rm),
				newKeyItem(57, "Internal Group Pick-Up Key", "PUP", "Call Pick-Up", rm),
				newKeyItem(58, "Call Park Pick-Up Key", "P-PUP", "Hold/Park", rm),
				newKeyItem(59, "DP to DTMF Signaling Change Key", "RVS", "Features", rm),
				newKeyItem(60, "Auto Repeat Dialing Key", "REPT", "CO Calls", rm),
				newKeyItem(61, "Time Reminder Key", "RMD", "Features", rm),
				newKeyItem(62, "Release Key", "RLS", "Headset Operation", rm),
				newKeyItem(63, "Recall Termination Key", "RECALL", "ATT Features", rm),
				newKeyItem(64, "Remote Activation(or Relay Control) Key", "RLY", "Features", new IntegerMetadata("Relay Number", 16, 16, 1, 32, 1), rm),
				newKeyItem(65, "Wake-Up Call CTRL", "WAKE(C)", "Hotel Mode", rm),
				newKeyItem(66, "Serial Call Key", "SERIAL", "ATT Features", rm),
				newKeyItem(67, "Call Swap Key", "SWAP", "ATT Features", rm),
				newKeyItem(68, "Silent Key", "SILENT", "Features", rm),
				newKeyItem(69, "Station Class-of-Service Change Key", "SCOS", "ATT Features", rm),
				newKeyItem(70, "Speaker Key", "SPKR", "Features", rm),
				newKeyItem(71, "Speed Dial Key", "SPD", "Speed Dial", rm),
				newKeyItem(72, "Flash Key (Centrex)", "SFLSH", "Features", rm),
				newKeyItem(73, "Save/Redial Key", "SAVE", "CO Calls", rm),
				newKeyItem(74, "Substitute Key", "SBS", "Features", rm),
				newKeyItem(75, "Source Key", "SUC", "ATT Features", rm),
				newKeyItem(76, "Screen 1/Screen 2 Toggle", "SCN", "ATT Features", new IntegerMetadata("Screen", 16, 16, 1, 2, 1), rm),
				newKeyItem(77, "Trunk/Trunk Group Access Control Key", "TAC", "ATT Features", rm),
				newKeyItem(78, "Transfer Key", "TRAN", "Features", rm),
				newKeyItem(79, "Busy Number Callback Key", "TTQ", "CO Calls", rm),
				newKeyItem(80, "MSGU Recording Key", "VSSR", "ATT Features", rm),
				newKeyItem(81, "VSSP", "VSSP", "Features", rm),
				newKeyItem(82, "Voice/Data Exchange Key", "VDX", "Features", rm),
				newKeyItem(83, "Voice/Tone Switching Key", "TONE/V", "Station Calls", rm),
				newKeyItem(84, "Vacant Room", "VCNT", "Hotel Mode", rm),
				newKeyItem(85, "Cleaned Room", "CLN", "Hotel Mode", rm),
				newKeyItem(86, "Occupied Room", "OCC", "Hotel Mode", rm),
				newKeyItem(87, "Reserved", "RSVD", "Hotel Mode", rm),
				newKeyItem(88, "Last Number Redial", "LND", "CO Calls", rm),
				newKeyItem(89, "Supervisor Log In (A)", "S-LOG", "ACD", rm),
				newKeyItem(90, "Agent Log In", "A-LOG", "ACD", rm),
				newKeyItem(91, "ACD Programming", "ACDPG", "ACD", rm),
				newKeyItem(92, "Flexible Qualify", "QLF", "ACD", rm),
				newKeyItem(93, "Not Available (A)", "UNV", "ACD", rm),
				newKeyItem(94, "Wrap-Up (A)", "WRP", "ACD", rm),
				newKeyItem(95, "ACD Message Recording(A)", "A-REC", "ACD", rm),
				newKeyItem(96, "Emergency Recording/Help (A)", "EMG", "ACD", rm),
				newKeyItem(97, "Help (A)", "HELP", "ACD", rm),
				newKeyItem(98, "Agent Monitoring Key", "AGM", "ACD", new IntegerMetadata("Agent Number", 16, 16, 1, c.AcdAgents, 1), rm),
				newKeyItem(99, "Call Sequence Change", "CSQ", "ACD", new EnumMetadata("Sequence Table", 16, 16, newAcdCalSequenceItems(c)), rm),
				newKeyItem(100, "Account Code Entry Key", "ACC", "Features", rm),
				newKeyItem(101, "Connect Key", "CONC", "Headset Operation", rm),
				newKeyItem(102, "Hold/Do Not Disturb Key", "HLD/DND", "Hold/Park", rm),
				newKeyItem(103, "Privacy Release Key", "PRV", "Conferencing", rm),
				newKeyItem(104, "Universal Night Answering Key", "UNA", "Call Pick-Up", rm),
				newKeyItem(105, "Headset Key", "HEAD", "Headset Operation", rm),
				newKeyItem(107, "Separator Key", "SEPR", "Features", rm),
				newKeyItem(109, "DID Remote Call Forward", "PTRAN", "Features", rm),
				newKeyItem(111, "Agent Answer Key (A)", "AGS", "ACD", rm),
				newKeyItem(125, "Hold/Quick Forward", "HLD/FWD", "Hold/Park", rm),
				newKeyItem(160, "Display Change Key", "DSPCHG", "Features", rm),
				newKeyItem(161, "Text Message Key (Flexible)", "TXTMSG", "Text Messaging", rm),
				newKeyItem(162, "Text Message Key (Fixed)", "TMG", "Text Messaging", new IntegerMetadata("Message Number", 16, 16, 0, 25099, 0), rm),
				newKeyItem(165, "Virtual Key for IX-DCKT900/970", "UAV", "Features", new IntegerMetadata("Key Number", 16, 16, 1, 36, 1), rm),
				newKeyItem(166, "Abandoned Call/CID at Trunk Group (Flexible)", "USAT", "Abandoned Calls", rm),
				newKeyItem(167, "Abandoned Call/CID at Trunk Group (Fixed)", "UST", "Abandoned Calls", _trunkGroup, rm),
				newKeyItem(168, "Abandon Call at Station", "USAS", "Abandoned Calls", rm),
				newKeyItem(169, "Abandon Call Delete", "UAD", "Abandoned Calls", rm),
				newKeyItem(170, "Text Message Group Key", "MGP", "Text Messaging", new IntegerMetadata("Group Number", 16, 16, 1, c.TextMessageGroups, 1), rm),
				newKeyItem(171, "Record", "REC", "Features", rm),
				newKeyItem(172, "Abandon Call ACD Grp(n)", "USAA", "ACD", _acdGroup, rm),
				newKeyItem(173, "CNIS", "CNIS", "Features", rm),
				newKeyItem(174, "E911 Display Clear", "E911CLR", "Features", rm),
				newKeyItem(175, "VM Monitor (AME)", "VMLMON", "Voicemail", rm),
				newKeyItem(176, "Multiple Mail Box Key", "MBOX", "Voicemail", new IntegerMetadata("MBOX Number", 16, 16, 0, 999, 0), rm),
				newKeyItem(190, "Mobility Key", "MOB", "Features", rm),
				newKeyItem(191, "Malicious Call Identification Key", "MAL", "Features", rm),
				newKeyItem(192, "Speech Key", "SPCH", "Voicemail", new IntegerMetadata("Parameter", 16, 16, 47, 50, 47), rm),
				newKeyItem(193, "Speaker Boost", "SPBST", "Features", rm),
				newKeyItem(194, "Text Web Display", "TXTWEB", "Features", rm),
				newKeyItem(196, "Integrated Directory", "INT DIR", "Features", rm),
				newKeyItem(197, "Full/Half Duplex Mode Switching", "SPK DPX", "Features", rm),
				newKeyItem(198, "Headset Control Key", "HEADCTL", "Headset Operation", rm),
				newKeyItem(199, "Call Log Key", "CALLOG", "Features", rm));
		}
	}
}
