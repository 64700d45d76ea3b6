/*
 * Builds the full metadata description for one database layout: a Capacity with fixed counts, a
 * table of ClassMetadata entries describing every class, item and element with its width, array
 * dimensions, value range and default, plus a version, a file label, the acceptable cabinet sets
 * and the default data. GetInstance must set every Capacity count before building the class table,
 * because many array sizes and value maxima in that table are read from it. The default data comes
 * from two calls to openDefaultDataStream: one result is passed through as is, the other is
 * wrapped by SdtFile.UseStream. Nothing is cached, so each call builds new objects and makes new
 * stream calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Pelbetro.Metadata._00000002_00000200_00000002
{
    public partial class DatabaseMetadataFactory
    {
        /// <summary>
        /// The work runs in three steps: set the counts, describe the classes, then pass everything
        /// to the DatabaseMetadata constructor. A caller that needs one shared instance must keep
        /// the result itself, because each call makes new copies of every metadata object and new
        /// calls to openDefaultDataStream.
        /// </summary>
        public static DatabaseMetadata GetInstance()
        {
            // Only the two key-configuration builders for classes 14 and 15 use this manager.
            // Resources are looked up under the base name "Pelbetro.Metadata.KeyText2" in the
            // assembly that contains Factory. A ResourceManager does not look anything up when it
            // is created. A missing resource therefore raises its error later, when a builder or a
            // later consumer asks for a string, not on this line.
            ResourceManager keyTextResources = new ResourceManager("Pelbetro.Metadata.KeyText2", typeof(Factory).Assembly);

            // Table 13
            Capacity capacity = new Capacity(112, 20, 15, 20, 15, 2, 10);
            // Sets the first dimension of class 7 item 6, giving 60 feature-code entries. That
            // item gives element 48 its own "VM Feature Code" metadata next to an unnumbered
            // "Feature Code" entry, so element 48 falls inside the 60 entries only while this
            // count stays at 48 or more.
            capacity.FeatureExtensions = 60;
            // Used twice in class 6. Item 1 allows plan numbers 0 to 32. Item 2 has one entry per
            // plan, so 32 entries of width 80. Each entry holds a 16-wide restriction method
            // followed by eight 8-wide table numbers at offsets 16, 24, and so on up to 72; 16 + 8
            // × 8 = 80.
            capacity.TollPlans = 32;
            // Sets the first dimension of class 6 item 1, so {32, 12} gives 384 plan-number slots.
            // It is also the maximum of "Toll Predial - Group Number" in class 6 item 4. The trunk
            // item "Toll Restriction Group Number" in class 11 uses the literal 32, not this
            // property, so changing this count does not change that item.
            capacity.TollGroups = 32;
            // Used as the maximum of every "Table Number" link in class 6. That covers the eight
            // links in each toll plan of item 2 and the two expansion-table links in item 3, each
            // allowing 0 to 40. It also sets the first dimension of item 3: {40, 10} gives 400
            // entries of width 48. Each entry is 32 of dial digits plus two 8-wide expansion
            // numbers at offsets 32 and 40.
            capacity.TollTables = 40;
            // Sets the only dimension of the "Holiday List" in class 2 item 18, so 20 DayMetadata
            // values of width 16. The "Holiday" element of the item 19 schedule table is sized by
            // the literal {24, 4}, not by this count.
            capacity.Holidays = 20;
            // Sizes class 4 items 35 and 37, giving 32 relay/sensor ports and 32 miscellaneous
            // functions. Each port entry is 32 wide: a 16-wide port followed by a 16-wide circuit
            // number from 1 to 8 at offset 16. It is also the maximum for the E911, E911 fail and
            // general relay numbers in class 4 item 71 and for the paging-group emergency relay in
            // class 8 item 5. Doorphone Relay, UNA Relay Number and Loud Ringer Relay Number use
            // the literal 32 instead, so they do not follow changes to this count.
            capacity.Relays = 32;
            // Used only as the second dimension of class 8 item 2. With 10 hunt groups, {10, 16}
            // gives 160 station slots, each a 16-wide port number limited by MaxStations.
            capacity.StationsPerHuntGroup = 16;
            // Sets the second dimension of class 8 item 4, so {10, 16} paging slots. Elements 1 to
            // 5 are stations limited by MaxStations and elements 6 to 10 are zones limited by
            // MaxMiscPorts. Class 8 item 5, sized {HuntGroups, StationsPerPageGroup}, also uses
            // this count as its second dimension. That item's numbered elements 1 to 4 hold
            // hunt-group UCD settings and elements 6 and 7 hold paging-group settings.
            capacity.StationsPerPageGroup = 16;
            // Second dimension of "Text Message Group" in class 8 item 6. Each slot is a 16-wide
            // integer from 0 to MaxStations, defaulting to 0.
            capacity.StationsPerTextMessageGroup = 16;
            // First dimension of class 8 item 6. Together with the count above it gives 10 × 16 =
            // 160 station slots.
            capacity.TextMessageGroups = 10;
            // Sets the only dimension of class 35 item 1, so 50 mailbox numbers of width 16. The
            // "MailBox Length" element in class 4 item 71 is a separate 0–255 value and does not
            // follow this count.
            capacity.MailBoxes = 50;
            // Sizes all three items of class 5: group and number, ID, and visibility, each with 90
            // entries. The 144-wide first item is a 16-wide group number (0 to TrunkGroups)
            // followed by a 128-wide BCD3 number at offset 16. The "Speed Dial Count" enum in
            // class 2, whose single entry has value 0 and label "90", and the {90} dimension of
            // "System Text Message" are literals, so they do not follow changes to this count.
            capacity.SpeedDials = 90;
            // Sizes class 4 item 21 and class 7 item 2; in class 7 item 2, element 10 carries the
            // VM hunting-group access number. It is also the first dimension of class 8 items 1,
            // 2, 3 and 5. It sets the maximum for "Hunt Group - UCD Overflow", "DIL to Hunt Group"
            // and the delayed-incoming hunting group, each allowing 0 to 10.
            capacity.HuntGroups = 10;
            // Class 7 item 4 has 3 + PageGroups entries, so 13 paging access numbers. The same
            // count is the first dimension of the station and zone slots in class 8 item 4.
            capacity.PageGroups = 10;
            // The most widely read count. It is the maximum for most CO line group numbers: the
            // diagnostics callout group (1 to 10), remote forward groups, speed-dial groups, the
            // equal-access group, the incoming and outgoing CO groups, the pick-up group, E911 and
            // emergency destinations, and B-channel assignment. It also sizes several items: class
            // 7 item 3 has 3 + 10 = 13 entries, and class 10 item 21 is {2, 10}. Class 11 item 44
            // and the delete and additional index tables in class 17 are each 10. "ICM Group" uses
            // the literal 32 instead of this count.
            capacity.TrunkGroups = 10;
            // Sizes class 4 item 24, where each of the 10 orbits gets a width-1 entry choosing
            // system or attendant use. It also sizes class 7 item 1, giving 10 BCD2 park-orbit
            // numbers of width 16.
            capacity.ParkOrbits = 10;
            // The only dimension of class 1 item 8, so 18 entries described by the result of
            // newCardConfiguration().
            capacity.Cards = 18;
            // First dimension of class 15, so {1, 536} entries. It is also added into the station
            // "Key Assignment" maximum: KeyTemplates + Attendants = 13 + 1 = 14, giving values 1
            // to 14 with default 1.
            capacity.Attendants = 1;
            // First dimension of class 14, so {13, 62} gives 806 key entries of width 32. It is
            // also part of the Key Assignment maximum shown above. Both this class and class 15
            // receive the whole capacity object and keyTextResources through their builders.
            capacity.KeyTemplates = 13;
            // None of the ACD or Veldenex counts below is read directly by any class in this
            // method. Capacity is also passed to both key-configuration builders, which may read
            // them.
            capacity.AcdAgents = 0;
            capacity.AcdCallSequenceTables = 0;
            capacity.AcdGroups = 0;
            capacity.VeldenexKeyPatterns = 0;

            // Metadata
            String xwncFileLabel = "VS-PELBETRO 7.31-7.3x";
            // The first two arguments match the first two segments of this namespace: 2, and
            // 0x0200, which is 512 in decimal. The country code is passed as given and is not used
            // anywhere else in this method.
            DbVersion dbVersion = new DbVersion(2, 0x0200, Pelbetro.Data.CountryCode.Canada);
            // Taken only after every count above has been set. The capacity handed to
            // DatabaseMetadata therefore holds the same counts used to size the class table below.
            // Any new count must be set before this line, and before the table, for both to agree.
            Capacity capability = capacity;
            // The result is not inspected here and is passed unchanged to DatabaseMetadata as the
            // acceptable cabinet sets.
            CabinetSet[] acceptableCabinetSets = newCabinetSets();
            // This stream is not read or closed here; it is passed as is to the DatabaseMetadata
            // constructor, which receives it as the default data stream.
            Stream defaultDataStream = openDefaultDataStream();
            // Calls openDefaultDataStream a second time instead of reusing defaultDataStream. The
            // element store is therefore built on whatever that second call returns, not on the
            // stream passed alongside it. Neither stream is disposed in this method.
            SdtFile defaultDataElementStore = SdtFile.UseStream(openDefaultDataStream());
            // Each ClassMetadata takes a class number, an Element1Meaning and its items. The class
            // numbers are not consecutive; 9, 13 and 16 are among those skipped. Each ItemMetadata
            // takes two numbers, a width, optional array dimensions and its value metadata. The
            // width covers the value metadata's offsets plus widths: for example, the station
            // speed dial is 144 = 16 + 128, and the toll-table entry is 48 = 32 + 8 + 8. Many enum
            // items declare width 1 while their EnumMetadata declares 8, so the two widths need
            // not match. A dimension array such as {OptimizedRouteTables, 3, 8} gives a
            // multi-dimensional item. Chained values come either from a trailing constructor
            // argument or from setNext.
            ClassMetadata[] classMetadatas = new ClassMetadata[]
            {
                // Table 16-1
                new ClassMetadata(1, Element1Meaning.CabinetOrSlot, new ItemMetadata[]
                {
                    new ItemMetadata(1, 1, 16, new EnumMetadata("System Capacity", 0, 16, new EnumItem[]
                    {
                        new EnumItem(112, "112"),
                    })),
                    new ItemMetadata(3, 6, 32, new int[] { capacity.MaxPorts + capacity.SerialPorts }, newPortConfiguration()),
                    new ItemMetadata(6, 3, 16, new IntegerMetadata("Number of Station Ports", 0, 16, 1, capacity.MaxStations, 20)),
                    new ItemMetadata(7, 4, 16, new IntegerMetadata("Number of Trunk Ports", 0, 16, 0, capacity.MaxTrunks, 15)),
                    new ItemMetadata(8, 5, 16, new int[] { capacity.Cards }, newCardConfiguration()),
                }),

                // Table 16-2
                new ClassMetadata(2, Element1Meaning.CabinetOrSlot, new ItemMetadata[]
                {
                    new ItemMetadata(1, 1, 8, new EnumMetadata("Speed Dial Count", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "90"),
                    })),
                    new ItemMetadata(2, 2, 8, new EnumMetadata("Modem Signal Output Level", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "0dB"),
                        new EnumItem(1, "-2dB"),
                        new EnumItem(2, "-4dB"),
                        new EnumItem(3, "-6dB"),
                        new EnumItem(4, "-8dB"),
                        new EnumItem(5, "-10dB"),
                        new EnumItem(6, "-12dB"),
                        new EnumItem(7, "-14dB"),
                    })),
                    new ItemMetadata(3, 8, 8, new EnumMetadata("Music On Hold Source Selection", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "External"),
                        new EnumItem(0, "Internal"),
                    })),
                    new ItemMetadata(4, 16, 128, new AsciiMetadata("Remote System ID", 0, 128, "")),
                    new ItemMetadata(5, 6, 48, new BCD2Metadata("Remote Programming Password", 0, 48, "492878*2349*")),
                    new ItemMetadata(6, 7, 128, new BCD2Metadata("Diagnostics Callout Number", 0, 128, "")),
                    new ItemMetadata(7, 5, 16, new TimeMetadata("Diagnostics Callout Time", 0, 16, null)),
                    new ItemMetadata(8, 4, 16, new IntegerMetadata("Diagnostics Callout Level", 0, 16, 0, 9999, 0)),
                    new ItemMetadata(9, 3, 8, new IntegerMetadata("Diagnostics Callout Line Group", 0, 8, 1, capacity.TrunkGroups, 1)),
                    new ItemMetadata(10, 15, 8, new IntegerMetadata("CO Monitor Guard Time", 0, 8, 0, 255, 10)),
                    new ItemMetadata(11, 9, 8, new IntegerMetadata("CO Interrupt Tone Duration", 0, 8, 0, 255, 100)),
                    new ItemMetadata(12, 10, 8, new IntegerMetadata("CO Interrupt Tone Repetition", 0, 8, 0, 255, 4)),
                    new ItemMetadata(13, 14, 8, new IntegerMetadata("CO Interrupt Tone Allowance", 0, 8, 0, 255, 2)),
                    new ItemMetadata(14, 11, 8, new IntegerMetadata("CO Continuous Tone Duration", 0, 8, 0, 255, 60)),
                    new ItemMetadata(15, 12, 8, new IntegerMetadata("CO Silence Duration in Seconds", 0, 8, 0, 255, 255)),
                    new ItemMetadata(16, 13, 8, new IntegerMetadata("CO Silence Noise Allowance", 0, 8, 0, 255, 2)),
                    new ItemMetadata(17, 17, 8, new EnumMetadata("System Prefix", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Used"),
                        new EnumItem(0, "Not Used"),
                    })),
                    new ItemMetadata(18, 19, 16, new int[] { capacity.Holidays }, new DayMetadata("Holiday List", 0, 16, null)),
                    new ItemMetadata(19, 18, 8, new int[] { 6 * 4, 4 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Weekday", 0, 8, 0, 2, 2)),
                        new ElementMetadata(2, new IntegerMetadata("Saturday", 0, 8, 0, 2, 2)),
                        new ElementMetadata(3, new IntegerMetadata("Sunday", 0, 8, 0, 2, 2)),
                        new ElementMetadata(4, new IntegerMetadata("Holiday", 0, 8, 0, 2, 2)),
                    }),
                    new ItemMetadata(20, 20, 128, new int[] { 90 }, new AsciiMetadata("System Text Message", 0, 128, "")),
                }),

                // Table 16-3
                new ClassMetadata(3, Element1Meaning.CabinetOrSlot, new ItemMetadata[]
                {
                    new ItemMetadata(1, 1, 16, new TimeMetadata("System Time", 0, 16, null)),
                    new ItemMetadata(2, 2, 24, new DateMetadata("System Date", 0, 24, "01/01/01")),
                }),

                // Table 16-4
                new ClassMetadata(4, Element1Meaning.Item, new ItemMetadata[]
                {
                    new ItemMetadata(1, 63, 128, new AsciiMetadata("System Name", 0, 128, "")),
                    new ItemMetadata(3, 33, 16, new PortIntegerMetadata("Background Music Input Port", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxPorts, 0)),
                    new ItemMetadata(4, 54, 16, new int[] { 4 }, new PortIntegerMetadata("Background Music Output Port", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxPorts, 0)),
                    new ItemMetadata(5, 34, 16, new PortIntegerMetadata("Music on Hold Input Port", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxPorts, 0)),
                    new ItemMetadata(7, 36, 16, new PortIntegerMetadata("Wake-Up Call Report Port", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxPorts, 0)),
                    new ItemMetadata(8, 8, 8, new IntegerMetadata("Hold Recall Timer", 0, 8, 0, 255, 180)),
                    new ItemMetadata(9, 3, 8, new IntegerMetadata("Call-Back Duration", 0, 8, 10, 255, 20)),
                    new ItemMetadata(10, 4, 8, new IntegerMetadata("Timed Trunk Queuing", 0, 8, 1, 20, 5)),
                    new ItemMetadata(11, 17, 8, new IntegerMetadata("Off-Hook Trunk Queuing Duration", 0, 8, 10, 255, 60)),
                    new ItemMetadata(12, 5, 8, new IntegerMetadata("Camp-On Duration", 0, 8, 0, 255, 60)),
                    new ItemMetadata(13, 9, 8, new IntegerMetadata("Call Forward No Answer", 0, 8, 0, 255, 12)),
                    new ItemMetadata(14, 14, 8, new IntegerMetadata("Automatic CO Answer", 0, 8, 5, 255, 16)),
                    new ItemMetadata(15, 6, 8, new IntegerMetadata("Attendant DIL Intercept", 0, 8, 0, 255, 60)),
                    new ItemMetadata(16, 7, 8, new IntegerMetadata("Delayed Ringing Timer", 0, 8, 0, 255, 30)),
                    new ItemMetadata(17, 15, 8, new IntegerMetadata("Doorphone Answer Time", 0, 8, 5, 255, 20)),
                    new ItemMetadata(18, 16, 8, new IntegerMetadata("Reminder Ring Duration", 0, 8, 10, 255, 20)),
                    new ItemMetadata(19, 18, 8, new IntegerMetadata("LCD Duration", 0, 8, 0, 255, 5)),
                    new ItemMetadata(20, 60, 8, new int[] { 60 }, new ElementMetadata[]
                    {
                        new ElementMetadata(new IntegerMetadata("VSS Recording Time", 0, 8, 0, 120, 0)),
                        new ElementMetadata(58, new IntegerMetadata("SLT Predial Timer", 0, 8, 0, 120, 0)),
                        new ElementMetadata(59, new IntegerMetadata("UCD Message Interval", 0, 8, 0, 120, 0)),
                        new ElementMetadata(60, new IntegerMetadata("UCD Disconnect Time", 0, 8, 0, 120, 0)),
                    }),
                    new ItemMetadata(21, 61, 8, new int[] { capacity.HuntGroups }, new IntegerMetadata("UCD Hunting Time", 0, 8, 0, 255, 12)),
                    new ItemMetadata(22, 19, 8, new EnumMetadata("ICM Call Mode", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Called Party - Net Voice"),
                        new EnumItem(1, "Calling Party"),
                        new EnumItem(2, "Called Party - Net Ring"),
                    })),
                    new ItemMetadata(23, 28, 8, new EnumMetadata("Shift/Clear Call", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Shift Call"),
                        new EnumItem(0, "No Feature"),
                        new EnumItem(2, "Clear Call"),
                    })),
                    new ItemMetadata(24, 62, 1, new int[] { capacity.ParkOrbits }, new EnumMetadata("Attendant Call Park Orbit", 0, 8, 1, new EnumItem[]
                    {
                        new EnumItem(0, "System Use"),
                        new EnumItem(1, "Attendant Use"),
                    })),
                    new ItemMetadata(25, 37, 1, new int[] { 16 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new EnumMetadata("Incoming CO calls for pickup", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(2, new EnumMetadata("Incoming ICM calls for pickup", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Enable"),
                        })),
                        new ElementMetadata(3, new EnumMetadata("Camp-On CO calls for pickup", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(4, new EnumMetadata("Recalls for pickup", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(6, new EnumMetadata("Call park for ICM calls", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(7, new EnumMetadata("Floating CO line access and Multiple CO line access", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "COL"),
                            new EnumItem(1, "PBX"),
                        })),
                        new ElementMetadata(8, new EnumMetadata("Busy bypass calling and camp-on call for ICM", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(9, new EnumMetadata("Busy bypass calling and camp-on call for CO", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(10, new EnumMetadata("SMDR Call Duration Unit", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Minutes"),
                            new EnumItem(1, "Seconds"),
                        })),
                        new ElementMetadata(11, new EnumMetadata("Flash on CO calls for SLT", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Enable"),
                            new EnumItem(1, "Disable"),
                        })),

                        new ElementMetadata(16, new EnumMetadata("Daylight Saving Time", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Enable"),
                            new EnumItem(1, "Disable"),
                        })),
                    }),
                    new ItemMetadata(27, 20, 8, new IntegerMetadata("Station Password Digits", 0, 8, 1, 6, 4)),
                    new ItemMetadata(28, 32, 8, new EnumMetadata("Hotel Mode", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Normal"),
                        new EnumItem(1, "Hotel"),
                    })),
                    new ItemMetadata(29, 22, 8, new EnumMetadata("Dial Pulse SLT Consultation Hold", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Flash"),
                        new EnumItem(1, "Dial"),
                    })),
                    new ItemMetadata(30, 29, 8, new EnumMetadata("Trunk-to-Trunk Hold", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Exclusive"),
                        new EnumItem(0, "System"),
                    })),
                    new ItemMetadata(31, 38, 16, new TimeMetadata("Night Mode Start Time", 0, 16, null)),
                    new ItemMetadata(32, 39, 16, new TimeMetadata("Automatic CO Answer Start Time", 0, 16, null)),
                    new ItemMetadata(33, 53, 8, new int[] { 4 }, new EnumMetadata("Automatic CO Answer Day", 0, 8, new EnumItem[]
                    {
                        new EnumItem(13, "None"),
                        new EnumItem(0, "Sunday"),
                        new EnumItem(1, "Monday"),
                        new EnumItem(2, "Tuesday"),
                        new EnumItem(3, "Wednesday"),
                        new EnumItem(4, "Thursday"),
                        new EnumItem(5, "Friday"),
                        new EnumItem(6, "Saturday"),
                    })),
                    new ItemMetadata(34, 24, 8, new IntegerMetadata("UCD Answer Time", 0, 8, 10, 255, 16)),
                    new ItemMetadata(35, 58, 32, new int[] { capacity.Relays }, new PortIntegerMetadata("Relay/Sensor Port", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxPorts, 0, new IntegerMetadata("Circuit #", 16, 16, 1, 8, 1))),
                    new ItemMetadata(36, 2, 8, new IntegerMetadata("Miscellaneous Relay Timer", 0, 8, 10, 255, 100)),
                    new ItemMetadata(37, 57, 8, new int[] { capacity.Relays }, new EnumMetadata("Miscellaneous Function", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Loud Ringer"),
                        new EnumItem(1, "Relay Control"),
                        new EnumItem(2, "One-Shot Relay"),
                        new EnumItem(3, "Doorphone Relay"),
                        new EnumItem(4, "Night Relay"),
                        new EnumItem(5, "UNA Relay"),
                        new EnumItem(10, "Manual Night Switch"),
                        new EnumItem(11, "Queue Threshold Indication"),
                        new EnumItem(12, "Expansion"),
                        new EnumItem(13, "Emergency Record"),
                    })),
                    new ItemMetadata(38, 21, 8, new EnumMetadata("Hunting Method in CO Line Group", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Normal"),
                        new EnumItem(1, "Circular"),
                    })),
                    new ItemMetadata(39, 10, 8, new IntegerMetadata("DISA-ICM Call", 0, 8, 0, 60, 60)),
                    new ItemMetadata(40, 11, 8, new IntegerMetadata("DISA-Paging Call", 0, 8, 0, 255, 30)),
                    new ItemMetadata(41, 12, 8, new IntegerMetadata("DISA-Waiting Time", 0, 8, 0, 255, 60)),
                    new ItemMetadata(42, 13, 8, new IntegerMetadata("DISA-Total Duration", 0, 8, 0, 255, 60)),
                    new ItemMetadata(43, 48, 8, new int[] { 4 }, new IntegerMetadata("Remote CO Forward Incoming Group", 0, 8, 0, capacity.TrunkGroups, 0)),
                    new ItemMetadata(44, 49, 8, new int[] { 4 }, new IntegerMetadata("Remote CO Forward Outgoing Group", 0, 8, 0, capacity.TrunkGroups, 0)),
                    new ItemMetadata(45, 50, 8, new int[] { 4 }, new EnumMetadata("Remote CO Forward Message Number", 0, 8, new EnumItem[]
                    {
                        new EnumItem(14, "MSG14"),
                        new EnumItem(0, "No MSG"),
                        new EnumItem(15, "MSG15"),
                        new EnumItem(16, "MSG16"),
                        new EnumItem(17, "MSG17"),
                    })),
                    new ItemMetadata(46, 51, 8, new int[] { 4 }, new IntegerMetadata("Remote CO Forward  Duration", 0, 8, 0, 255, 60)),
                    new ItemMetadata(47, 25, 8, new IntegerMetadata("Automatic Repeat Dial-Duration", 0, 8, 10, 255, 120)),
                    new ItemMetadata(48, 26, 8, new IntegerMetadata("Automatic Repeat Dial-Off Hook", 0, 8, 10, 255, 20)),
                    new ItemMetadata(49, 27, 8, new IntegerMetadata("Automatic Repeat Dial-Repetition", 0, 8, 1, 120, 10)),
                    new ItemMetadata(50, 35, 16, new PortIntegerMetadata("SMDR-Output Port", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxPorts, 0)),
                    new ItemMetadata(51, 30, 8, new IntegerMetadata("SMDR-Minimum Call Duration", 0, 8, 0, 30, 0)),
                    new ItemMetadata(52, 64, 8, new EnumMetadata("SMDR-Incoming Call Report", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Print"),
                        new EnumItem(0, "Do Not Print"),
                    })),
                    new ItemMetadata(53, 31, 8, new EnumMetadata("SMDR-Toll Only Report", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "All Calls"),
                        new EnumItem(1, "Toll Calls Only"),
                    })),
                    new ItemMetadata(54, 65, 8, new EnumMetadata("SMDR-Account Code Only", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "All Calls"),
                        new EnumItem(1, "With Account Code Only"),
                    })),
                    new ItemMetadata(55, 55, 16, new int[] { 8 }, new PortIntegerMetadata("True Attendant Position", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 0)),
                    new ItemMetadata(70, 66, 1, new int[] { 64 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new EnumMetadata("ISDN Redirecting Number", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Enable"),
                        })),
                        new ElementMetadata(2, new EnumMetadata("Call Coverage Camp-On Indication", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "No"),
                            new EnumItem(1, "Yes"),
                        })),
                        new ElementMetadata(3, new EnumMetadata("CNIS Source", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "C10-79"),
                            new EnumItem(1, "SSPD97"),
                        })),
                        new ElementMetadata(4, new EnumMetadata("MailBox Indication", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "MBOX"),
                            new EnumItem(1, "Msg"),
                        })),
                        new ElementMetadata(5, new EnumMetadata("Message Status Indication", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Enable"),
                        })),
                        new ElementMetadata(16, new EnumMetadata("DID,DNIS,Caller ID/ANI Day/Night Indicator Setting", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "500/500"),
                            new EnumItem(1, "1000"),
                        })),
                        new ElementMetadata(18, new EnumMetadata("DISA Short-Cut Operation", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Enable"),
                        })),
                        new ElementMetadata(22, new EnumMetadata("ANI/DNIS Routing Table Selections", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "DNIS"),
                            new EnumItem(1, "ANI"),
                        })),
                        new ElementMetadata(23, new EnumMetadata("Caller ID/ANI/DNIS Event Code Enable for PELBETRO ACD", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "No"),
                            new EnumItem(1, "Yes"),
                        })),
                        new ElementMetadata(26, new EnumMetadata("Voice Mail Recording Mode", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Monitor"),
                            new EnumItem(1, "Conference"),
                        })),
                        new ElementMetadata(35, new EnumMetadata("E911 Outgoing Type", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "CMA"),
                            new EnumItem(1, "Area"),
                        })),
                        new ElementMetadata(36, new EnumMetadata("Abandon Call Method", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Abandon"),
                            new EnumItem(1, "CID/ANI"),
                        })),
                        new ElementMetadata(62, new EnumMetadata("PTRAN Call Forward Message", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disabled"),
                            new EnumItem(1, "Enabled"),
                        })),
                    }),
                    new ItemMetadata(71, 67, 8, new int[] { 64 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Call Coverage Delayed Mode Ring Start Time", 0, 8, 0, 255, 20)),
                        new ElementMetadata(2, new EnumMetadata("Transfer Ring Back Tone", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Music on Hold"),
                            new EnumItem(1, "Ringing"),
                        })),
                        new ElementMetadata(3, new IntegerMetadata("Forced Account Code Length", 0, 8, 0, 12, 0)),
                        new ElementMetadata(4, new IntegerMetadata("Number of Verified Account Codes", 0, 8, 0, 16, 0)),
                        new ElementMetadata(5, new IntegerMetadata("UCD Overflow Timer * 5 sec", 0, 8, 0, 255, 0)),
                        new ElementMetadata(6, new IntegerMetadata("E911 Relay Number", 0, 8, 0, capacity.Relays, 0)),
                        new ElementMetadata(8, new IntegerMetadata("E911 Fail Relay Number", 0, 8, 0, capacity.Relays, 0)),
                        new ElementMetadata(9, new IntegerMetadata("Trunk on CAMA Failure", 0, 8, 0, capacity.TrunkGroups, 0)),
                        new ElementMetadata(10, new EnumMetadata("Voice Mail/Auto Attendent Port DTMF Speed", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "50/50"),
                            new EnumItem(1, "50/100"),
                            new EnumItem(2, "100/50"),
                            new EnumItem(3, "100/100"),
                            new EnumItem(4, "150/50"),
                            new EnumItem(5, "150/100"),
                            new EnumItem(6, "150/150"),
                            new EnumItem(7, "200/200"),
                        })),
                        new ElementMetadata(11, new IntegerMetadata("Voice Mail/Auto Attendent Port In-Packet Pause Time", 0, 8, 0, 9, 0)),
                        new ElementMetadata(12, new IntegerMetadata("Voice Mail/Auto Attendent Port Predisconnect Packet Pause Time", 0, 8, 0, 9, 0)),
                        new ElementMetadata(13, new EnumMetadata("Voice Mail/Auto Attendent Port Disconnect Signal Type", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Packet"),
                            new EnumItem(1, "Loop Open"),
                        })),
                        new ElementMetadata(14, new EnumMetadata("Trunk ID Packet", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None(0)"),
                            new EnumItem(1, "TRK(1)"),
                            new EnumItem(2, "CID/ANI(2)"),
                            new EnumItem(3, "DNIS(3)"),
                            new EnumItem(4, "CID/ANI/DNIS(4)"),
                            new EnumItem(5, "TRK/CID/ANI(5)"),
                            new EnumItem(6, "TRK/DNIS(6)"),
                            new EnumItem(7, "TRK/CID/ANI/DNIS(7)"),
                        })),
                        new ElementMetadata(15, new IntegerMetadata("Voice Mail/Auto Attendent Port Loop Open Duration", 0, 8, 0, 15, 7)),
                        new ElementMetadata(16, new IntegerMetadata("MailBox Length", 0, 8, 0, 255, 3)),
                        new ElementMetadata(18, new EnumMetadata("Automatic System Reset Mode", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "No Reset(0)"),
                            new EnumItem(1, "Mon, Wed, Fri & Sun(1)"),
                            new EnumItem(2, "Tues,Thur & Sat(2)"),
                            new EnumItem(8, "Once(8)"),
                            new EnumItem(9, "Every Day(9)"),
                        })),

                        new ElementMetadata(28, new IntegerMetadata("Delayed Ringing Global", 0, 8, 0, 255, 0)),
                        new ElementMetadata(39, new IntegerMetadata("Text Message Duration", 0, 8, 0, 255, 2)),
                        new ElementMetadata(40, new IntegerMetadata("Abandon Call Storage Duration", 0, 8, 0, 30, 0)),
                        new ElementMetadata(41, new IntegerMetadata("Emergency Calling Timeout Duration", 0, 8, 0, 255, 30)),
                        new ElementMetadata(42, new IntegerMetadata("Relay Number", 0, 8, 0, capacity.Relays, 0)),
                        new ElementMetadata(45, new EnumMetadata("Incoming Call", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(46, new EnumMetadata("Incoming Call", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(47, new EnumMetadata("In Progress", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(48, new EnumMetadata("In Progress", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(49, new EnumMetadata("1st Disp. In Progress", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(50, new EnumMetadata("1st Disp. In Progress", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(51, new EnumMetadata("2nd Disp. In Progress", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(52, new EnumMetadata("2nd Disp. In Progress", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(53, new EnumMetadata("Forward Call", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(54, new EnumMetadata("Forward Call", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(55, new EnumMetadata("1st Disp. In Forward", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(56, new EnumMetadata("1st Disp. In Forward", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(57, new EnumMetadata("2nd Disp. In Forward", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(58, new EnumMetadata("2nd Disp. In Forward", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(59, new EnumMetadata("Camp-On/Transfer", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(60, new EnumMetadata("Camp-On/Transfer", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(61, new EnumMetadata("1st Disp. CP/TRN", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(62, new EnumMetadata("1st Disp. CP/TRN", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(63, new EnumMetadata("2nd Disp. CP/TRN", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                        new ElementMetadata(64, new EnumMetadata("2nd Disp. CP/TRN", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(1, "CID/ANI Name"),
                            new EnumItem(2, "CID/ANI Number"),
                            new EnumItem(3, "DNIS Name"),
                            new EnumItem(4, "DNIS Number"),
                            new EnumItem(5, "ACD Group Name"),
                            new EnumItem(6, "Duration Timer"),
                            new EnumItem(7, "Name Of FWD Stn."),
                            new EnumItem(8, "Ext. Of FWD Stn."),
                            new EnumItem(9, "Trunk ID"),
                            new EnumItem(10, "Trk# & Trk.Gp.#"),
                        })),
                    }),
                    new ItemMetadata(72, 68, 16, new int[] { 64 }, new ElementMetadata[]
                    {
                        new ElementMetadata(15, new IntegerMetadata("Event Code Output Port", 0, 16, 0, capacity.MaxPorts, 0)),
                        new ElementMetadata(18, new IntegerMetadata("E911 information Port", 0, 16, 0, capacity.MaxPorts, 0)),
                    }),
                    new ItemMetadata(76, 72, 16, new int[] { 64 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new TimeMetadata("Relay on Time", 0, 16, null)),
                        new ElementMetadata(2, new TimeMetadata("Automatic System Reset Time", 0, 16, null)),
                    }),
                    new ItemMetadata(77, 73, 16, new int[] { 64 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new BCD2Metadata("Direct incoming CO call VM/AA ([pkt 01]+[trunk no.])", 0, 16, "8")),
                        new ElementMetadata(2, new BCD2Metadata("Direct incoming ICM call VM/AA ([pkt 02]+[ext. no.])", 0, 16, "9")),
                        new ElementMetadata(3, new BCD2Metadata("CO camp-on call VM/AA ([pkt 03]+[trunk no.])", 0, 16, "8")),
                        new ElementMetadata(4, new BCD2Metadata("ICM camp-on call VM/AA ([pkt 04]+[ext no.])", 0, 16, "8")),
                        new ElementMetadata(5, new BCD2Metadata("Cons. hld recall b/c EXT doesn't exist VM/AA([pkt 05]+[trunk no.])", 0, 16, "5")),
                        new ElementMetadata(6, new BCD2Metadata("ICM call to a mailbox VM/AA ([pkt 06]+[mbox no.])", 0, 16, "6")),
                        new ElementMetadata(7, new BCD2Metadata("CO call trns. to a mailbox VM/AA ([pkt 07]+[mbox no.])", 0, 16, "7")),
                        new ElementMetadata(8, new BCD2Metadata("ICM call trns. to a mailbox VM/AA ([pkt 08]+[mbox no.])", 0, 16, "6")),
                        new ElementMetadata(9, new BCD2Metadata("Fwded CO call VM/AA only ([pkt 09]+[mbox no.])", 0, 16, "7")),
                        new ElementMetadata(10, new BCD2Metadata("Fwded ICM call VM/AA only ([pkt 10]+[mbox no.])", 0, 16, "6")),
                        new ElementMetadata(11, new BCD2Metadata("CO camp-on recall b/c No Ans VM/AA only ([pkt 11]+[ext no.])", 0, 16, "7")),
                        new ElementMetadata(12, new BCD2Metadata("CO/ICM camp-on recall b/c Busy/DND VM/AA([pkt 12]+[ext no.])", 0, 16, "7")),
                        new ElementMetadata(13, new BCD2Metadata("Retrieving own msg. VM/AA ([pkt 13]+[mbox no.])", 0, 16, "4")),
                        new ElementMetadata(14, new BCD2Metadata("Station answered a (screened) trns. call by VM - VM/AA ([pkt 14])", 0, 16, "")),
                        new ElementMetadata(15, new BCD2Metadata("Fwded incoming CO call AA only ([pkt 15]+[trunk no.])", 0, 16, "")),
                        new ElementMetadata(16, new BCD2Metadata("Fwded incoming ICM call AA only ([pkt 16]+[ext no.])", 0, 16, "")),
                        new ElementMetadata(17, new BCD2Metadata("CO camp-on recall b/c of No Ans AA only ([pkt 17]+[ext no.])", 0, 16, "")),
                        new ElementMetadata(18, new BCD2Metadata("CO/ICM camp-on recall b/c of Busy/DND-AA([pkt 18]+[ext no.])", 0, 16, "")),
                        new ElementMetadata(19, new BCD2Metadata("CO/ICM connected to VM hangs up VM/AA only ([pkt 19])", 0, 16, "")),
                        new ElementMetadata(20, new BCD2Metadata("Separator VM/AA ([pkt 20])", 0, 16, "")),
                        new ElementMetadata(21, new BCD2Metadata("Start call recording VM/AA ([pkt 21]+[mbox no.])", 0, 16, "2")),
                        new ElementMetadata(22, new BCD2Metadata("Stop call recording VM/AA ([pkt 22])", 0, 16, "")),
                        new ElementMetadata(23, new BCD2Metadata("VM Message Disconnect Packet VM/AA([pkt 23])", 0, 16, "2222")),
                    }),
                    new ItemMetadata(78, 74, 64, new int[] { 64 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 1)", 0, 64, "")),
                        new ElementMetadata(2, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 2)", 0, 64, "")),
                        new ElementMetadata(3, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 3)", 0, 64, "")),
                        new ElementMetadata(4, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 4)", 0, 64, "")),
                        new ElementMetadata(5, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 5)", 0, 64, "")),
                        new ElementMetadata(6, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 6)", 0, 64, "")),
                        new ElementMetadata(7, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 7)", 0, 64, "")),
                        new ElementMetadata(8, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 8)", 0, 64, "")),
                        new ElementMetadata(9, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 9)", 0, 64, "")),
                        new ElementMetadata(10, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 10)", 0, 64, "")),
                        new ElementMetadata(11, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 11)", 0, 64, "")),
                        new ElementMetadata(12, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 12)", 0, 64, "")),
                        new ElementMetadata(13, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 13)", 0, 64, "")),
                        new ElementMetadata(14, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 14)", 0, 64, "")),
                        new ElementMetadata(15, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 15)", 0, 64, "")),
                        new ElementMetadata(16, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 16)", 0, 64, "")),
                        new ElementMetadata(17, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 17)", 0, 64, "")),
                        new ElementMetadata(18, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 18)", 0, 64, "")),
                        new ElementMetadata(19, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 19)", 0, 64, "")),
                        new ElementMetadata(20, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 20)", 0, 64, "")),
                        new ElementMetadata(21, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 21)", 0, 64, "")),
                        new ElementMetadata(22, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 22)", 0, 64, "")),
                        new ElementMetadata(23, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 23)", 0, 64, "")),
                        new ElementMetadata(24, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 24)", 0, 64, "")),
                        new ElementMetadata(25, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 25)", 0, 64, "")),
                        new ElementMetadata(26, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 26)", 0, 64, "")),
                        new ElementMetadata(27, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 27)", 0, 64, "")),
                        new ElementMetadata(28, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 28)", 0, 64, "")),
                        new ElementMetadata(29, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 29)", 0, 64, "")),
                        new ElementMetadata(30, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 30)", 0, 64, "")),
                        new ElementMetadata(31, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 31)", 0, 64, "")),
                        new ElementMetadata(32, new BCD7Metadata("Toll Dial Table for Forced Account Code (Table 32)", 0, 64, "")),
                        new ElementMetadata(33, new BCD7Metadata("Emergency Dial Numbers (Table 33)", 0, 64, "911")),
                        new ElementMetadata(34, new BCD7Metadata("Emergency Dial Numbers (Table 34)", 0, 64, "")),
                        new ElementMetadata(35, new BCD7Metadata("Emergency Dial Numbers (Table 35)", 0, 64, "")),
                        new ElementMetadata(36, new BCD7Metadata("Emergency Dial Numbers (Table 36)", 0, 64, "")),
                        new ElementMetadata(37, new BCD7Metadata("Emergency Dial Numbers (Table 37)", 0, 64, "")),
                        new ElementMetadata(38, new BCD7Metadata("Emergency Dial Numbers (Table 38)", 0, 64, "")),
                        new ElementMetadata(39, new BCD7Metadata("Emergency Dial Numbers (Table 39)", 0, 64, "")),
                        new ElementMetadata(40, new BCD7Metadata("Emergency Dial Numbers (Table 40)", 0, 64, "")),
                        new ElementMetadata(41, new BCD7Metadata("Emergency Dial Numbers (Table 41)", 0, 64, "")),
                        new ElementMetadata(42, new BCD7Metadata("Emergency Dial Numbers (Table 42)", 0, 64, "")),
                        new ElementMetadata(63, new BCD1Metadata("IP Address (for NIC Card)", 0, 64, "")),
                        new ElementMetadata(64, new BCD1Metadata("Sub-Net Address (for NIC Card)", 0, 64, "")),
                    }),
                    new ItemMetadata(79, 75, 128, new int[] { 64 }, new ElementMetadata[]
                    {
                        new ElementMetadata(8, new AsciiMetadata("Emergency Call Display", 0, 128, "Help Call")),
                    }),
                }),

                // Table 19
                new ClassMetadata(5, Element1Meaning.Item, new ItemMetadata[]
                {
                    new ItemMetadata(1, 3, 144, new int[] { capacity.SpeedDials }, new IntegerMetadata("System Speed Dial - Group Number", 0, 16, 0, capacity.TrunkGroups, 1, new BCD3Metadata("System Speed Dial - Number to Dial", 16, 128, ""))),
                    new ItemMetadata(2, 2, 80, new int[] { capacity.SpeedDials }, new AsciiMetadata("System Speed Dial - ID", 0, 80, "")),
                    new ItemMetadata(3, 1, 1, new int[] { capacity.SpeedDials }, new EnumMetadata("System Speed Dial - Invisible", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Visible"),
                        new EnumItem(1, "Invisible"),
                    })),
                }),

                // Table 20
                new ClassMetadata(6, Element1Meaning.Item, new ItemMetadata[]
                {
                    new ItemMetadata(1, 5, 8, new int[] { capacity.TollGroups, 12 }, new IntegerMetadata("Toll Group - Plan Number", 0, 8, 0, capacity.TollPlans, 0)),
                    new ItemMetadata(2, 1, 80, new int[] { capacity.TollPlans }, new EnumMetadata("Toll Plan - Restriction Method", 0, 16, new EnumItem[]
                    {
                        new EnumItem(0, "Deny"),
                        new EnumItem(1, "Allow"),
                        new EnumItem(2, "Stop"),
                    }).setNext(new IntegerMetadata("Toll Plan - Table Number (Data 1)", 16, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 2)", 24, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 3)", 32, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 4)", 40, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 5)", 48, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 6)", 56, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 7)", 64, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 8)", 72, 8, 0, capacity.TollTables, 0)))))))))),
                    new ItemMetadata(3, 6, 48, new int[] { capacity.TollTables, 10 }, new BCD7Metadata("Toll Table - Dial Digits", 0, 32, "", new IntegerMetadata("Toll Table - Expansion Table 1", 32, 8, 0, capacity.TollTables, 0, new IntegerMetadata("Toll Table - Expansion Table 2", 40, 8, 0, capacity.TollTables, 0)))),
                    new ItemMetadata(4, 7, 32, new int[] { 4, 10 }, new BCD7Metadata("Toll Predial - Digits", 0, 16, "", new IntegerMetadata("Toll Predial - Group Number", 16, 16, 0, capacity.TollGroups, 0))),
                    new ItemMetadata(5, 2, 32, new int[] { 32 }, new BCD7Metadata("Toll Allowed Dial", 0, 32, "911")),
                    new ItemMetadata(6, 3, 32, new int[] { 32 }, new BCD7Metadata("Toll Denied Dial", 0, 32, "")),
                    new ItemMetadata(7, 4, 48, new int[] { 32 }, new BCD7Metadata("Toll Restriction - Dialed Digits", 0, 32, "", new EnumMetadata("Toll Restriction - Note Mark", 32, 16, new EnumItem[]
                    {
                        new EnumItem(0, "*"),
                        new EnumItem(1, "#"),
                        new EnumItem(2, "No Flag"),
                    }))),
                    new ItemMetadata(8, 11, 64, new int[] { 4, 10 }, new BCD7Metadata("Toll Restriction - Equal Access", 0, 64, "")),
                    new ItemMetadata(9, 12, 80, new int[] { 4, 10 }, new BCD7Metadata("Toll Restriction - Equal Access Pin Code", 0, 80, "")),
                    new ItemMetadata(10, 8, 1, new int[] { 4, 10 }, new EnumMetadata("Toll Restriction - Equal Access Pin Position", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Before Dial"),
                        new EnumItem(1, "After Dial"),
                    })),
                    new ItemMetadata(11, 9, 1, new int[] { 4, 10 }, new EnumMetadata("Toll Restriction - Equal Access Pin Prefix", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Not Required"),
                        new EnumItem(1, "Required"),
                    })),
                    new ItemMetadata(12, 10, 8, new int[] { 4, 10 }, new IntegerMetadata("Toll Restriction - Equal Access CO Line Group", 0, 8, 0, capacity.TrunkGroups, 0)),
                }),

                // Table 21
                new ClassMetadata(7, Element1Meaning.Item, new ItemMetadata[]
                {
                    new ItemMetadata(1, 1, 16, new int[] { capacity.ParkOrbits }, new BCD2Metadata("Park Orbit", 0, 16, "")),
                    new ItemMetadata(2, 2, 16, new int[] { capacity.HuntGroups }, new ElementMetadata[]
                    {
                        new ElementMetadata(new BCD2Metadata("Hunting Group Access Number", 0, 16, "")),
                        new ElementMetadata(10, new BCD2Metadata("VM Hunting Group Access Number", 0, 16, "")),
                    }),
                    new ItemMetadata(3, 3, 16, new int[] { 3 + capacity.TrunkGroups }, new BCD2Metadata("CO Line Group Access Number", 0, 16, "")),
                    new ItemMetadata(4, 4, 16, new int[] { 3 + capacity.PageGroups }, new BCD2Metadata("Paging Group Access Number", 0, 16, "")),
                    new ItemMetadata(6, 7, 16, new int[] { capacity.FeatureExtensions }, new ElementMetadata[]
                    {
                        new ElementMetadata(new BCD2Metadata("Feature Code", 0, 16, "")),
                        new ElementMetadata(48, new BCD2Metadata("VM Feature Code", 0, 16, "")),
                    }),
                }),

                // Table 22
                new ClassMetadata(8, Element1Meaning.Item, new ItemMetadata[]
                {
                    new ItemMetadata(1, 1, 8, new int[] { capacity.HuntGroups }, new EnumMetadata("Hunt Group - Type", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Terminal"),
                        new EnumItem(1, "Distributed"),
                        new EnumItem(2, "All"),
                    })),
                    new ItemMetadata(2, 3, 16, new int[] { capacity.HuntGroups, capacity.StationsPerHuntGroup }, new PortIntegerMetadata("Hunt Group - Station", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 0)),
                    new ItemMetadata(3, 2, 64, new int[] { capacity.HuntGroups }, new AsciiMetadata("Hunt Group - ID", 0, 64, "")),
                    new ItemMetadata(4, 4, 16, new int[] { capacity.PageGroups, capacity.StationsPerPageGroup }, new ElementMetadata[]
                    {
                        new ElementMetadata(new ElementNumberRange(1, 5), new PortIntegerMetadata("Paging Group - Station", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 0)),
                        new ElementMetadata(new ElementNumberRange(6, 10), new PortIntegerMetadata("Paging Group - Zone", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxMiscPorts, 0)),
                    }),
                    new ItemMetadata(5, 5, 8, new int[] { capacity.HuntGroups, capacity.StationsPerPageGroup }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new EnumMetadata("Hunt Group - UCD", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Regular"),
                            new EnumItem(1, "UCD"),
                        })),
                        new ElementMetadata(2, new EnumMetadata("Hunt Group - UCD Message 1", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(31, "Message 31"),
                            new EnumItem(32, "Message 32"),
                            new EnumItem(33, "Message 33"),
                            new EnumItem(34, "Message 34"),
                            new EnumItem(35, "Message 35"),
                            new EnumItem(36, "Message 36"),
                            new EnumItem(37, "Message 37"),
                            new EnumItem(38, "Message 38"),
                            new EnumItem(39, "Message 39"),
                            new EnumItem(40, "Message 40"),
                            new EnumItem(41, "Message 41"),
                            new EnumItem(42, "Message 42"),
                            new EnumItem(43, "Message 43"),
                            new EnumItem(44, "Message 44"),
                            new EnumItem(45, "Message 45"),
                            new EnumItem(46, "Message 46"),
                            new EnumItem(47, "Message 47"),
                            new EnumItem(48, "Message 48"),
                            new EnumItem(49, "Message 49"),
                            new EnumItem(50, "Message 50"),
                            new EnumItem(51, "Message 51"),
                            new EnumItem(52, "Message 52"),
                        })),
                        new ElementMetadata(3, new EnumMetadata("Hunt Group - UCD Message 2", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "None"),
                            new EnumItem(31, "Message 31"),
                            new EnumItem(32, "Message 32"),
                            new EnumItem(33, "Message 33"),
                            new EnumItem(34, "Message 34"),
                            new EnumItem(35, "Message 35"),
                            new EnumItem(36, "Message 36"),
                            new EnumItem(37, "Message 37"),
                            new EnumItem(38, "Message 38"),
                            new EnumItem(39, "Message 39"),
                            new EnumItem(40, "Message 40"),
                            new EnumItem(41, "Message 41"),
                            new EnumItem(42, "Message 42"),
                            new EnumItem(43, "Message 43"),
                            new EnumItem(44, "Message 44"),
                            new EnumItem(45, "Message 45"),
                            new EnumItem(46, "Message 46"),
                            new EnumItem(47, "Message 47"),
                            new EnumItem(48, "Message 48"),
                            new EnumItem(49, "Message 49"),
                            new EnumItem(50, "Message 50"),
                            new EnumItem(51, "Message 51"),
                            new EnumItem(52, "Message 52"),
                        })),
                        new ElementMetadata(4, new IntegerMetadata("Hunt Group - UCD Overflow", 0, 8, 0, capacity.HuntGroups, 0)),
                        new ElementMetadata(6, new EnumMetadata("Paging Group - Type", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Paging"),
                            new EnumItem(1, "Help"),
                        })),
                        new ElementMetadata(7, new IntegerMetadata("Paging Group - Emergency Call Relay Number", 0, 8, 0, capacity.Relays, 0)),
                    }),
                    new ItemMetadata(6, 6, 16, new int[] { capacity.TextMessageGroups, capacity.StationsPerTextMessageGroup }, new IntegerMetadata("Text Message Group", 0, 16, 0, capacity.MaxStations, 0)),
                }),

                // Table 23
                new ClassMetadata(10, Element1Meaning.Station, new[]
                {
                    new ItemMetadata(2, 5, 16, new BCD1Metadata("Station Numbering", 0, 16, "")),
                    new ItemMetadata(3, 6, 1, new EnumMetadata("Station Distance", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Less Than 600ft."),
                        new EnumItem(1, "500 to 1000ft."),
                    })),
                    new ItemMetadata(4, 53, 64, new AsciiMetadata("Station User ID", 0, 64, "")),
                    new ItemMetadata(5, 54, 32, new BCD1Metadata("Station Password", 0, 32, "")),
                    new ItemMetadata(6, 35, 1, new EnumMetadata("DISA Service", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Enabled"),
                        new EnumItem(0, "Disabled"),
                    })),
                    new ItemMetadata(7, 11, 1, new EnumMetadata("Quick Mode Operation", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "On"),
                        new EnumItem(0, "Off"),
                    })),
                    new ItemMetadata(8, 17, 1, new EnumMetadata("Off-Hook ICM", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(9, 51, 16, new BCD2Metadata("Prime Line Access", 0, 16, "")),
                    new ItemMetadata(10, 4, 8, new IntegerMetadata("Hookflash Timing", 0, 4, 0, 15, 7, new IntegerMetadata("Guard Time", 4, 4, 0, 15, 3))),
                    new ItemMetadata(11, 31, 1, new EnumMetadata("Data Module Communication", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(12, 42, 8, new IntegerMetadata("Key Assignment", 0, 8, 1, capacity.KeyTemplates + capacity.Attendants, 1)),
                    new ItemMetadata(13, 1, 1, new EnumMetadata("Preringing", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Disable"),
                        new EnumItem(1, "Enable"),
                    })),
                    new ItemMetadata(14, 7, 1, new EnumMetadata("Dial Confirmation Tone", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Tone"),
                        new EnumItem(0, "No Tone"),
                    })),
                    new ItemMetadata(15, 2, 8, new EnumMetadata("Handset Volume Control", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Low"),
                        new EnumItem(0, "Last"),
                        new EnumItem(2, "Medium"),
                        new EnumItem(3, "High"),
                    })),
                    new ItemMetadata(16, 18, 1, new EnumMetadata("Call Forwarding", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(17, 33, 1, new EnumMetadata("Unscreened Transfer(SLT)", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(18, 16, 1, new EnumMetadata("SMDR Report", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Registered"),
                        new EnumItem(0, "Not Registered"),
                    })),
                    new ItemMetadata(19, 37, 8, new IntegerMetadata("Queuing Class", 0, 8, 0, 3, 0)),
                    new ItemMetadata(20, 12, 1, new EnumMetadata("Off-Hook Trunk Queuing", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Disabled"),
                        new EnumItem(1, "Enabled"),
                    })),
                    new ItemMetadata(21, 56, 1, new int[] { 2, capacity.TrunkGroups }, new EnumMetadata("Outgoing CO Line Group", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(22, 39, 8, new IntegerMetadata("Incoming CO Access Group", 0, 8, 1, capacity.TrunkGroups, 1)),
                    new ItemMetadata(23, 55, 8, new int[] { 2 }, new IntegerMetadata("Station Outgoing Call Level", 0, 4, 0, 15, 0, new IntegerMetadata("Toll Restriction Class", 4, 4, 0, 15, 0))),
                    new ItemMetadata(24, 9, 1, new EnumMetadata("System Speed Access", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(25, 10, 1, new EnumMetadata("System Speed Toll Restriction", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Restricted"),
                        new EnumItem(0, "Unrestricted"),
                    })),
                    new ItemMetadata(26, 13, 1, new EnumMetadata("DP to DTMF Signal Alternating", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(27, 49, 1, new EnumMetadata("Automatic Signal Alternating", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(28, 22, 1, new EnumMetadata("Dial On Conversation", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(29, 26, 1, new EnumMetadata("Preset Dial", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(30, 27, 1, new EnumMetadata("Automatic Outgoing CO", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Deny"),
                        new EnumItem(1, "Allow"),
                    })),
                    new ItemMetadata(31, 58, 1, new EnumMetadata("Equal Access", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(32, 59, 1, new EnumMetadata("Optimized Routing Call", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(33, 60, 1, new EnumMetadata("Forced Optimized Routing", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Not Forced"),
                        new EnumItem(1, "Forced"),
                    })),
                    new ItemMetadata(34, 61, 8, new IntegerMetadata("Route Advance Step", 0, 8, 0, 7, 0)),
                    new ItemMetadata(35, 14, 1, new EnumMetadata("Off-Hook CO Answering", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(36, 15, 1, new EnumMetadata("Answer Hold", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Deny"),
                        new EnumItem(1, "Allow"),
                    })),
                    new ItemMetadata(37, 28, 1, new EnumMetadata("Hold Recall", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(38, 24, 1, new EnumMetadata("Paging Access", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(39, 25, 1, new EnumMetadata("Direct Station-to-Station Call", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Allow"),
                        new EnumItem(1, "Deny"),
                    })),
                    new ItemMetadata(40, 38, 8, new EnumMetadata("Barge-In Station", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(41, 19, 1, new EnumMetadata("Busy Override", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Deny"),
                        new EnumItem(1, "Allow"),
                    })),
                    new ItemMetadata(42, 20, 1, new EnumMetadata("DND", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(43, 21, 1, new EnumMetadata("Off-Hook Signaling", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(44, 23, 1, new EnumMetadata("Protected Station", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Not Protected"),
                        new EnumItem(1, "Protected"),
                    })),
                    new ItemMetadata(45, 32, 1, new EnumMetadata("Message Key", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(46, 34, 1, new EnumMetadata("SLT Hookswitch Flash", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(47, 36, 1, new EnumMetadata("Howler Alert", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(48, 48, 1, new EnumMetadata("Calling Mode", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Tone Call"),
                        new EnumItem(0, "Voice Call"),
                    })),
                    new ItemMetadata(49, 44, 16, new PortIntegerMetadata("Meet-Me Answer Group", PortType.Miscellaneous, 0, 7, 7, 9, 0, capacity.MaxPorts, 0)),
                    new ItemMetadata(50, 45, 8, new IntegerMetadata("ICM Group", 0, 8, 0, 32, 0)),
                    new ItemMetadata(51, 46, 8, new IntegerMetadata("Call Pick-Up Group", 0, 8, 0, capacity.TrunkGroups, 1)),
                    new ItemMetadata(52, 47, 8, new IntegerMetadata("Toll Restriction Class Alternating Group", 0, 8, 0, capacity.TrunkGroups, 0)),
                    new ItemMetadata(53, 29, 1, new EnumMetadata("Attendant Automatic Hold", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Deny"),
                        new EnumItem(1, "Allow"),
                    })),
                    new ItemMetadata(54, 30, 1, new EnumMetadata("Attendant Call Progress Tone", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Allow"),
                        new EnumItem(0, "Deny"),
                    })),
                    new ItemMetadata(55, 43, 8, new IntegerMetadata("Attendant Overflow Level", 0, 8, 0, 30, 0)),
                    new ItemMetadata(56, 52, 16, new PortIntegerMetadata("Attendant Overflow Destination", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 0)),
                    new ItemMetadata(57, 57, 16, new int[] { 16 }, new PortIntegerMetadata("Doorphone Ringing", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 0)),
                    new ItemMetadata(58, 40, 8, new IntegerMetadata("Doorphone Relay", 0, 8, 0, 32, 0)),
                    new ItemMetadata(59, 41, 8, new IntegerMetadata("Doorphone Tone", 0, 8, 1, 4, 3)),
                    new ItemMetadata(70, 62, 1, new int[] { 8 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new EnumMetadata("Call Coverage of ICM Calls", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Yes"),
                            new EnumItem(0, "No"),
                        })),
                        new ElementMetadata(2, new EnumMetadata("Call Progress Tone", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Enable"),
                            new EnumItem(1, "Disable"),
                        })),
                        new ElementMetadata(3, new EnumMetadata("Verified Account Code Display", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Display"),
                            new EnumItem(1, "Not Display"),
                        })),
                        new ElementMetadata(4, new EnumMetadata("Group Monitor", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "On"),
                            new EnumItem(0, "Off"),
                        })),
                        new ElementMetadata(5, new EnumMetadata("Forced Account Code Printout", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Do Not Mask"),
                            new EnumItem(1, "Mask"),
                        })),
                        new ElementMetadata(6, new EnumMetadata("Speaker Priority", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Receive"),
                            new EnumItem(1, "Send"),
                        })),
                        new ElementMetadata(8, new EnumMetadata("SLT Disconnect Signal Station", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "No"),
                            new EnumItem(1, "Yes"),
                        })),
                    }),
                    new ItemMetadata(71, 63, 1, new int[] { 8 }, new ElementMetadata[]
                    {
                        new ElementMetadata(2, new EnumMetadata("Busy Camp-On From Single-Line Telephones", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Enable"),
                        })),
                        new ElementMetadata(3, new EnumMetadata("SLT/VML Hooking Mode with C-HOLD", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Enable"),
                        })),
                    }),
                    new ItemMetadata(72, 64, 1, new int[] { 8 }, new ElementMetadata[]
                    {
                        new ElementMetadata(3, new EnumMetadata("Text Message Receive Tone as DND Station", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(4, new EnumMetadata("VML Dial Masking", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Enable"),
                            new EnumItem(0, "Disable"),
                        })),
                        new ElementMetadata(7, new EnumMetadata("A.M.E", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Enable"),
                        })),
                    }),
                    new ItemMetadata(73, 65, 8, new int[] { 4 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new EnumMetadata("Fixed Call Forward Mode", 0, 8, new EnumItem[]
                        {
                            new EnumItem(2, "NA"),
                            new EnumItem(1, "B/NA"),
                            new EnumItem(0, "All"),
                        })),
                        new ElementMetadata(2, new EnumMetadata("Manually Activated Call Forward Default Mode", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "All"),
                            new EnumItem(1, "B/NA"),
                            new EnumItem(2, "NA"),
                        })),
                        new ElementMetadata(3, new EnumMetadata("Forced Account Code Station", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Normal"),
                            new EnumItem(1, "ACC All"),
                            new EnumItem(2, "ACC Toll"),
                            new EnumItem(3, "VRF All"),
                            new EnumItem(4, "VRF Toll"),
                        })),
                        new ElementMetadata(4, new IntegerMetadata("E911 Area Routing Trunk Group", 0, 8, 1, capacity.TrunkGroups, 1)),
                    }),
                    new ItemMetadata(74, 66, 8, new int[] { 4 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Hold Recall Timer", 0, 8, 0, 255, 0)),
                        new ElementMetadata(2, new IntegerMetadata("Camp-on Recall Timer", 0, 8, 0, 255, 0)),
                        new ElementMetadata(3, new EnumMetadata("Emergency Call Mode", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Disable"),
                            new EnumItem(1, "Day Only"),
                            new EnumItem(2, "Day/Night"),
                        })),
                        new ElementMetadata(4, new IntegerMetadata("Emergency Call Timeout - Destination Group", 0, 8, 0, capacity.TrunkGroups, 0)),
                    }),
                    new ItemMetadata(75, 67, 8, new int[] { 4 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Green LED on IX-12KTD-2 Display Lamp", 0, 8, 1, 136, 1)),
                        new ElementMetadata(2, new IntegerMetadata("No Answer Call Forward Timer", 0, 8, 0, 255, 0)),
                    }),
                    new ItemMetadata(78, 70, 16, new int[] { 2 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new BCD2Metadata("Fixed Call Forward Destination", 0, 16, "")),
                    }),
                    new ItemMetadata(79, 71, 128, new AsciiMetadata("Station CNIS No", 0, 128, "")),
                }),

                // Table 24
                new ClassMetadata(11, Element1Meaning.Trunk, new[]
                {
                    new ItemMetadata(2, 6, 16, new BCD2Metadata("CO Line Access Numbers", 0, 16, "")),
                    new ItemMetadata(3, 41, 64, new AsciiMetadata("Line ID", 0, 64, "")),
                    new ItemMetadata(4, 25, 8, new IntegerMetadata("Dial Waiting Time", 0, 8, 10, 25, 20)),
                    new ItemMetadata(5, 27, 8, new IntegerMetadata("Dial Starting Time", 0, 8, 0, 15, 5)),
                    new ItemMetadata(6, 26, 8, new IntegerMetadata("Inter-Digit Time", 0, 8, 1, 15, 1)),
                    new ItemMetadata(7, 7, 8, new int[] { 2 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Minimum Pause Time 1", 0, 8, 1, 15, 7)),
                        new ElementMetadata(2, new IntegerMetadata("Minimum Pause Time 2", 0, 8, 1, 15, 5)),
                    }),
                    new ItemMetadata(8, 9, 1, new EnumMetadata("Dial Type", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "DTMF"),
                        new EnumItem(0, "DP"),
                    })),
                    new ItemMetadata(9, 2, 8, new EnumMetadata("DTMF Dial Speed Dial", 0, 4, new1109()).setNext(new EnumMetadata("DTMF Dial Speed Pause", 4, 4, new1109()))),
                    new ItemMetadata(10, 28, 8, new EnumMetadata("DTMF Dial (Altered) Speed Dial", 0, 4, new1110()).setNext(new EnumMetadata("DTMF Dial (Altered) Speed Pause", 4, 4, new1110()))),
                    new ItemMetadata(11, 8, 1, new EnumMetadata("Dial Pulse Speed", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "10 pps"),
                        new EnumItem(1, "20 pps"),
                    })),
                    new ItemMetadata(12, 3, 8, new IntegerMetadata("Dial Pulse Break Ratio", 0, 8, 20, 99, 61)),
                    new ItemMetadata(13, 38, 8, new IntegerMetadata("Sender Time Out", 0, 8, 0, 255, 4)),
                    new ItemMetadata(14, 39, 8, new IntegerMetadata("Automatic Pause Time", 0, 8, 0, 9, 1)),
                    new ItemMetadata(15, 30, 8, new IntegerMetadata("CO Flash Time", 0, 8, 1, 30, 8)),
                    new ItemMetadata(16, 29, 8, new IntegerMetadata("Centrex Flash Time (Short Flash)", 0, 8, 1, 30, 3)),
                    new ItemMetadata(17, 4, 8, new IntegerMetadata("Ring Interval Time", 0, 8, 1, 255, 50)),
                    new ItemMetadata(18, 31, 8, new IntegerMetadata("Line Loss", 0, 8, 0, 7, 4)),
                    new ItemMetadata(19, 5, 8, new IntegerMetadata("Disconnect Signal", 0, 8, 10, 150, 70)),
                    new ItemMetadata(20, 32, 8, new IntegerMetadata("E&M On-Hook Detect", 0, 8, 1, 15, 3)),
                    new ItemMetadata(21, 10, 1, new EnumMetadata("Prime Line", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "No"),
                        new EnumItem(1, "Yes"),
                    })),
                    new ItemMetadata(22, 11, 1, new EnumMetadata("DND CO Override Ringing", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "No"),
                        new EnumItem(1, "Yes"),
                    })),
                    new ItemMetadata(24, 13, 1, new EnumMetadata("Automatic Answer Line", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "No"),
                        new EnumItem(1, "Yes"),
                    })),
                    new ItemMetadata(25, 14, 1, new EnumMetadata("DISA Line", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "No"),
                        new EnumItem(1, "Yes"),
                    })),
                    new ItemMetadata(26, 16, 1, new EnumMetadata("Attendant Intercept Line", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Disable"),
                        new EnumItem(1, "Enable"),
                    })),
                    new ItemMetadata(27, 47, 1, new EnumMetadata("UNA Line", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Yes"),
                        new EnumItem(0, "No"),
                    })),
                    new ItemMetadata(28, 48, 8, new IntegerMetadata("UNA Relay Number", 0, 8, 0, 32, 0)),
                    new ItemMetadata(29, 17, 1, new EnumMetadata("SMDR Report", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Yes"),
                        new EnumItem(0, "No"),
                    })),
                    new ItemMetadata(30, 20, 8, new EnumMetadata("Ringing Method", 0, 8, 1, new EnumItem[]
                    {
                        new EnumItem(0, "Attendant"),
                        new EnumItem(1, "Both"),
                        new EnumItem(2, "Any station except attendant"),
                    })),
                    new ItemMetadata(31, 35, 8, new EnumMetadata("Ringing Tone", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Ring 1"),
                        new EnumItem(1, "Ring 2"),
                        new EnumItem(2, "Ring 3"),
                        new EnumItem(3, "MOH"),
                    })),
                    new ItemMetadata(32, 46, 16, new int[] { 2, 16 }, new PortIntegerMetadata("Ringing Station", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 0)),
                    new ItemMetadata(33, 45, 16, new int[] { 16 }, new PortIntegerMetadata("Delayed Ringing Station", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 0)),
                    new ItemMetadata(34, 44, 8, new int[] { 2 }, new IntegerMetadata("DIL to Hunt Group", 0, 8, 0, capacity.HuntGroups, 0)),
                    new ItemMetadata(35, 37, 8, new IntegerMetadata("Loud Ringer Relay Number", 0, 8, 0, 32, 0)),
                    new ItemMetadata(37, 19, 1, new EnumMetadata("Forced Release Condition", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Loop Close"),
                        new EnumItem(0, "Loop Open"),
                    })),
                    new ItemMetadata(38, 33, 8, new IntegerMetadata("Outgoing CO Group", 0, 8, 1, capacity.TrunkGroups, 1)),
                    new ItemMetadata(39, 34, 8, new IntegerMetadata("Incoming CO Group", 0, 8, 1, capacity.TrunkGroups, 1)),
                    new ItemMetadata(40, 36, 8, new IntegerMetadata("Toll Restriction Group Number", 0, 8, 0, 32, 0)),
                    new ItemMetadata(41, 24, 8, new IntegerMetadata("Predial Group Number (CO Line Call Level)", 0, 4, 0, 15, 0, new IntegerMetadata("Predial Group Number (Predial Group)", 4, 4, 0, 15, 0))),
                    new ItemMetadata(42, 50, 8, new IntegerMetadata("Equal Access Group Number", 0, 8, 1, 4, 1)),
                    new ItemMetadata(43, 43, 8, new int[] { 2 }, new IntegerMetadata("Incoming CO Access Class", 0, 8, 0, 4, 0)),
                    new ItemMetadata(44, 42, 1, new int[] { capacity.TrunkGroups }, new EnumMetadata("Access Group Number", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Unrestricted"),
                        new EnumItem(0, "Restricted"),
                    })),
                    new ItemMetadata(45, 22, 8, new IntegerMetadata("Auto Answer Message 1", 0, 8, 0, 3, 0)),
                    new ItemMetadata(46, 23, 8, new IntegerMetadata("Auto Answer Message 2", 0, 8, 0, 3, 0)),
                    new ItemMetadata(47, 40, 16, new PortIntegerMetadata("DISA Virtual Station", PortType.Station, 0, 7, 7, 9, 0, capacity.MaxStations, 1)),
                    new ItemMetadata(48, 21, 8, new IntegerMetadata("DISA Message Number", 0, 8, 0, 3, 1)),
                    new ItemMetadata(70, 51, 1, new int[] { 8 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new EnumMetadata("Call Coverage Trunk", 0, 8, new EnumItem[]
                        {
                            new EnumItem(1, "Yes"),
                            new EnumItem(0, "No"),
                        })),
                        new ElementMetadata(2, new EnumMetadata("Forced Account Code", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "No"),
                            new EnumItem(1, "Yes"),
                        })),
                        new ElementMetadata(3, new EnumMetadata("NSF Incoming", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "No"),
                            new EnumItem(1, "Yes"),
                        })),
                        new ElementMetadata(6, new EnumMetadata("ISDN Numbering Plan Coding", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Reg"),
                            new EnumItem(1, "Opt"),
                        })),
                    }),
                    new ItemMetadata(72, 53, 8, new int[] { 4 }, new ElementMetadata[]
                    {
                        new ElementMetadata(3, new EnumMetadata("E911 E & M Trunk Attribution", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "Normal"),
                            new EnumItem(1, "Primary"),
                            new EnumItem(2, "Secondary"),
                        })),
                    }),
                    new ItemMetadata(73, 54, 8, new int[] { 4 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Short Flash Detection Timing (Short Flash Time)", 0, 4, 0, 15, 6, new IntegerMetadata("Short Flash Detection Timing (Guard Time)", 4, 4, 0, 15, 6))),
                        new ElementMetadata(2, new EnumMetadata("ISDN Switch Type", 0, 8, new EnumItem[]
                        {
                            new EnumItem(0, "NI"),
                            new EnumItem(1, "DMS-100"),
                            new EnumItem(2, "5ESS"),
                        })),
                        new ElementMetadata(3, new IntegerMetadata("Delayed Incoming call destination Hunting group Number", 0, 8, 0, capacity.HuntGroups, 0)),
                    }),
                    new ItemMetadata(74, 55, 16, new int[] { 4 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("PRI Interface ID", 0, 16, 0, 8, 0)),
                        new ElementMetadata(2, new IntegerMetadata("Controlling D Channel", 0, 16, 0, 200, 0)),
                    }),
                    new ItemMetadata(77, 58, 128, new int[] { 2 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new BCD1Metadata("SPID 1 for ISDN BRI", 0, 128, "")),
                        new ElementMetadata(2, new BCD1Metadata("SPID 2 for ISDN BRI", 0, 128, "")),
                    }),
                }),

                // Table 25
                new ClassMetadata(12, Element1Meaning.Item_Station, new[]
                {
                    new ItemMetadata(1, 2, 144, new int[] { 10 }, new IntegerMetadata("Station Speed Dial (group)", 0, 16, 0, capacity.TrunkGroups, 0, new BCD3Metadata("Station Speed Dial (dial)", 16, 128, ""))),
                    new ItemMetadata(2, 1, 80, new int[] { 10 }, new AsciiMetadata("Station Speed Dial - ID", 0, 80, "")),
                }),

                // Table 26
                new ClassMetadata(14, Element1Meaning.CabinetOrSlot, new[]
                {
                    new ItemMetadata(1, 1, 32, new int[] { capacity.KeyTemplates, 62 }, newClass14KeyConfiguration(capacity, keyTextResources)),
                }),

                // Table 27
                new ClassMetadata(15, Element1Meaning.CabinetOrSlot, new[]
                {
                    new ItemMetadata(1, 1, 32, new int[] { capacity.Attendants, 536 }, newKeyConfiguration(capacity, keyTextResources)),
                }),

                // Table 28
                new ClassMetadata(17, Element1Meaning.Item, new[]
                {
                    new ItemMetadata(1, 2, 16, new int[] { 16 }, new IntegerMetadata("Special Dialing - Route Table Number", 0, 8, 0, capacity.OptimizedRouteTables, 2, new IntegerMetadata("Special Dialing - Additional Dial Table Number)", 8, 8, 0, 10, 0))),
                    new ItemMetadata(2, 4, 16, new int[] { 800 }, new IntegerMetadata("Area Code Table (6 digit route selection table number)", 0, 8, 0, 8, 0, new IntegerMetadata("Area Code Table (Route table number)", 8, 8, 0, capacity.OptimizedRouteTables, 1))),
                    new ItemMetadata(3, 10, 4, new int[] { 8, 800 }, new IntegerMetadata("6-Digit Route Selection Table", 0, 8, 0, capacity.OptimizedRouteTables, 0)),
                    new ItemMetadata(5, 5, 4, new int[] { 800 }, new IntegerMetadata("Office Code Dialing", 0, 8, 0, capacity.OptimizedRouteTables, 2)),
                    new ItemMetadata(6, 13, 8, new int[] { capacity.OptimizedRouteTables, 3, 8 }, new IntegerMetadata("Route Table", 0, 8, 0, capacity.TrunkGroups, 0)),
                    new ItemMetadata(7, 14, 8, new int[] { capacity.TrunkGroups }, new IntegerMetadata("Delete Index Table", 0, 8, 0, 8, 0)),
                    new ItemMetadata(8, 6, 16, new int[] { 8 }, new BCD1Metadata("Delete Dial Table", 0, 16, "")),
                    new ItemMetadata(9, 15, 8, new int[] { capacity.TrunkGroups }, new IntegerMetadata("Additional Index Table", 0, 8, 0, 8, 0)),
                    new ItemMetadata(10, 8, 8, new int[] { 8, 800 }, new EnumMetadata("Digits Needed", 0, 1, new EnumItem[]
                    {
                        new EnumItem(0, "3"),
                        new EnumItem(1, "6"),
                    }).setNext(new EnumMetadata("Prefix", 3, 1, new EnumItem[]
                    {
                        new EnumItem(0, "<none>"),
                        new EnumItem(1, "1+"),
                    }).setNext(new IntegerMetadata("Additional Dial or 6-Digit Table Number", 4, 4, 0, 10, 0)))),
                    new ItemMetadata(11, 11, 4, new int[] { 8, 800 }, new IntegerMetadata("Additional Dial Table Number", 0, 8, 0, 10, 0)),
                    new ItemMetadata(12, 9, 8, new int[] { 8, 800 }, new EnumMetadata("Prefix", 3, 1, new EnumItem[]
                    {
                        new EnumItem(0, "<none>"),
                        new EnumItem(1, "1+"),
                    }).setNext(new IntegerMetadata("Additional Dial Table Number", 4, 4, 0, 10, 0))),
                    new ItemMetadata(13, 16, 96, new int[] { 10 }, new EnumMetadata("Additional Dial Table - Position", 0, 16, new EnumItem[]
                    {
                        new EnumItem(0, "Before"),
                        new EnumItem(1, "After"),
                    }).setNext(new BCD3Metadata("Additional Dial Table - Digits", 16, 80, ""))),
                    new ItemMetadata(14, 3, 80, new int[] { 16 }, new BCD7Metadata("Specific Code Table", 0, 80, "")),
                    new ItemMetadata(15, 7, 16, new int[] { 8 }, new BCD2Metadata("Area/Office Screening Table", 0, 16, "")),
                    new ItemMetadata(16, 1, 8, new EnumMetadata("8 Digit Dial Enable (Not used in North America)", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Disable"),
                        new EnumItem(1, "Enable"),
                    })),
                    new ItemMetadata(17, 12, 1, new int[] { 8, 800 }, new EnumMetadata("Additional Office Code Prefix Information (Not used in North America)", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "No Prefix"),
                        new EnumItem(1, "With Prefix"),
                    })),
                    new ItemMetadata(18, 17, 16, new int[] { 16 }, new BCD1Metadata("Emergency Access Numbers that Bypass Optimized Routing", 0, 16, "")),
                }),

                // Table 29
                new ClassMetadata(24, Element1Meaning.Item, new[]
                {
                    new ItemMetadata(1, 4, 48, new int[] { 2, 100 }, new BCD7Metadata("Caller ID/ANI Incoming Number", 0, 48, "")),
                    new ItemMetadata(2, 5, 32, new int[] { 2, 100 }, new BCD7Metadata("Caller ID/ANI Conversion Number (Access No.)", 0, 16, "", new BCD7Metadata("Caller ID/ANI Conversion Number (MBOX/NSC/ACD Priority)", 16, 16, ""))),
                    new ItemMetadata(3, 6, 128, new int[] { 2, 100 }, new AsciiMetadata("Caller ID/ANI Number ID", 0, 128, "")),
                    new ItemMetadata(4, 1, 8, new IntegerMetadata("ANI Incoming Digits", 0, 8, 0, 12, 0)),
                    new ItemMetadata(5, 2, 8, new IntegerMetadata("ANI Conversion Digits", 0, 8, 0, 12, 0)),
                    new ItemMetadata(6, 3, 8, new IntegerMetadata("ANI Conversion Starting Position", 0, 8, 0, 12, 0)),
                }),

                // Table 30
                new ClassMetadata(25, Element1Meaning.Item, new[]
                {
                    new ItemMetadata(1, 4, 48, new int[] { 2, 16 }, new BCD7Metadata("DNIS Incoming Number", 0, 48, "")),
                    new ItemMetadata(2, 5, 32, new int[] { 2, 16 }, new BCD7Metadata("DNIS Conversion Number (Access No.)", 0, 16, "", new BCD7Metadata("DNIS Conversion Number (MBOX/NSC/ACD Priority)", 16, 16, ""))),
                    new ItemMetadata(3, 6, 128, new int[] { 2, 16 }, new AsciiMetadata("DNIS Number ID", 0, 128, "")),
                    new ItemMetadata(4, 1, 8, new IntegerMetadata("DNIS Incoming Digits", 0, 8, 0, 12, 0)),
                    new ItemMetadata(5, 2, 8, new IntegerMetadata("DNIS Conversion Digits", 0, 8, 0, 12, 0)),
                    new ItemMetadata(6, 3, 8, new IntegerMetadata("DNIS Conversion Starting Position", 0, 8, 0, 12, 0)),
                }),

                // Table 31
                new ClassMetadata(26, Element1Meaning.Item_Station, new[]
                {
                    new ItemMetadata(1, 1, 128, new int[] { 10 }, new AsciiMetadata("Station Text Message 1", 0, 128, "")),
                }),

                // Table 32
                new ClassMetadata(29, Element1Meaning.B_Channel, new[]
                {
                    new ItemMetadata(1, 1, 8, new EnumMetadata("Group Attribute", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "2 Way"),
                        new EnumItem(1, "Outgoing"),
                        new EnumItem(2, "Incoming"),
                    })),
                    new ItemMetadata(2, 6, 128, new AsciiMetadata("Group Name", 0, 128, "")),
                    new ItemMetadata(3, 8, 1, new int[] { capacity.MaxTrunks }, new EnumMetadata("Logical Trunk Bitmap", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Inactive"),
                        new EnumItem(1, "Active"),
                    })),
                    new ItemMetadata(4, 2, 8, new EnumMetadata("Call Attribute", 0, 8, new EnumItem[]
                    {
                        new EnumItem(0, "Nothing"),
                        new EnumItem(1, "INWATS"),
                        new EnumItem(2, "OUTWATS"),
                        new EnumItem(3, "FX"),
                        new EnumItem(4, "TIE"),
                    })),
                    new ItemMetadata(5, 7, 32, new BCD1Metadata("NSF Service Parameter", 0, 32, "")),
                    new ItemMetadata(6, 4, 16, new int[] { 3 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Ringing Station by ANI Table[Day]", 0, 16, 0, capacity.RingingANIs, 0)),
                        new ElementMetadata(2, new IntegerMetadata("Ringing Station by ANI Table[Night]", 0, 16, 0, capacity.RingingANIs, 0)),
                        new ElementMetadata(3, new IntegerMetadata("Ringing Station by ANI Table[Day/Night]", 0, 16, 0, capacity.RingingANIs, 0)),
                    }),
                    new ItemMetadata(7, 5, 16, new int[] { 3 }, new ElementMetadata[]
                    {
                        new ElementMetadata(1, new IntegerMetadata("Ringing Station by DNIS Table[Day]", 0, 16, 0, capacity.RingingDNISes, 0)),
                        new ElementMetadata(2, new IntegerMetadata("Ringing Station by DNIS Table[Night]", 0, 16, 0, capacity.RingingDNISes, 0)),
                        new ElementMetadata(3, new IntegerMetadata("Ringing Station by DNIS Table[Day/Night]", 0, 16, 0, capacity.RingingDNISes, 0)),
                    }),
                    new ItemMetadata(8, 3, 8, new IntegerMetadata("B-Channel Assignment Number", 0, 8, 1, capacity.TrunkGroups, 1)),
                    new ItemMetadata(9, 9, 64, new BCD1Metadata("Calling Party Number", 0, 64, "")),
                    new ItemMetadata(10, 10, 96, new BCD3Metadata("Emergency Send Dial", 0, 96, "911")),
                }),

                // Table 33
                new ClassMetadata(30, Element1Meaning.B_Channel, new[]
                {
                    new ItemMetadata(1, 1, 1, new int[] { 9, 24 }, new EnumMetadata("Attached B Channel", 0, 8, new EnumItem[]
                    {
                        new EnumItem(1, "Active"),
                        new EnumItem(0, "Inactive"),
                    })),
                }),

                // Table 34
                new ClassMetadata(35, Element1Meaning.CabinetOrSlot, new[]
                {
                    new ItemMetadata(1, 1, 16, new int[] { capacity.MailBoxes }, new BCD1Metadata("Mailbox Number", 0, 16, "")),
                }),
            };
            // Builds the result from the seven values in this order: label, version, capacity,
            // cabinet sets, default data stream, element store and class table. Every argument is
            // newly built or obtained during this call.
            return new DatabaseMetadata(xwncFileLabel, dbVersion, capability, acceptableCabinetSets, defaultDataStream, defaultDataElementStore, classMetadatas);
        }
    }
}
