/*
 * Describes the bit layout of configuration records for one metadata version and builds the pieces
 * the rest of the partial class assembles: card-type and port records, 4-bit speed code lists,
 * key-type lists sized by a Capacity, the cabinet layout and the embedded default data. Each field
 * is an EnumMetadata or IntegerMetadata with a name, a start bit and a bit width. An enum item can
 * carry its own dependent fields, so the same bits describe different settings depending on the
 * code in the leading field. Key items are built through newKeyItem, which attaches an
 * abbreviation, a group and a localized description. The class 14 key list starts from the full
 * key list and drops one group, and limits that vary per system come from the Capacity argument.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using Pelbetro.Data;
using Pelbetro.DB;

namespace Pelbetro.Metadata._00000002_00000200_00000002
{
    public partial class DatabaseMetadataFactory
    {
        /// <summary>
        /// Builds the card record: an 8-bit card type in bits 0-7, then fields in bits 8-15 whose
        /// meaning depends on the card type. The dependent fields are built first as locals so the
        /// type list at the end can attach them, and card types given no dependents describe
        /// nothing beyond bit 7.
        /// </summary>
        internal static FieldMetadata newCardConfiguration()
        {
            // A single bit at bit 8 for CPUX. Its partner ram takes bits 14-15, so bits 9-13 carry
            // no field for that card type.
            FieldMetadata capacity = new EnumMetadata(
                "System Size", 8, 1, new EnumItem[]
                    {
                        new EnumItem(0, "S"),
                        new EnumItem(1, "L"),
                    });
            // Two bits at 14-15 can hold four values, but only codes 0-2 are listed, so a stored 3
            // has no named item.
            FieldMetadata ram = new EnumMetadata(
                "RAM Size", 14, 2, new EnumItem[]
                    {
                        new EnumItem(0, "256KB"),
                        new EnumItem(1, "512KB"),
                        new EnumItem(2, "1280KB"),
                    });
            // HWYX uses the same positions as the CPUX pair: bit 8 for Param1 and bits 14-15 for
            // Param2.
            FieldMetadata param1 = new EnumMetadata(
                "Param1", 8, 1, new EnumItem[]
                    {
                        new EnumItem(0, "L"),
                        new EnumItem(1, "E"),
                    });
            // Codes 0-3 fill all four values of this 2-bit field.
            FieldMetadata param2 = new EnumMetadata(
                "Param2", 14, 2, new EnumItem[]
                    {
                        new EnumItem(0, "8"),
                        new EnumItem(1, "16"),
                        new EnumItem(2, "24"),
                        new EnumItem(3, "32"),
                    });
            // This field and receiverType1 share a name but cover bits 8-11 and 12-15, so RCVPM
            // describes two 4-bit slots with the same three choices. Each slot could hold codes up
            // to 15, but only 0-2 are listed.
            FieldMetadata receiverType = new EnumMetadata(
                "Modem/Receiver Type", 8, 4, new EnumItem[]
                    {
                        new EnumItem(0, "None"),
                        new EnumItem(1, "Modem"),
                        new EnumItem(2, "Receiver"),
                    });
            // The second nibble of the RCVPM record, bits 12-15, with the same items as
            // receiverType.
            FieldMetadata receiverType1 = new EnumMetadata(
                "Modem/Receiver Type", 12, 4, new EnumItem[]
                    {
                        new EnumItem(0, "None"),
                        new EnumItem(1, "Modem"),
                        new EnumItem(2, "Receiver"),
                    });
            // SCIF's only dependent field, in bits 14-15. Code 3 is not listed.
            FieldMetadata type = new EnumMetadata(
                "Type", 14, 2, new EnumItem[]
                    {
                        new EnumItem(0, "HTC/ACD"),
                        new EnumItem(1, "OSSI"),
                        new EnumItem(2, "2WayTSAPI"),
                    });
            // Bit 15 alone for MISC. Code 0 means with the amplifier and 1 means without, the
            // reverse of receiver1's order.
            FieldMetadata bgmAmp = new EnumMetadata(
                "BGM Amplifier", 15, 1, new EnumItem[]
                    {
                        new EnumItem(0, "w/BGM AMP"),
                        new EnumItem(1, "wo/BGM AMP"),
                    });
            // This field is attached to SLTX and SUBX (codes 16 and 17), not to CPUX. The one
            // instance serves both and uses 4 bits at 8-11 with codes 0-2.
            FieldMetadata cpuxType = new EnumMetadata(
                "Type", 8, 4, new EnumItem[]
                    {
                        new EnumItem(0, "S"),
                        new EnumItem(1, "M"),
                        new EnumItem(2, "L"),
                    });
            // Bits 12-15 for SLTX and SUBX. Codes 0-3 follow the item names: none, lower four,
            // upper four or all eight receivers.
            FieldMetadata receiver = new EnumMetadata(
                "Receiver", 12, 4, new EnumItem[]
                    {
                        new EnumItem(0, "no Receiver"),
                        new EnumItem(1, "Lower 4"),
                        new EnumItem(2, "Upper 4"),
                        new EnumItem(3, "All 8"),
                    });
            // A single bit 15 for 4COT, where 0 is without a receiver and 1 is with one.
            FieldMetadata receiver1 = new EnumMetadata(
                "Receiver", 15, 1, new EnumItem[]
                    {
                        new EnumItem(0, "wo/Receiver"),
                        new EnumItem(1, "w/Receiver"),
                    });
            // The type field of 4SUBS at bits 8-11 lists only code 0.
            FieldMetadata capacity1 = new EnumMetadata(
                "Type", 8, 4, new EnumItem[]
                    {
                        new EnumItem(0, "S"),
                    });
            // The receiver field of 4SUBS at bits 12-15. Here "Upper 4" is code 1, while in
            // receiver it is code 2, so the two lists are not interchangeable.
            FieldMetadata receiver2 = new EnumMetadata(
                "Receiver", 12, 4, new EnumItem[]
                    {
                        new EnumItem(0, "wo/Receiver"),
                        new EnumItem(1, "Upper 4"),
                    });
            // T1TK uses two single bits, 14 and 15. This one, at bit 14, chooses the line type.
            FieldMetadata lineType = new EnumMetadata(
                "Line Type", 14, 1, new EnumItem[]
                    {
                        new EnumItem(0, "Central Office"),
                        new EnumItem(1, "Private"),
                    });
            // The second T1TK bit, bit 15.
            FieldMetadata lineType1 = new EnumMetadata(
                "Trunk to Connect", 15, 1, new EnumItem[]
                    {
                        new EnumItem(0, "D/CO"),
                        new EnumItem(1, "D/TO"),
                    });

            // DTI-N's only dependent field, a single bit at bit 13.
            FieldMetadata type1 = new EnumMetadata(
                "Type", 13, 1, new EnumItem[]
                    {
                        new EnumItem(0, "Remote"),
                        new EnumItem(1, "Main"),
                    });
            // Card type codes are sparse (9, 14, 18 and others are absent) and run up to 49,
            // within the 0-255 an 8-bit field holds. Only items given dependents describe bits
            // 8-15. For example, code 1 (CPUX) reads bit 8 as System Size and bits 14-15 as RAM
            // Size, while code 16 reads bits 8-11 and 12-15 through cpuxType and receiver.
            return new EnumMetadata(
                "Card Type",
                0,
                8,
                new EnumItem[]
                    {
                        new EnumItem(0, "NONE"),
                        new EnumItem(1, "CPUX", capacity, ram),
                        new EnumItem(2, "HWYX", param1, param2),
                        new EnumItem(3, "TRAN"),
                        new EnumItem(4, "RMPU"),
                        new EnumItem(5, "RCVPM", receiverType, receiverType1),
                        new EnumItem(6, "SCIF", type),
                        new EnumItem(7, "MISC", bgmAmp),
                        new EnumItem(8, "CONF"),
                        new EnumItem(10, "LGTK"),
                        new EnumItem(11, "EMTK"),
                        new EnumItem(12, "DITK"),
                        new EnumItem(13, "PSUB"),
                        new EnumItem(15, "DSUB"),
                        new EnumItem(16, "SLTX", cpuxType, receiver),
                        new EnumItem(17, "SUBX", cpuxType, receiver),
                        new EnumItem(19, "ICOTB"),
                        new EnumItem(21, "4COT", receiver1),
                        new EnumItem(22, "4PSUB"),
                        new EnumItem(23, "4SUBS", capacity1, receiver2),
                        new EnumItem(25, "ICOTP"),
                        new EnumItem(26, "T1TK", lineType, lineType1),
                        new EnumItem(35, "CSUB"),
                        new EnumItem(39, "CITK"),
                        new EnumItem(41, "4CITK"),
                        new EnumItem(44, "SCPU"),
                        new EnumItem(45, "VML"),
                        new EnumItem(46, "4VML"),
                        new EnumItem(47, "NIC"),
                        new EnumItem(48, "DTI-N", type1),
                        new EnumItem(49, "4ICOTB"),
                    });
        }

        /// <summary>
        /// Describes one port record of class 1 item 3: the device class in bits 0-6 (9 is None,
        /// the value Translation gives an all-zero record), its logical number in bits 7-15, then
        /// the device function, the device definition and six parameters in the upper half.
        /// </summary>
        internal static FieldMetadata newPortConfiguration()
        {
            // Each IntegerMetadata's last argument is the next field of the chain. Worked bit
            // layout: Logical Number takes bits 7-15 (9 bits, and 0-511 is the full 9-bit range),
            // then bits 16-19, 20-23, 24-25 and 26-27, then single bits 28 to 31. Together with
            // the 7-bit class, the chain ends exactly at bit 31, and every field's width matches
            // its range, e.g. 2 bits for 0-3.
            FieldMetadata number = new IntegerMetadata("Logical Number", 7, 9, 0, 511, 0,
                new IntegerMetadata("Device Function", 16, 4, 0, 15, 0,
                new IntegerMetadata("Device Definition", 20, 4, 0, 15, 0,
                new IntegerMetadata("Parameter 1", 24, 2, 0, 3, 0,
                new IntegerMetadata("Parameter 2", 26, 2, 0, 3, 0,
                new IntegerMetadata("Parameter 3", 28, 1, 0, 1, 0,
                new IntegerMetadata("Parameter 4", 29, 1, 0, 1, 0,
                new IntegerMetadata("Parameter 5", 30, 1, 0, 1, 0,
                new IntegerMetadata("Parameter 6", 31, 1, 0, 1, 0)))))))));
            // The single chain instance is attached to Station, Trunk and Misc, so all three share
            // one layout. None has no dependents, so a record of class 9 describes nothing past
            // bit 6. None is listed first even though its code is 9, and a 7-bit class could hold
            // up to 127.
            return new EnumMetadata("Port Device Class", 0, 7, new EnumItem[]
                {
                    new EnumItem(9, "None"),
                    new EnumItem(0, "Station", number),
                    new EnumItem(1, "Trunk", number),
                    new EnumItem(2, "Misc", number),
                });
        }

        /// <summary>
        /// The 4-bit DTMF speed codes of class 11 item 9 (dial and pause halves).
        /// </summary>
        internal static EnumItem[] new1109()
        {
            // Each call returns a newly built array, so the lists for items 9 and 10 never share
            // EnumItem objects.
            return newSpeedItems();
        }

        /// <summary>
        /// The 4-bit DTMF speed codes of class 11 item 10, the altered speed.
        /// </summary>
        internal static EnumItem[] new1110()
        {
            // Holds the same sixteen codes as new1109, because both come from one helper, so
            // changing the helper changes both.
            return newSpeedItems();
        }

        /// <summary>
        /// Builds codes 0-15, each named by its own decimal value.
        /// </summary>
        private static EnumItem[] newSpeedItems()
        {
            // Sixteen entries, because a 4-bit field holds exactly the values 0 to 15.
            EnumItem[] enumItems = new EnumItem[16];
            for (int i = 0; i < enumItems.Length; i++)
            {
                // Code and name always agree, e.g. entry 12 is code 12 named "12".
                enumItems[i] = new EnumItem(i, i.ToString());
            }
            return enumItems;
        }

        /// <summary>
        /// Overload for keys that take no parameter. In place of a parameter field it passes a
        /// ConstantMetadata built with the same 16, 16 arguments that the parameter fields of other
        /// keys use for their bits 16-31.
        /// </summary>
        private static EnumItem newKeyItem(
            int code,
            string name,
            string abbreviation,
            string group,
            ResourceManager rm)
        {
            // A separate ConstantMetadata is created for every parameterless key rather than one
            // shared instance.
            return newKeyItem(code, name, abbreviation, group, new ConstantMetadata(16, 16, 0), rm);
        }

        /// <summary>
        /// Creates the key item with its dependent field and fills in the abbreviation, group and
        /// description. newClass14KeyConfiguration filters on the Group set here, so group strings
        /// must match exactly.
        /// </summary>
        private static EnumItem newKeyItem(
            int code,
            string name,
            string abbreviation,
            string group,
            FieldMetadata dependent,
            ResourceManager rm
            )
        {
            EnumItem i = new EnumItem(code, name, dependent);
            i.Abbreviation = abbreviation;
            i.Group = group;
            // The resource key is the key's name plus "!description", e.g. "Forward
            // Key!description". ResourceManager.GetString returns null when no entry has that key,
            // which leaves Description null. rm must not be null.
            i.Description = rm.GetString(name + "!description");
            return i;
        }

        /// <summary>
        /// Page-group list sized from the capacity: "ALL" first, then groups 1 to PageGroups.
        /// </summary>
        private static EnumItem[] newPageGroupItems(Capacity c)
        {
            // One slot per group plus one for ALL, so PageGroups = 8 gives 9 entries.
            EnumItem[] enumItems = new EnumItem[c.PageGroups + 1];
            // The code for ALL lies three above the group count, e.g. 11 for 8 groups, which
            // leaves codes 9 and 10 without an item.
            enumItems[0] = new EnumItem(c.PageGroups + 3, "ALL");
            // Index and code coincide, because ALL takes slot 0 but not code 0.
            for (int i = 1; i < enumItems.Length; i++)
            {
                enumItems[i] = new EnumItem(i, i.ToString());
            }
            return enumItems;
        }

        /// <summary>
        /// Trunk-group list: OPT with code 0, then ALL, then groups 1 to TrunkGroups.
        /// </summary>
        private static EnumItem[] newTrunkGroupItems(Capacity c)
        {
            // Two extra slots, one for OPT and one for ALL, so TrunkGroups = 16 gives 18 entries.
            EnumItem[] enumItems = new EnumItem[c.TrunkGroups + 2];
            enumItems[0] = new EnumItem(0, "OPT");
            // With 16 groups ALL gets code 19, leaving 17 and 18 without an item.
            enumItems[1] = new EnumItem(c.TrunkGroups + 3, "ALL");
            // Starts at index 2, because slots 0 and 1 already hold OPT and ALL.
            for (int i = 2; i < enumItems.Length; i++)
            {
                // Index 2 maps to group 1, and the last index, TrunkGroups + 1, maps to group
                // TrunkGroups.
                int j = i - 1;
                enumItems[i] = new EnumItem(j, j.ToString());
            }
            return enumItems;
        }

        /// <summary>
        /// Key-type list for class 14: the full list from newKeyConfiguration without any item
        /// whose Group is "ATT Features".
        /// </summary>
        private static FieldMetadata newClass14KeyConfiguration(Capacity c, ResourceManager rm)
        {
            // Starts from the full list built with the same capacity and resources, so every kept
            // key keeps its parameter field and description.
            FieldMetadata ret = newKeyConfiguration(c, rm);
            // The cast holds because newKeyConfiguration returns an EnumMetadata.
            EnumItemList eil = ((EnumMetadata)ret).EnumItems;
            // The loop walks this array snapshot, so entries can be removed from eil during the
            // loop without enumerating eil itself.
            EnumItem[] items = eil.ToArray();
            foreach (EnumItem item in items)
            {
                // The comparison is exact and case-sensitive, so a key filed under a differently
                // spelled group stays. Removal is by code, and each code appears once in the key
                // list, so this drops exactly that item.
                if (item.Group == "ATT Features")
                    eil.Remove(item.Code);
            }
            // Rebuilt with the same name, start bit 0 and width 16 as the full list, so class 14
            // records keep the same layout and differ only in the codes offered.
            return new EnumMetadata("Key Type", 0, 16, eil.ToArray());
        }

        /// <summary>
        /// Builds the full key-type field: a 16-bit code in bits 0-15 with an optional parameter in
        /// bits 16-31. Parameter ranges for stations, trunks, trunk groups, park orbits, hunt
        /// groups, speed-dial bins and text message groups come from the capacity, and the other
        /// ranges are fixed numbers. Each item gets its abbreviation, group and resource
        /// description through newKeyItem.
        /// </summary>
        private static FieldMetadata newKeyConfiguration(Capacity c, ResourceManager rm)
        {
            // Speed-dial bins are numbered from 0, so 100 speed dials give bins 0 to 99.
            int speedDialBins = c.SpeedDials - 1;

            // Shared by the DSS key and the three call coverage keys (codes 4, 8, 9 and 10), so a
            // change to this field affects all four.
            FieldMetadata stn = new IntegerMetadata("Station", 16, 16, 1, c.MaxStations, 1);
            // Used only by the fixed abandoned-call key, code 167, with groups 1 to TrunkGroups.
            // The Trunk Group Key builds its own enum list instead, so it can offer OPT and ALL.
            FieldMetadata tgrp = new IntegerMetadata("Trunk Group", 16, 16, 1, c.TrunkGroups, 1);
            // Used by the CO Line Key, ranging over trunks 1 to MaxTrunks.
            FieldMetadata tk = new IntegerMetadata("Trunk", 16, 16, 1, c.MaxTrunks, 1);

            // Codes are sparse within 0-198, and each appears once. Fixed ranges allow a narrow
            // set: VM Access takes only 10, personal speed dial 90-99, remote call forwarding 1-4,
            // relay numbers 1-32 and the virtual key 1-36. Keys written without a dependent
            // receive the constant field from the short newKeyItem overload. Items whose group is
            // "ATT Features" are the ones newClass14KeyConfiguration removes.
            return new EnumMetadata(
                "Key Type", 0, 16, new EnumItem[] {
                    newKeyItem(
                     0,
                     "None",
                     "NONE",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     1,
                     "Group Park Key",
                     "GPK",
                     "Hold/Park",
                     new IntegerMetadata("Park Orbit", 16, 16, 1, c.ParkOrbits, 1),
                     rm
                     ),
                    newKeyItem(
                     2,
                     "CO Line Key",
                     "COL",
                     "CO Calls",
                     tk,
                     rm
                     ),
                    newKeyItem(
                     3,
                     "Trunk Group Key",
                     "FLT",
                     "CO Calls",
                     new EnumMetadata("Trunk Group", 16, 16, newTrunkGroupItems(c)),
                     rm
                     ),
                    newKeyItem(
                     4,
                     "Direct Station Signaling Key",
                     "DSS",
                     "Call Coverage & DSS",
                     stn,
                     rm
                     ),
                    newKeyItem(
                     5,
                     "Hunt Group Key",
                     "HNT",
                     "Station Calls",
                     new IntegerMetadata("Hunt Group", 16, 16, 1, c.HuntGroups, 1),
                     rm
                     ),
                    newKeyItem(
                     6,
                     "Paging Group Key",
                     "C-PAGE",
                     "Paging",
                     new EnumMetadata("Page Group", 16, 16, newPageGroupItems(c)),
                     rm
                     ),
                    newKeyItem(
                     8,
                     "Call Coverage Immediate Key",
                     "CCI",
                     "Call Coverage & DSS",
                     stn,
                     rm
                     ),
                    newKeyItem(
                     9,
                     "Call Coverage Delayed Key",
                     "CCD",
                     "Call Coverage & DSS",
                     stn,
                     rm
                     ),
                    newKeyItem(
                     10,
                     "Call Coverage No Ring Key",
                     "CCN",
                     "Call Coverage & DSS",
                     stn,
                     rm
                     ),
                    newKeyItem(
                     11,
                     "VM Access/Transfer",
                     "MBA",
                     "Voicemail",
                     new IntegerMetadata("Parameter", 16, 16, 10, 10, 10),
                     rm
                     ),
                    newKeyItem(
                     19,
                     "Speed Dial (System) One-Touch Key",
                     "SYS",
                     "Speed Dial",
                     new IntegerMetadata("Speed Dial Bin", 16, 16, 0, speedDialBins, (0)),
                     rm
                     ),
                    newKeyItem(
                     20,
                     "Speed Dial (Personal) One-Touch Key",
                     "STS",
                     "Speed Dial",
                     new IntegerMetadata("Parameter", 16, 16, 90, 99, 90),
                     rm
                     ),
                    newKeyItem(
                     21,
                     "Intercom Line Call Back Key",
                     "ACB",
                     "Station Calls",
                     rm
                     ),
                    newKeyItem(
                     22,
                     "Absence Message Key",
                     "AMG",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     23,
                     "Attendant Answering Key",
                     "ANS",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     24,
                     "Auto Answer",
                     "AUTO",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     25,
                     "Conference/Barge-In Key",
                     "ADD",
                     "Conferencing",
                     rm
                     ),
                    newKeyItem(
                     26,
                     "Background Music Key",
                     "BGM",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     27,
                     "Clock Adjustment Key S",
                     "CLK",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     28,
                     "Trunk Call Back Queuing Key",
                     "CBK",
                     "CO Calls",
                     rm
                     ),
                    newKeyItem(
                     29,
                     "Connect with Supervise Key 4",
                     "CONC-S",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     30,
                     "Direct Call Pick-Up Key",
                     "C-PUP",
                     "Call Pick-Up",
                     rm
                     ),
                    newKeyItem(
                     32,
                     "Remote Call Forwarding Key(CTRAN)",
                     "CTRN",
                     "Features",
                     new IntegerMetadata("Parameter", 16, 16, 1, 4, 1),
                     rm
                     ),
                    newKeyItem(
                     33,
                     "Display Scroll Key",
                     "DSP",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     34,
                     "Destination Key",
                     "DST",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     35,
                     "Extension Database Display Key",
                     "EXT",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     36,
                     "Forced Release Key",
                     "FRL",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     37,
                     "Feature Operation Key",
                     "FEAT",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     38,
                     "Forward Key",
                     "FWD",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     39,
                     "Flash Key (Long)",
                     "LFLSH",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     40,
                     "External Group Pick-Up Key",
                     "G-PUP",
                     "Call Pick-Up",
                     rm
                     ),
                    newKeyItem(
                     41,
                     "Group Night Transfer Key S",
                     "GNT",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     42,
                     "Intercom Line termination Key",
                     "ICM",
                     "Station Calls",
                     rm
                     ),
                    newKeyItem(
                     43,
                     "Station Lock Password Key",
                     "LOCK",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     44,
                     "Paging All Call(Press Page) Key",
                     "P-PAGE",
                     "Paging",
                     rm
                     ),
                    newKeyItem(
                     45,
                     "Message Wait Control Key",
                     "MWC",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     46,
                     "Wake-Up Call Key",
                     "WAKE",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     47,
                     "Meet-Me Pick-Up Key",
                     "MME",
                     "Paging",
                     rm
                     ),
                    newKeyItem(
                     48,
                     "Memo Dial Key",
                     "MMD",
                     "CO Calls",
                     rm
                     ),
                    newKeyItem(
                     49,
                     "Mute Microphone Key",
                     "MIC",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     50,
                     "Message Key",
                     "MSG",
                     "Voicemail",
                     rm
                     ),
                    newKeyItem(
                     51,
                     "Monitor Key",
                     "MNT",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     52,
                     "Night Change Key",
                     "NIGHT",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     53,
                     "Operator Call Termination Key",
                     "OPR",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     54,
                     "Busy Override Key",
                     "OVR",
                     "Station Calls",
                     rm
                     ),
                    newKeyItem(
                     55,
                     "Call Park Key",
                     "PARK",
                     "Hold/Park",
                     rm
                     ),
                    newKeyItem(
                     56,
                     "Programming Key",
                     "PGM",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     57,
                     "Internal Group Pick-Up Key",
                     "PUP",
                     "Call Pick-Up",
                     rm
                     ),
                    newKeyItem(
                     58,
                     "Call Park/Pick-Up Key",
                     "P-PUP",
                     "Hold/Park",
                     rm
                     ),
                    newKeyItem(
                     59,
                     "DP to DTMF Signaling Change Key",
                     "RVS",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     60,
                     "Auto Repeat Dialing Key",
                     "REPT",
                     "CO Calls",
                     rm
                     ),
                    newKeyItem(
                     61,
                     "Time Reminder Key",
                     "RMD",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     62,
                     "Release Key",
                     "RLS",
                     "Headset Operation",
                     rm
                     ),
                    newKeyItem(
                     63,
                     "Recall Termination Key",
                     "RECALL",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     64,
                     "Remote Activation(or Relay Control) Key",
                     "RLY",
                     "Features",
                     new IntegerMetadata("Relay Number", 16, 16, 1, 32, 1),
                     rm
                     ),
                    newKeyItem(
                     65,
                     "Wake-Up Call CTRL",
                     "WAKE(C)",
                     "Hotel Mode",
                     rm
                     ),
                    newKeyItem(
                     66,
                     "Serial Call Key",
                     "SERIAL",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     67,
                     "Call Swap Key",
                     "SWAP",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     68,
                     "Silent Key",
                     "SILENT",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     69,
                     "Station Class-of-Service Change Key",
                     "SCOS",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     70,
                     "Speaker Key",
                     "SPKR",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     71,
                     "Speed Dial Key",
                     "SPD",
                     "Speed Dial",
                     rm
                     ),
                    newKeyItem(
                     72,
                     "Flash Key (Centrex)",
                     "SFLSH",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     73,
                     "Save/Redial Key",
                     "SAVE",
                     "CO Calls",
                     rm
                     ),
                    newKeyItem(
                     74,
                     "Substitute Key",
                     "SBS",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     75,
                     "Source Key",
                     "SUC",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     76,
                     "Screen 1/Screen 2 Toggle",
                     "SCN",
                     "ATT Features",
                     new IntegerMetadata("Screen", 16, 16, 1, 2, 1),
                     rm
                     ),
                    newKeyItem(
                     77,
                     "Trunk/Trunk Group Access Control Key",
                     "TAC",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     78,
                     "Transfer Key",
                     "TRAN",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     79,
                     "Busy Number Callback Key",
                     "TTQ",
                     "CO Calls",
                     rm
                     ),
                    newKeyItem(
                     80,
                     "MSGU Recording Key",
                     "VSSR",
                     "ATT Features",
                     rm
                     ),
                    newKeyItem(
                     81,
                     "VSSP",
                     "VSSP",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     82,
                     "Voice/Data Exchange Key",
                     "VDX",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     83,
                     "Voice/Tone Switching Key",
                     "TONE/V",
                     "Station Calls",
                     rm
                     ),
                    newKeyItem(
                     84,
                     "Vacant Room",
                     "VCNT",
                     "Hotel Mode",
                     rm
                     ),
                    newKeyItem(
                     85,
                     "Cleaned Room",
                     "CLN",
                     "Hotel Mode",
                     rm
                     ),
                    newKeyItem(
                     86,
                     "Occupied Room",
                     "OCC",
                     "Hotel Mode",
                     rm
                     ),
                    newKeyItem(
                     87,
                     "Reserved",
                     "RSVD",
                     "Hotel Mode",
                     rm
                     ),
                    newKeyItem(
                     88,
                     "Last Number Redial",
                     "LND",
                     "CO Calls",
                     rm
                     ),
                    newKeyItem(
                     100,
                     "Account Code Entry Key",
                     "ACC",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     101,
                     "Connect Key",
                     "CONC",
                     "Headset Operation",
                     rm
                     ),
                    newKeyItem(
                     102,
                     "Hold/Do Not Disturb Key",
                     "HLD/DND",
                     "Hold/Park",
                     rm
                     ),
                    newKeyItem(
                     103,
                     "Privacy Release Key",
                     "PRV",
                     "Conferencing",
                     rm
                     ),
                    newKeyItem(
                     104,
                     "Universal Night Answering Key",
                     "UNA",
                     "Call Pick-Up",
                     rm
                     ),
                    newKeyItem(
                     105,
                     "Headset Key",
                     "HEAD",
                     "Headset Operation",
                     rm
                     ),
                    newKeyItem(
                     107,
                     "Separator Key",
                     "SEPR",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     109,
                     "DID Remote Call Forward",
                     "PTRAN",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     125,
                     "Hold/Quick Forward",
                     "HLD/FWD",
                     "Hold/Park",
                     rm
                     ),
                    newKeyItem(
                     160,
                     "Display Change Key",
                     "DSPCHG",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     161,
                     "Text Message Key (Flexible)",
                     "TXTMSG",
                     "Text Messaging",
                     rm
                     ),
                    newKeyItem(
                     162,
                     "Text Message Key (Fixed)",
                     "TMG",
                     "Text Messaging",
                     new IntegerMetadata("Message Number", 16, 16, 0, 99, 0),
                     rm
                     ),
                    newKeyItem(
                     165,
                     "Virtual Key for IX-DCKT900/970",
                     "UAV",
                     "Features",
                     new IntegerMetadata("Key Number", 16, 16, 1, 36, 1),
                     rm
                     ),
                    newKeyItem(
                     166,
                     "Abandoned Call/CID at Trunk Group (Flexible)",
                     "USAT",
                     "Abandoned Calls",
                     rm
                     ),
                    newKeyItem(
                     167,
                     "Abandoned Call/CID at Trunk Group (Fixed)",
                     "UST",
                     "Abandoned Calls",
                     tgrp,
                     rm
                     ),
                    newKeyItem(
                     168,
                     "Abandon Call at Station",
                     "USAS",
                     "Abandoned Calls",
                     rm
                     ),
                    newKeyItem(
                     169,
                     "Abandon Call Delete",
                     "UAD",
                     "Abandoned Calls",
                     rm
                     ),
                    newKeyItem(
                     170,
                     "Text Message Group Key",
                     "MGP",
                     "Text Messaging",
                     new IntegerMetadata("Group Number", 16, 16, 1, c.TextMessageGroups, 1),
                     rm
                     ),
                    newKeyItem(
                     171,
                     "Record",
                     "REC",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     173,
                     "CNIS",
                     "CNIS",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     174,
                     "E911 Display Clear",
                     "E911CLR",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     175,
                     "VM Monitor (AME)",
                     "VMLMON",
                     "Voicemail",
                     rm
                     ),
                    newKeyItem(
                     176,
                     "Multiple Mail Box Key",
                     "MBOX",
                     "Voicemail",
                     new IntegerMetadata("MBOX Number", 16, 16, 0, 999, 0),
                     rm
                     ),
                    newKeyItem(
                     197,
                     "Full/Half Duplex Mode Switching",
                     "SPK DPX",
                     "Features",
                     rm
                     ),
                    newKeyItem(
                     198,
                     "Headset Control Key",
                     "HEADCTL",
                     "Headset Operation",
                     rm
                     ),
                });
        }

        /// <summary>
        /// Cabinet layout: one set named "VS" holding two cabinets, both named "MBD". The first has
        /// three card slots and the second eight, and the fifth to seventh slots of the second
        /// cabinet are each built with two CardMetadata values instead of one.
        /// </summary>
        private static CabinetSet[] newCabinetSets()
        {
            // Builds new arrays and objects on every call, so no two callers receive the same
            // instances.
            return new CabinetSet[] {
                new CabinetSet(
                    "VS", new CabinetMetadata[] {
                        new CabinetMetadata(
                            "MBD", false, new CardSlot[]{
                                new CardSlot(new CardMetadata(7)),
                                new CardSlot(new CardMetadata(5)),
                                new CardSlot(new CardMetadata(4))
                            }
                            ),
                        new CabinetMetadata(
                            "MBD", false, new CardSlot[]{
                                new CardSlot(new CardMetadata(18)),
                                new CardSlot(new CardMetadata(17)),
                                new CardSlot(new CardMetadata(6)),
                                new CardSlot(new CardMetadata(6)),
                                new CardSlot(new CardMetadata(12), new CardMetadata(13)),
                                new CardSlot(new CardMetadata(11), new CardMetadata(13)),
                                new CardSlot(new CardMetadata(11), new CardMetadata(13)),
                                new CardSlot(new CardMetadata(2))
                            }
                            )
                    }
                    ),
            };
        }

        /// <summary>
        /// GetManifestResourceStream returns null when no resource has the requested name, so
        /// callers must handle null. A returned stream belongs to the caller, who must dispose it.
        /// </summary>
        private static Stream openDefaultDataStream()
        {
            // The default data is read from a resource embedded in this assembly, named after this
            // version's namespace with a ".defaults.sdt" suffix.
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // In this namespace the lookup name is
            // "Pelbetro.Metadata._00000002_00000200_00000002.defaults.sdt". Renaming either the
            // namespace or the embedded resource makes this return null.
            return executingAssembly.GetManifestResourceStream(
                typeof(DatabaseMetadataFactory).Namespace + ".defaults.sdt"
                );
        }
    }
}
