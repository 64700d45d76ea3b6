/*
 * Builds the field metadata that describes two things: the steps of a call sequence table and the
 * settings of a programmable key, with group ranges and picker lists sized from a Capacity object.
 * Each builder returns an EnumMetadata selector at position 0. Its items carry dependent fields at
 * positions 16, 32 or 48, so the code that is chosen decides which later fields apply. Key items
 * are made through newKeyItem, which also sets an abbreviation and a group, and looks up a
 * description in a ResourceManager. The class 14 list is built from the full key list with items
 * removed by group.
 */
using System;
using System.Resources;


namespace Pelbetro.Metadata._00000b06_00000000_00000002
{
  public partial class DatabaseMetadataFactory {
    /// <summary>
    /// Several field instances are shared by more than one action. seconds is used by every MOH
    /// subtype and by action 11 at position 48, so for Silent and System MOH nothing sits at
    /// position 32. Delay Que uses seconds2 at position 32 because its only value follows the Type
    /// selector at 16.
    /// </summary>
    private static FieldMetadata newSequenceTableConfiguration(Capacity c) {
      // Makes speed dial bins zero-based: with SpeedDials 100 the bin range is 0..99. Zero gives
      // -1, so the range becomes 0..-1.
      int maxSpeedDial = c.SpeedDials - 1;
      // The three message fields fill positions 16, 32 and 48 in order, each limited to 0..30 with
      // 0 as the default.
      FieldMetadata message1 = new IntegerMetadata("1st Message Number", 16, 16, 0, 30, 0);
      FieldMetadata message2 = new IntegerMetadata("2nd Message Number", 32, 16, 0, 30, 0);
      FieldMetadata message3 = new IntegerMetadata("3rd Message Number", 48, 16, 0, 30, 0);
      // Bounded to 47..50 with default 47, separate from the capacity-sized huntGroup field used
      // by action 4.
      FieldMetadata hunt = new IntegerMetadata("Hunt Group No.", 16, 16, 47, 50, 47);
      FieldMetadata conversion = new IntegerMetadata("Conversion Number (Class 35)", 32, 16, 1, 999, 1);
      FieldMetadata seconds = new IntegerMetadata("Duration time in seconds", 48, 16, 0, 999, 0);
      FieldMetadata seconds2 = new IntegerMetadata("Duration time in seconds", 32, 16, 0, 999, 0);
      FieldMetadata source = new IntegerMetadata("ACD MOH source number", 32, 16, 0, 8, 0);
      // The capacity-sized fields below (stations, hunt, ACD and trunk groups, call sequence
      // tables) all start at 0, unlike the key fields, which start at 1.
      FieldMetadata station = new IntegerMetadata("Extension Station No.", 16, 16, 0, c.MaxStations, 0);
      FieldMetadata huntGroup = new IntegerMetadata("Hunt Group No.", 16, 16, 0, c.HuntGroups, 0);
      FieldMetadata acdGroup = new IntegerMetadata("ACD Group No.", 16, 16, 0, c.AcdGroups, 0);
      // Used together with othertable: action 6 takes the table number at position 16 and a box
      // number from 0..10 at position 32.
      FieldMetadata table = new IntegerMetadata("Call Sequence Table No.", 16, 16, 0, c.AcdCallSequenceTables, 0);
      FieldMetadata othertable = new IntegerMetadata("Box No.", 32, 16, 0, 10, 0);
      FieldMetadata trunkGroup = new IntegerMetadata("Trunk Group No.", 16, 16, 0, c.TrunkGroups, 0);
      // Paired with trunkGroup under action 7, with the bin at position 32 and bounded by
      // maxSpeedDial.
      FieldMetadata bin = new IntegerMetadata("Bin Number", 32, 16, 0, maxSpeedDial, 0);

      // Action codes run from 0 to 11 with no gaps. MOH (2) and Delay/Answer (9) nest a second
      // selector at position 16, so their own values start at 32 or later.
      return new EnumMetadata("Action", 0, 16,
        new EnumItem(0, "Nothing"),
        new EnumItem(1, "Play MSG", message1,
          message2, message3),
        new EnumItem(2, "MOH", new EnumMetadata("Type", 16, 16,
          new EnumItem(0, "Silent", seconds),
          new EnumItem(1, "System (HWC) MOH", seconds),
          new EnumItem(2, "ACD MOH", source, seconds))),
        new EnumItem(3, "Forward to Station", station),
        new EnumItem(4, "Forward to Hunt Group", huntGroup),
        new EnumItem(5, "Forward to ACD Group", acdGroup),
        new EnumItem(6, "Go to other box", table, othertable),
        new EnumItem(7, "Forward with SPD Dial", trunkGroup, bin),
        new EnumItem(8, "Disconnect"),
        new EnumItem(9, "Delay/Answer", new EnumMetadata("Type", 16, 16,
          new EnumItem(0, "Imm. Que"),
          new EnumItem(1, "Delay Que", seconds2))),
        new EnumItem(10, "No Operation (Skip)"),
        new EnumItem(11, "Auto Attendant Queue", hunt, conversion, seconds));
    }

    /// <summary>
    /// Items with no parameter still get a dependent field. A ConstantMetadata built from 16, 16, 0
    /// and null takes the slot that a parameter would otherwise use.
    /// </summary>
    private static EnumItem newKeyItem(int code, string name, string abbreviation, string group, ResourceManager rm) {
      return newKeyItem(code, name, abbreviation, group, new ConstantMetadata(16, 16, 0, null), rm);
    }
    /// <summary>
    /// Shared by every key list, so each key item gets the same display fields no matter which
    /// class builder asks for it.
    /// </summary>
    private static EnumItem newKeyItem(int code, string name, string abbreviation, string group, FieldMetadata dependent, ResourceManager rm) {
      EnumItem keyItem = new EnumItem(code, name, dependent);

      // Kept for display next to the long name, such as FLT for Trunk Group Key.
      keyItem.Abbreviation = abbreviation;
      // The group string is compared exactly by newClass14KeyConfiguration, which drops every item
      // whose group is "ATT Features". A spelling change here changes what that filter removes.
      keyItem.Group = group;
      // The resource key is the item name plus "!description", for example "Trunk Group
      // Key!description". ResourceManager.GetString returns null when no such resource exists, so
      // Description can be null.
      keyItem.Description = rm.GetString(name + "!description");

      return keyItem;
    }

    /// <summary>
    /// Slot 0 holds the ALL entry and slots 1..AcdGroups hold the group numbers, with each code
    /// equal to its index.
    /// </summary>
    private static EnumItem[] newAcdGroupItems(Capacity c) {
      EnumItem[] items = new EnumItem[c.AcdGroups + 1];
      
      // The ALL code sits above every group number. With AcdGroups 32 the items are ALL=37 and
      // then 1..32. With AcdGroups 0 only ALL is left.
      items[0] = new EnumItem(c.AcdGroups + 5, "ALL");
      
      for (int i = 1; i < items.Length; i++) {
        items[i] = new EnumItem(i, Convert.ToString(i));
      }
      
      return items;
    }
    /// <summary>
    /// Same layout as the ACD group list, except the extra entry is ANY and its code is offset by 3
    /// rather than 5.
    /// </summary>
    private static EnumItem[] newAcdCalSequenceItems(Capacity c) {
      EnumItem[] items = new EnumItem[c.AcdCallSequenceTables + 1];
      
      // With 8 call sequence tables, ANY gets code 11 and the table items are 1..8.
      items[0] = new EnumItem(c.AcdCallSequenceTables + 3, "ANY");
      
      for (int i = 1; i < items.Length; i++) {
        items[i] = new EnumItem(i, Convert.ToString(i));
      }
      
      return items;
    }
    private static EnumItem[] newPageGroupItems(Capacity c) {
      EnumItem[] items = new EnumItem[c.PageGroups + 1];
      
      // The page group picker uses +5 like the ACD list. For example, PageGroups 10 gives ALL=15,
      // followed by 1..10.
      items[0] = new EnumItem(c.PageGroups + 5, "ALL");
      
      for (int i = 1; i < items.Length; i++) {
        items[i] = new EnumItem(i, Convert.ToString(i));
      }
      
      return items;
    }
    private static EnumItem[] newTrunkGroupItems(Capacity c) {
      // Two extra entries come first, so the array is TrunkGroups + 2 long.
      EnumItem[] items = new EnumItem[c.TrunkGroups + 2];
      
      // OPT takes code 0, which no numbered trunk group uses because numbering starts at 1.
      items[0] = new EnumItem(0, "OPT");
      // ALL follows the same +5 offset as the other group pickers.
      items[1] = new EnumItem(c.TrunkGroups + 5, "ALL");
      
      for (int i = 2; i < items.Length; i++) {
        // The shift by one is needed because slots 0 and 1 hold OPT and ALL. With TrunkGroups 4
        // the list is OPT=0, ALL=9, then 1, 2, 3, 4.
        int tgIndex = i - 1;

        items[i] = new EnumItem(tgIndex, Convert.ToString(tgIndex));
      }
      
      return items;
    }

    /// <summary>
    /// A four-item key list whose codes match the full list, though some groups and ranges differ.
    /// DSS here is in "Station Calls" rather than "Call Coverage &amp; DSS", and stations run
    /// 1..MaxStations with default 1.
    /// </summary>
    private static FieldMetadata newClass16KeyConfiguration(Capacity c, ResourceManager rm) {
      return new EnumMetadata("Key Type", 0, 16,
        newKeyItem(0, "None", "NONE", "Features", rm),
        newKeyItem(3, "Trunk Group Key", "FLT", "CO Calls",
          new EnumMetadata("Trunk Group", 16, 16, newTrunkGroupItems(c)), rm),
        newKeyItem(4, "Direct Station Signaling Key", "DSS", "Station Calls",
          new IntegerMetadata("Station", 16, 16, 1, c.MaxStations, 1), rm),
        newKeyItem(6, "Paging Group Key", "C-PAGE", "Paging",
          new EnumMetadata("Page Group", 16, 16, newPageGroupItems(c)), rm));
    }

    /// <summary>
    /// Code 1 here takes a trunk group from 1..TrunkGroups, where the full list gives it a park
    /// orbit. Codes 2 and 3 match the full list's trunk and trunk group pickers.
    /// </summary>
    private static FieldMetadata newClass33KeyConfiguration(Capacity c, ResourceManager rm) {
      return new EnumMetadata("Key Type", 0, 16,
        newKeyItem(0, "None", "NONE", "Features", rm),
        newKeyItem(1, "Group Park Key", "GPK", "Hold/Park", 
          new IntegerMetadata("Trunk Group", 16, 16, 1, c.TrunkGroups, 1), rm),
        newKeyItem(2, "CO Line Key", "COL", "CO Calls", 
          new IntegerMetadata("Trunk", 16, 16, 1, c.MaxTrunks, 1), rm),
        newKeyItem(3, "Trunk Group Key", "FLT", "CO Calls", 
          new EnumMetadata("Trunk Group", 16, 16, newTrunkGroupItems(c)), rm));
    }

    private static FieldMetadata newClass14KeyConfiguration(Capacity c, ResourceManager rm) {
      // A new full list is built on every call, so removing items below does not touch any other
      // caller's list.
      FieldMetadata keyConfiguration = newKeyConfiguration(c, rm);
      // The cast holds because newKeyConfiguration always returns an EnumMetadata.
      EnumItemList items = ((EnumMetadata)keyConfiguration).EnumItems;
      // The loop walks a snapshot taken here, so Remove can change the live list without changing
      // the sequence being looped over.
      EnumItem[] temp = items.ToArray();

      foreach (EnumItem item in temp) {
        // The match is exact and case-sensitive. It drops items such as codes 23, 27, 41 and 76,
        // whose group is "ATT Features".
        if (item.Group == "ATT Features") {
          // Removal is by code. This works only because each code appears once in the full list.
          items.Remove(item.Code);
        }
      }

      // Builds a new selector with the same name and position from the items that remain, in their
      // original order.
      return new EnumMetadata("Key Type", 0, 16, items.ToArray());
    }

    /// <summary>
    /// The full key type list. Codes rise with gaps (for example 7, 18 and 31 are not defined), and
    /// each code must stay unique because the class 14 variant removes items by code.
    /// </summary>
    private static FieldMetadata newKeyConfiguration(Capacity c, ResourceManager rm) {
      // Same zero-based bin range as in the sequence table: SpeedDials 100 allows bins 0..99 for
      // key code 19.
      int maxSpeedDial = c.SpeedDials - 1;
      // These four fields start at 1, and each is shared by several key items. For example,
      // station serves DSS and the three call coverage keys.
      FieldMetadata station = new IntegerMetadata("Station", 16, 16, 1, c.MaxStations, 1);
      FieldMetadata trunkGroup = new IntegerMetadata("Trunk Group", 16, 16, 1, c.TrunkGroups, 1);
      FieldMetadata trunk = new IntegerMetadata("Trunk", 16, 16, 1, c.MaxTrunks, 1);
      // An integer range with no ALL entry, used by codes 13, 14, 16 and 172. Code 12 uses the
      // newAcdGroupItems picker instead, which adds ALL.
      FieldMetadata acdGroup = new IntegerMetadata("ACD Group", 16, 16, 1, c.AcdGroups, 1);
      
      // The items pass "Key Type" at position 0 to EnumMetadata in ascending code order.
      // Capacity-sized bounds come from the parameters, while fixed bounds are literals: 47..50
      // for VM Access and Speech, 90..99 for personal speed dial, 1..32 for relay number, and
      // 0..25099 for text message number.
      return new EnumMetadata("Key Type", 0, 16,
        newKeyItem(0, "None", "NONE", "Features", rm),
        newKeyItem(1, "Group Park Key", "GPK", "Hold/Park", 
          new IntegerMetadata("Park Orbit", 16, 16, 1, c.ParkOrbits, 1), rm),
        newKeyItem(2, "CO Line Key", "COL", "CO Calls", trunk, rm),
        newKeyItem(3, "Trunk Group Key", "FLT", "CO Calls", 
          new EnumMetadata("Trunk Group", 16, 16, newTrunkGroupItems(c)), rm),
        newKeyItem(4, "Direct Station Signaling Key", "DSS", "Call Coverage & DSS", station, rm),
        newKeyItem(5, "Hunt Group Key", "HNT", "Station Calls", 
          new IntegerMetadata("Hunt Group", 16, 16, 1, c.HuntGroups, 1), rm),
        newKeyItem(6, "Paging Group Key", "C-PAGE", "Paging", 
          new EnumMetadata("Page Group", 16, 16, newPageGroupItems(c)), rm),
        newKeyItem(8, "Call Coverage Immediate Key", "CCI", "Call Coverage & DSS", station, rm),
        newKeyItem(9, "Call Coverage Delayed Key", "CCD", "Call Coverage & DSS", station, rm),
        newKeyItem(10, "Call Coverage No Ring Key", "CCN", "Call Coverage & DSS", station, rm),
        newKeyItem(11, "VM Access/Transfer", "MBA", "Voicemail", 
          new IntegerMetadata("Parameter", 16, 16, 47, 50, 47), rm),
        newKeyItem(12, "ACD Group", "ACD", "ACD", 
          new EnumMetadata("ACD Group", 16, 16, newAcdGroupItems(c)), rm),
        newKeyItem(13, "Queued Call Indication", "QUE", "ACD", acdGroup, rm),
        newKeyItem(14, "ACD Group Night", "NGn", "ACD", acdGroup, rm),
        newKeyItem(15, "Fixed Qualification Code", "QLN", "ACD", 
          new IntegerMetadata("Parameter", 16, 16, 0, 999, 0), rm),
        newKeyItem(16, "ACD Transfer", "ACDTRNn", "ACD", acdGroup, rm),
        newKeyItem(17, "Hunt Group Login", "GRPLOG", "Features", rm),
        newKeyItem(19, "Speed Dial (System) One-Touch Key", "SYS", "Speed Dial", 
          new IntegerMetadata("Speed Dial Bin", 16, 16, 0, maxSpeedDial, 0), rm),
        newKeyItem(20, "Speed Dial (Personal) One-Touch Key", "STS", "Speed Dial", 
          new IntegerMetadata("Parameter", 16, 16, 90, 99, 90), rm),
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
        newKeyItem(32, "Remote Call Forwarding Key(CTRAN)", "CTRN", "Features", 
          new IntegerMetadata("Parameter", 16, 16, 1, 4, 1), rm),
        newKeyItem(33, "Display Scroll Key", "DSP", "Features", rm),
        newKeyItem(34, "Destination Key", "DST", "ATT Features", rm),
        newKeyItem(35, "Extension Database Display Key", "EXT", "ATT Features", rm),
        newKeyItem(36, "Forced Release Key", "FRL", "ATT Features", rm),
        newKeyItem(37, "Feature Operation Key", "FEAT", "Features", rm),
        newKeyItem(38, "Forward Key", "FWD", "Features", rm),
        newKeyItem(39, "Flash Key (Long)", "LFLSH", "Features", rm),
        newKeyItem(40, "External Group Pick-Up Key", "G-PUP", "Call Pick-Up", rm),
        newKeyItem(41, "Group Night Transfer Key", "GNT", "ATT Features", 
          new IntegerMetadata("Trunk Group", 16, 16, 0, 250, 0), rm),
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
        newKeyItem(64, "Remote Activation(or Relay Control) Key", "RLY", "Features", 
          new IntegerMetadata("Relay Number", 16, 16, 1, 32, 1), rm),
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
        newKeyItem(76, "Screen 1/Screen 2 Toggle", "SCN", "ATT Features", 
          new IntegerMetadata("Screen", 16, 16, 1, 2, 1), rm),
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
        newKeyItem(98, "Agent Monitoring Key", "AGM", "ACD", 
          new IntegerMetadata("Agent Number", 16, 16, 1, c.AcdAgents, 1), rm),
        newKeyItem(99, "Call Sequence Change", "CSQ", "ACD", 
          new EnumMetadata("Sequence Table", 16, 16, newAcdCalSequenceItems(c)), rm),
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
        newKeyItem(162, "Text Message Key (Fixed)", "TMG", "Text Messaging", 
          new IntegerMetadata("Message Number", 16, 16, 0, 25099, 0), rm),
        newKeyItem(165, "Virtual Key for IX-DCKT900/970", "UAV", "Features", 
          new IntegerMetadata("Key Number", 16, 16, 1, 36, 1), rm),
        newKeyItem(166, "Abandoned Call/CID at Trunk Group (Flexible)", "USAT", "Abandoned Calls", rm),
        newKeyItem(167, "Abandoned Call/CID at Trunk Group (Fixed)", "UST", "Abandoned Calls", trunkGroup, rm),
        newKeyItem(168, "Abandon Call at Station", "USAS", "Abandoned Calls", rm),
        newKeyItem(169, "Abandon Call Delete", "UAD", "Abandoned Calls", rm),
        newKeyItem(170, "Text Message Group Key", "MGP", "Text Messaging", 
          new IntegerMetadata("Group Number", 16, 16, 1, c.TextMessageGroups, 1), rm),
        newKeyItem(171, "Record", "REC", "Features", rm),
        newKeyItem(172, "Abandon Call ACD Grp(n)", "USAA", "ACD", acdGroup, rm),
        newKeyItem(173, "CNIS", "CNIS", "Features", rm),
        newKeyItem(174, "E911 Display Clear", "E911CLR", "Features", rm),
        newKeyItem(175, "VM Monitor (AME)", "VMLMON", "Voicemail", rm),
        newKeyItem(176, "Multiple Mail Box Key", "MBOX", "Voicemail", 
          new IntegerMetadata("MBOX Number", 16, 16, 0, 999, 0), rm),
        newKeyItem(190, "Mobility Key", "MOB", "Features", rm),
        newKeyItem(191, "Malicious Call Identification Key", "MAL", "Features", rm),
        newKeyItem(192, "Speech Key", "SPCH", "Voicemail", 
          new IntegerMetadata("Parameter", 16, 16, 47, 50, 47), rm),
        newKeyItem(193, "Speaker Boost", "SPBST", "Features", rm),
        newKeyItem(194, "Text Web Display", "TXTWEB", "Features", rm),
        newKeyItem(196, "Integrated Directory", "INT DIR", "Features", rm),
        newKeyItem(197, "Full/Half Duplex Mode Switching", "SPK DPX", "Features", rm),
        newKeyItem(198, "Headset Control Key", "HEADCTL", "Headset Operation", rm),
        newKeyItem(199, "Call Log Key", "CALLOG", "Features", rm));
    }
  }
}
