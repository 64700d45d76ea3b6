/*
 * Builds a complete, hard-coded description of one configuration database layout and returns it as
 * a DatabaseMetadata. GetInstance first fixes the system limits in a Capacity object. It then
 * reads those limits while constructing 36 ClassMetadata entries, each holding ItemMetadata
 * descriptors whose nested field descriptors give a label, a starting offset, a width, and either
 * a range with a default or a list of coded choices. Sub-fields are chained through a trailing
 * constructor argument or through setNext, and several descriptors come from helper methods of the
 * same partial class. The limits, a version record, cabinet sets, a default data stream, an
 * element store wrapped around a second default stream, and the class array all go into the one
 * returned DatabaseMetadata; nothing is cached, so every call rebuilds everything.
 */
using System;
using System.Resources;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;


namespace Pelbetro.Metadata._00000a03_00000000_00000002
{
	public partial class DatabaseMetadataFactory
	{
		/// <summary>
		/// Static factory with no parameters and no static state of its own. Each call creates a
		/// new ResourceManager, a new Capacity and every descriptor object again, and calls
		/// openDefaultDataStream twice, so a caller that wants one shared instance must keep the
		/// result itself. The order of steps matters in two places: every Capacity property is
		/// assigned before any descriptor reads it, and resourceManager exists before the
		/// key-configuration helpers receive it.
		/// </summary>
		public static DatabaseMetadata GetInstance()
		{
			// Looks up resources under the base name Pelbetro.Metadata.KeyText2 in the assembly
			// that contains Factory. As with any ResourceManager, construction loads nothing; a
			// wrong base name or a missing resource set only raises an exception when a string is
			// first requested, so it cannot fail here. It is passed to the key-configuration
			// helpers for classes 14, 15, 16 and 33.
			ResourceManager resourceManager = new ResourceManager(
				"Pelbetro.Metadata.KeyText2",
				typeof(Factory).Assembly);
			// The seven positional numbers fill limits that this method reads but never assigns,
			// such as MaxPorts, MaxStations, DefaultStations, MaxTrunks, DefaultTrunks,
			// SerialPorts and MaxMiscPorts. Changing any of them shifts every range and repetition
			// count derived from those properties further down.
			Capacity capacity = new Capacity(480, 32, 16, 400, 250, 3, 60);
			// All of these property assignments must come before the descriptors are built. Each
			// descriptor receives plain int values at the moment its constructor call is
			// evaluated, so a property changed afterwards would not reach descriptors that were
			// already made.
			capacity.FeatureExtensions = 60;
			// TollPlans, 32, is the repetition count of the Toll Plan item and the upper bound of
			// Toll Group - Plan Number, so a plan number may run from 0 to 32.
			capacity.TollPlans = 32;
			// TollGroups, 32, is the first dimension of Toll Group - Plan Number, giving { 32, 12
			// }, and the upper bound of Toll Predial - Group Number.
			capacity.TollGroups = 32;
			// TollTables, 40, is the first dimension of the toll table item, giving { 40, 10 }. It
			// also bounds each of the eight Toll Plan table numbers and both Toll Table expansion
			// fields, which fits easily in their 8-bit fields.
			capacity.TollTables = 40;
			// Holidays, 20, is the only count given to the Holiday List day descriptor.
			capacity.Holidays = 20;
			// Relays, 32, counts the Relay/Sensor Port and Miscellaneous Function items. It also
			// bounds the E911 relay numbers, Relay Number and Paging Group - Emergency Call Relay
			// Number. Several other relay fields write 32 as a literal, so changing this property
			// leaves those at 32.
			capacity.Relays = 32;
			// StationsPerHuntGroup is the second dimension of Hunt Group - Station, which
			// evaluates to { 60, 32 }.
			capacity.StationsPerHuntGroup = 32;
			// StationsPerPageGroup, 64, is the second dimension both of the paging group
			// station/zone item and of the hunt group UCD element item in class 8.
			capacity.StationsPerPageGroup = 64;
			// StationsPerTextMessageGroup pairs with TextMessageGroups, 60, to give the Text
			// Message Group item the dimensions { 60, 64 }.
			capacity.StationsPerTextMessageGroup = 64;
			capacity.TextMessageGroups = 60;
			// IpDeviceHandlers, 128, bounds the IP-Device Handler fields of classes 28 and 29 and
			// sets the repetition counts in class 36. The station-level IP-Device Handler element
			// in class 10 writes 128 as a literal instead.
			capacity.IpDeviceHandlers = 128;
			// RingingDNISes, 400, is the upper bound of the three Ringing Station by DNIS Table
			// elements in class 29, which are 16 bits wide; 400 would not fit in 8 bits, whose
			// largest value is 255.
			capacity.RingingDNISes = 400;
			// RingingANIs, 1000, bounds the Ringing Station by ANI Table elements, which likewise
			// need their 16-bit width.
			capacity.RingingANIs = 1000;
			// MailBoxes, 999, is read only as the repetition count of the Mailbox Number item in
			// class 35.
			capacity.MailBoxes = 999;
			// SpeedDials, 900, is the repetition count of all three system speed dial items in
			// class 5. That count stays 900 whatever the Speed Dial Count setting in class 2
			// holds.
			capacity.SpeedDials = 900;
			// AcdGroups, 60, is both a repetition count and an upper bound throughout the ACD
			// classes 18 to 23, for example the { 60, 8 } priority timer tables and the Ringing
			// ACD Group range 1..60.
			capacity.AcdGroups = 60;
			// HuntGroups, 60, counts the hunt group items, UCD Hunting Time and Hunting Group
			// Access Number. It is also the upper bound of DIL to Hunt Group, Hunt Group - UCD
			// Overflow and the delayed incoming hunting group number.
			capacity.HuntGroups = 60;
			// PageGroups, 60, is the first dimension of the paging group member item. It also sets
			// the Paging Group Access Number count as 3 + 60 = 63.
			capacity.PageGroups = 60;
			// TrunkGroups, 60, is the most widely read limit here. It bounds many group-number
			// fields, gives the CO Line Group Access Number count 3 + 60 = 63, and sizes Outgoing
			// CO Line Group as { 2, 60 } as well as the Delete and Additional Index tables.
			capacity.TrunkGroups = 60;
			// ParkOrbits, 60, counts the Park Orbit access numbers and the Attendant Call Park
			// Orbit choices.
			capacity.ParkOrbits = 60;
			// Cards, 64, is the count passed with newCardConfiguration. It also bounds the card
			// number in Clocking Priority and in Network Card (Remote Card).
			capacity.Cards = 64;
			// Attendants, 8, counts True Attendant Position and is the first dimension of the
			// class 15 and class 16 key configurations. It is also added to KeyTemplates for the
			// Key Assignment upper bound: 128 + 8 = 136.
			capacity.Attendants = 8;
			// KeyTemplates, 128, is the first dimension of the class 14 key configuration, which
			// evaluates to { 128, 62 }.
			capacity.KeyTemplates = 128;
			// AcdAgents, 400, is the repetition count of every class 20 agent item.
			capacity.AcdAgents = 400;
			// AcdCallSequenceTables, 60, is the first dimension of the { 60, 10 } sequence table
			// item. The Linked Call Sequence Table Number fields in class 19 use the literal 60
			// instead.
			capacity.AcdCallSequenceTables = 60;
			// OptimizedRouteTables, 8, bounds the route table numbers in class 17 and is the first
			// dimension of Route Table, { 8, 3, 8 }.
			capacity.OptimizedRouteTables = 8;
			// VeldenexKeyPatterns, 64, is the first dimension of the class 33 key configuration, {
			// 64, 15 }, and the upper bound of Common Key Pattern Number in classes 32 and 34.
			capacity.VeldenexKeyPatterns = 64;
			// MaxSlaveSystems, 16, is read only as the repetition count of Link Disconnect
			// Detection Timer.
			capacity.MaxSlaveSystems = 16;

			// The string is handed unchanged to DatabaseMetadata as its first argument; nothing in
			// this method computes or compares it.
			string checksum = "PELBETRO 8.x";
			// Written in hexadecimal, 2563 and 0 are 0xA03 and 0, the same digits as the first two
			// segments of this namespace. Nothing in the code ties the two together, so changing
			// one does not change the other.
			DbVersion dbVersion = new DbVersion( 2563, 0, CountryCode.KOREA_NORTH );
			// Every descriptor below reads limits through referenceModel. Because the alias is
			// taken after all the property assignments, it sees their final values.
			Capacity referenceModel = capacity;
			// Built by a helper of this partial class and passed straight through to
			// DatabaseMetadata; this method does not inspect it.
			CabinetSet[] cabinetModels = newCabinetSets();
			// openDefaultDataStream is called here and again in the next statement, once for each
			// use. This first result is passed on as a raw stream, and this method closes neither
			// stream.
			System.IO.Stream originalStream = openDefaultDataStream();
			// SdtFile.UseStream receives the second default stream and yields the IElementStore
			// that becomes the original element store of the result.
			IElementStore originalElementStore = SdtFile.UseStream(
				openDefaultDataStream()
				);
			// Each of the 36 slots is assigned below. The first ClassMetadata argument is always
			// the slot index plus one, running from 1 to 36. Every ItemMetadata array is created
			// with a fixed length and then filled slot by slot, so its declared length must equal
			// the number of assignments that follow; an unassigned slot would stay null and be
			// passed on inside classes.
			ClassMetadata[] classes = new ClassMetadata[36];
			// class metadata[0]
			classes[0] = new ClassMetadata(1, Element1Meaning.CLASS, new ItemMetadata[5]);
			// ItemMetadata takes two leading numbers, a width, an optional int array of repetition
			// counts, and a field descriptor. Here the width 16 equals the enum's own width, and
			// 16 bits are needed because the choice 480 exceeds 255, the largest 8-bit value.
			classes[0].Items[0] = new ItemMetadata(1, 1, 16,
				new EnumMetadata("Port Capacity", 0, 16, new EnumItem[3]
				{
				new EnumItem(224, "224"),
				new EnumItem(256, "256"),
				new EnumItem(480, "480")
				}
				)
				);
			// The repetition count MaxPorts + SerialPorts is added up once, when this statement
			// runs. The 32-wide layout comes from the newPortConfiguration helper rather than an
			// inline descriptor.
			classes[0].Items[1] = new ItemMetadata(3, 6, 32, new int[1] { referenceModel.MaxPorts + referenceModel.SerialPorts }, newPortConfiguration());
			// IntegerMetadata takes a label, an offset, a width, then a lower bound, an upper
			// bound and a default; here the range is 1 to MaxStations with DefaultStations as the
			// default, both read from the Capacity constructor's values.
			classes[0].Items[2] = new ItemMetadata(6, 3, 16, new IntegerMetadata("Number of Station Ports", 0, 16, 1, referenceModel.MaxStations, referenceModel.DefaultStations));
			// Unlike the station count just before it, the trunk count may be 0. Its bound and
			// default come from MaxTrunks and DefaultTrunks.
			classes[0].Items[3] = new ItemMetadata(7, 4, 16, new IntegerMetadata("Number of Trunk Ports", 0, 16, 0, referenceModel.MaxTrunks, referenceModel.DefaultTrunks));
			// Repeated once per card, 64 times, with the layout from newCardConfiguration.
			classes[0].Items[4] = new ItemMetadata(8, 5, 16, new int[1] { referenceModel.Cards }, newCardConfiguration());

			// class metadata[1]
			classes[1] = new ClassMetadata(2, Element1Meaning.CLASS, new ItemMetadata[20]);
			// The stored value is a code, not a count: 1 is shown as "900" and 0 as "90".
			classes[1].Items[ 0] = new ItemMetadata(1, 1, 8, new EnumMetadata("Speed Dial Count", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "900"),
				new EnumItem(0, "90")
				}
				));
			// The codes run 0 to 7 and each step lowers the level by 2 dB, so code n is shown as
			// -2n dB; for example code 3 is shown as -6dB.
			classes[1].Items[ 1] = new ItemMetadata(2, 2, 8, new EnumMetadata("Modem Signal Output Level", 0, 8, new EnumItem[8]
				{
				new EnumItem(0, "0dB"), 
				new EnumItem(1, "-2dB"),
				new EnumItem(2, "-4dB"),
				new EnumItem(3, "-6dB"), 
				new EnumItem(4, "-8dB"), 
				new EnumItem(5, "-10dB"), 
				new EnumItem(6, "-12dB"), 
				new EnumItem(7, "-14dB")
				}
				));
			// The list puts code 1 first, and the same happens in many lists below. List position
			// is not the stored value, so always match choices by their code.
			classes[1].Items[ 2] = new ItemMetadata(3, 8, 8, new EnumMetadata("Music On Hold Source Selection", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "External"),
				new EnumItem(0, "Internal")
				}
				));
			// A 128-wide ASCII field whose default is empty.
			classes[1].Items[ 3] = new ItemMetadata(4, 16, 128, new AsciiMetadata("Remote System ID", 0, 128, ""));
			// A 48-wide BCD2 field; unlike the other BCD fields in this class, its default is a
			// non-empty literal.
			classes[1].Items[ 4] = new ItemMetadata(5, 6, 48, new BCD2Metadata("Remote Programming Password", 0, 48, "492878*2349*"));
			// Uses the same 128 width as the Remote System ID text field, but with BCD2 encoding.
			classes[1].Items[ 5] = new ItemMetadata(6, 7, 128, new BCD2Metadata("Diagnostics Callout Number", 0, 128, ""));
			// TimeMetadata takes only a label, an offset and a width; the time fields here pass no
			// range and no default.
			classes[1].Items[ 6] = new ItemMetadata(7, 5, 16, new TimeMetadata("Diagnostics Callout Time", 0, 16));
			// The range 0..9999 needs the 16-bit width, because 8 bits stop at 255.
			classes[1].Items[ 7] = new ItemMetadata(8, 4, 16, new IntegerMetadata("Diagnostics Callout Level", 0, 16, 0, 9999, 0));
			// Starts at 1 rather than 0 and is bounded by TrunkGroups, giving 1..60 with default
			// 1.
			classes[1].Items[ 8] = new ItemMetadata(9, 3, 8, new IntegerMetadata("Diagnostics Callout Line Group", 0, 8, 1, referenceModel.TrunkGroups, 1));
			// This field and the CO tone and silence fields after it all use 0..255, the full
			// range of an 8-bit field, and differ only in their defaults.
			classes[1].Items[ 9] = new ItemMetadata(10, 15, 8, new IntegerMetadata("CO Monitor Guard Time", 0, 8, 0, 255, 10));
			// Default 100, within the same 0..255 range as its neighbours.
			classes[1].Items[10] = new ItemMetadata(11, 9, 8, new IntegerMetadata("CO Interrupt Tone Duration", 0, 8, 0, 255, 100));
			classes[1].Items[11] = new ItemMetadata(12, 10, 8, new IntegerMetadata("CO Interrupt Tone Repetition", 0, 8, 0, 255, 4));
			classes[1].Items[12] = new ItemMetadata(13, 14, 8, new IntegerMetadata("CO Interrupt Tone Allowance", 0, 8, 0, 255, 2));
			classes[1].Items[13] = new ItemMetadata(14, 11, 8, new IntegerMetadata("CO Continuous Tone Duration", 0, 8, 0, 255, 60));
			// The default 255 is also the upper bound, so the field starts at its largest allowed
			// value.
			classes[1].Items[14] = new ItemMetadata(15, 12, 8, new IntegerMetadata("CO Silence Duration in Seconds", 0, 8, 0, 255, 255));
			classes[1].Items[15] = new ItemMetadata(16, 13, 8, new IntegerMetadata("CO Silence Noise Allowance", 0, 8, 0, 255, 2));
			// Code 1 is listed before code 0, so list order does not follow the codes.
			classes[1].Items[16] = new ItemMetadata(17, 17, 8, new EnumMetadata("System Prefix", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Used"),
				new EnumItem(0, "Not Used")
				}
				));
			// Repeated Holidays times, 20, with a null fourth argument to DayMetadata, where other
			// descriptor types pass a default.
			classes[1].Items[17] = new ItemMetadata(18, 19, 16, new int[1] { referenceModel.Holidays }, new DayMetadata("Holiday List", 0, 16, null));
			// The dimensions { 24, 4 } pair with four element descriptors numbered 1 to 4. Each
			// element allows 0..2 with default 2, so all four day types start at the upper bound.
			classes[1].Items[18] = new ItemMetadata(19, 18, 8, new int[2] { 24, 4 }, new ElementMetadata[4]
				{
				new ElementMetadata(1, new IntegerMetadata("Weekday", 0, 8, 0, 2, 2)), 
				new ElementMetadata(2, new IntegerMetadata("Saturday", 0, 8, 0, 2, 2)), 
				new ElementMetadata(3, new IntegerMetadata("Sunday", 0, 8, 0, 2, 2)), 
				new ElementMetadata(4, new IntegerMetadata("Holiday", 0, 8, 0, 2, 2))
				}
				);
			// Repeated 90 times with the literal 90, not a Capacity property.
			classes[1].Items[19] = new ItemMetadata(20, 20, 128, new int[1] { 90 }, new AsciiMetadata("System Text Message", 0, 128, ""));

			// class metadata[2]
			classes[2] = new ClassMetadata(3, Element1Meaning.CLASS, new ItemMetadata[2]);
			// Holds the system time with no bounds or default, like the other TimeMetadata fields.
			classes[2].Items[0] = new ItemMetadata(1, 1, 16, new TimeMetadata("System Time", 0, 16));
			// The date descriptor is 24 wide and carries the literal default "01/01/01".
			classes[2].Items[1] = new ItemMetadata(2, 2, 24, new DateMetadata("System Date", 0, 24, "01/01/01"));

			// class metadata[3]
			classes[3] = new ClassMetadata(4, Element1Meaning.ITEM, new ItemMetadata[59]);
			// Class 4 is tagged Element1Meaning.ITEM and has 59 items. Their first leading numbers
			// run from 1 to 55 with gaps and then 70 to 79, so an item's slot index and its
			// leading number differ.
			classes[3].Items[ 0] = new ItemMetadata(1, 63, 128, new AsciiMetadata("System Name", 0, 128, ""));
			// Every PortIntegerMetadata in this method passes the same middle numbers 0, 7, 7, 9,
			// 0 after the port type. Only the port type, the upper bound (MaxPorts, MaxStations or
			// MaxMiscPorts) and the default vary between them.
			classes[3].Items[ 1] = new ItemMetadata(3, 33, 16, new PortIntegerMetadata("Background Music Input Port", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			// Unlike the single input port above, the output port is repeated four times.
			classes[3].Items[ 2] = new ItemMetadata(4, 54, 16, new int[1] { 4 }, new PortIntegerMetadata("Background Music Output Port", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			classes[3].Items[ 3] = new ItemMetadata(5, 34, 16, new PortIntegerMetadata("Music on Hold Input Port", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			classes[3].Items[ 4] = new ItemMetadata(7, 36, 16, new PortIntegerMetadata("Wake-Up Call Report Port", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			// Default 180 lies within 0..255.
			classes[3].Items[ 5] = new ItemMetadata(8, 8, 8, new IntegerMetadata("Hold Recall Timer", 0, 8, 0, 255, 180));
			// The lower bound is 10, so values below 10 are outside the allowed range; the default
			// is 20.
			classes[3].Items[ 6] = new ItemMetadata(9, 3, 8, new IntegerMetadata("Call-Back Duration", 0, 8, 10, 255, 20));
			// Range 1..20 with default 5, a much narrower range than the neighbouring timers.
			classes[3].Items[ 7] = new ItemMetadata(10, 4, 8, new IntegerMetadata("Timed Trunk Queuing", 0, 8, 1, 20, 5));
			classes[3].Items[ 8] = new ItemMetadata(11, 17, 8, new IntegerMetadata("Off-Hook Trunk Queuing Duration", 0, 8, 10, 255, 60));
			classes[3].Items[ 9] = new ItemMetadata(12, 5, 8, new IntegerMetadata("Camp-On Duration", 0, 8, 0, 255, 60));
			classes[3].Items[10] = new ItemMetadata(13, 9, 8, new IntegerMetadata("Call Forward No Answer", 0, 8, 0, 255, 12));
			// Starts at 5 rather than 0, with default 16.
			classes[3].Items[11] = new ItemMetadata(14, 14, 8, new IntegerMetadata("Automatic CO Answer", 0, 8, 5, 255, 16));
			classes[3].Items[12] = new ItemMetadata(15, 6, 8, new IntegerMetadata("Attendant DIL Intercept", 0, 8, 0, 255, 60));
			classes[3].Items[13] = new ItemMetadata(16, 7, 8, new IntegerMetadata("Delayed Ringing Timer", 0, 8, 0, 255, 30));
			classes[3].Items[14] = new ItemMetadata(17, 15, 8, new IntegerMetadata("Doorphone Answer Time", 0, 8, 5, 255, 20));
			classes[3].Items[15] = new ItemMetadata(18, 16, 8, new IntegerMetadata("Reminder Ring Duration", 0, 8, 10, 255, 20));
			classes[3].Items[16] = new ItemMetadata(19, 18, 8, new IntegerMetadata("LCD Duration", 0, 8, 0, 255, 5));
			// Repeated 60 times and described by four element descriptors. The first has no
			// element number, while the other three are numbered 58, 59 and 60, the top three of
			// the 60 positions.
			classes[3].Items[17] = new ItemMetadata(20, 60, 8, new int[1] { 60 }, new ElementMetadata[4]
				{
				new ElementMetadata(new IntegerMetadata("VSS Recording Time", 0, 8, 0, 120, 0)), 
				new ElementMetadata(58, new IntegerMetadata("SLT Predial Timer", 0, 8, 0, 120, 0)), 
				new ElementMetadata(59, new IntegerMetadata("UCD Message Interval", 0, 8, 0, 120, 0)), 
				new ElementMetadata(60, new IntegerMetadata("UCD Disconnect Time", 0, 8, 0, 120, 0))
				}
				);
			// Repeated once per hunt group, 60 times, each with default 12.
			classes[3].Items[18] = new ItemMetadata(21, 61, 8, new int[1] { referenceModel.HuntGroups }, new IntegerMetadata("UCD Hunting Time", 0, 8, 0, 255, 12));
			// Codes 0 and 2 are both Called Party variants, and the calling-party choice sits
			// between them at code 1.
			classes[3].Items[19] = new ItemMetadata(22, 19, 8, new EnumMetadata("ICM Call Mode", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "Called Party - Net Voice"),
				new EnumItem(1, "Calling Party"),
				new EnumItem(2, "Called Party - Net Ring")
				}
				));
			// Code 0 means No Feature, and it is listed second.
			classes[3].Items[20] = new ItemMetadata(23, 28, 8, new EnumMetadata("Shift/Clear Call", 0, 8, new EnumItem[3]
				{
				new EnumItem(1, "Shift Call"), 
				new EnumItem(0, "No Feature"), 
				new EnumItem(2, "Clear Call")
				}
				));
			// The width argument is 1 while the enum itself is 8 wide. This EnumMetadata overload
			// takes an extra integer, 1, before its choices; the count is ParkOrbits, 60.
			classes[3].Items[21] = new ItemMetadata(24, 62, 1, new int[1] { referenceModel.ParkOrbits }, new EnumMetadata("Attendant Call Park Orbit", 0, 8, 1, new EnumItem[2]
				{
				new EnumItem(0, "System Use"),
				new EnumItem(1, "Attendant Use")
				}
				));
			// Repeated 16 times with eleven element descriptors numbered 1 to 4, 6 to 11 and 16;
			// numbers 5 and 12 to 15 have no descriptor. The polarity is not uniform: elements 11
			// and 16 store 0 for Enable, while the others store 1.
			classes[3].Items[22] = new ItemMetadata(25, 37, 1, new int[1] { 16 }, new ElementMetadata[11]
				{
				new ElementMetadata(1, new EnumMetadata("Incoming CO calls for pickup", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"),
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(2, new EnumMetadata("Incoming ICM calls for pickup", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enable")
				}
				)), 
				new ElementMetadata(3, new EnumMetadata("Camp-On CO calls for pickup", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"),
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(4, new EnumMetadata("Recalls for pickup", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"),
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(6, new EnumMetadata("Call park for ICM calls", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"),
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(7, new EnumMetadata("Floating CO line access and Multiple CO line access", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "COL"),
				new EnumItem(1, "PBX")
				}
				)), 
				new ElementMetadata(8, new EnumMetadata("Busy bypass calling and camp-on call for ICM", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"),
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(9, new EnumMetadata("Busy bypass calling and camp-on call for CO", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"),
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(10, new EnumMetadata("SMDR Call Duration Unit", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Minutes"),
				new EnumItem(1, "Seconds")
				}
				)), 
				new ElementMetadata(11, new EnumMetadata("Flash on CO calls for SLT", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Enable"),
				new EnumItem(1, "Disable")
				}
				)), 
				new ElementMetadata(16, new EnumMetadata("Daylight Saving Time", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Enable"),
				new EnumItem(1, "Disable")
				}
				))
				});
			// The range 1..6 with default 4 keeps the digit count above zero.
			classes[3].Items[23] = new ItemMetadata(27, 20, 8, new IntegerMetadata("Station Password Digits", 0, 8, 1, 6, 4));
			// Code 0 is the normal mode.
			classes[3].Items[24] = new ItemMetadata(28, 32, 8, new EnumMetadata("Hotel Mode", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Normal"), 
				new EnumItem(1, "Hotel")
				}
				));
			classes[3].Items[25] = new ItemMetadata(29, 22, 8, new EnumMetadata("Dial Pulse SLT Consultation Hold", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Flash"),
				new EnumItem(1, "Dial")
				}
				));
			classes[3].Items[26] = new ItemMetadata(30, 29, 8, new EnumMetadata("Trunk-to-Trunk Hold", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Exclusive"),
				new EnumItem(0, "System")
				}
				));
			// This start time and the next one are plain TimeMetadata fields with no bounds or
			// default.
			classes[3].Items[27] = new ItemMetadata(31, 38, 16, new TimeMetadata("Night Mode Start Time", 0, 16));
			classes[3].Items[28] = new ItemMetadata(32, 39, 16, new TimeMetadata("Automatic CO Answer Start Time", 0, 16));
			// Repeated four times. Codes 0 to 6 run from Sunday to Saturday, and 13, listed first,
			// stands for None.
			classes[3].Items[29] = new ItemMetadata(33, 53, 8, new int[1] { 4 }, new EnumMetadata("Automatic CO Answer Day", 0, 8, new EnumItem[8]
				{
				new EnumItem(13, "None"),
				new EnumItem(0, "Sunday"), 
				new EnumItem(1, "Monday"), 
				new EnumItem(2, "Tuesday"), 
				new EnumItem(3, "Wednesday"), 
				new EnumItem(4, "Thursday"), 
				new EnumItem(5, "Friday"), 
				new EnumItem(6, "Saturday")
				}
				));
			// Lower bound 10, default 16.
			classes[3].Items[30] = new ItemMetadata(34, 24, 8, new IntegerMetadata("UCD Answer Time", 0, 8, 10, 255, 16));
			// The 32 width covers the port descriptor and the chained Circuit # field, which sits
			// at offset 16 with width 16 and range 1..8. The item is repeated once per relay, 32
			// times.
			classes[3].Items[31] = new ItemMetadata(35, 58, 32, new int[1] { referenceModel.Relays }, new PortIntegerMetadata("Relay/Sensor Port", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0, new IntegerMetadata("Circuit #", 16, 16, 1, 8, 1)));
			// Lower bound 10, default 100.
			classes[3].Items[32] = new ItemMetadata(36, 2, 8, new IntegerMetadata("Miscellaneous Relay Timer", 0, 8, 10, 255, 100));
			// The codes are not contiguous: 0 to 5, then 10 to 13, with 6 to 9 absent. Repeated
			// once per relay.
			classes[3].Items[33] = new ItemMetadata(37, 57, 8, new int[1] { referenceModel.Relays }, new EnumMetadata("Miscellaneous Function", 0, 8, new EnumItem[10]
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
				new EnumItem(13, "Emergency Record")
				}
				));
			// Two choices, with 0 for normal hunting.
			classes[3].Items[34] = new ItemMetadata(38, 21, 8, new EnumMetadata("Hunting Method in CO Line Group", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Normal"),
				new EnumItem(1, "Circular")
				}
				));
			// Unlike the other DISA timers, which reach 255, this one is capped at 60 and its
			// default equals that cap.
			classes[3].Items[35] = new ItemMetadata(39, 10, 8, new IntegerMetadata("DISA-ICM Call", 0, 8, 0, 60, 60));
			classes[3].Items[36] = new ItemMetadata(40, 11, 8, new IntegerMetadata("DISA-Paging Call", 0, 8, 0, 255, 30));
			classes[3].Items[37] = new ItemMetadata(41, 12, 8, new IntegerMetadata("DISA-Waiting Time", 0, 8, 0, 255, 60));
			classes[3].Items[38] = new ItemMetadata(42, 13, 8, new IntegerMetadata("DISA-Total Duration", 0, 8, 0, 255, 60));
			// Repeated four times with range 0..TrunkGroups, so 0 is allowed here, unlike the
			// diagnostics line group in class 2, which starts at 1.
			classes[3].Items[39] = new ItemMetadata(43, 48, 8, new int[1] { 4 }, new IntegerMetadata("Remote CO Forward Incoming Group", 0, 8, 0, referenceModel.TrunkGroups, 0));
			classes[3].Items[40] = new ItemMetadata(44, 49, 8, new int[1] { 4 }, new IntegerMetadata("Remote CO Forward Outgoing Group", 0, 8, 0, referenceModel.TrunkGroups, 0));
			// The valid codes are 0 and 14 to 17, listed with 14 first.
			classes[3].Items[41] = new ItemMetadata(45, 50, 8, new int[1] { 4 }, new EnumMetadata("Remote CO Forward Message Number", 0, 8, new EnumItem[5]
				{
				new EnumItem(14, "MSG14"), 
				new EnumItem(0, "No MSG"), 
				new EnumItem(15, "MSG15"), 
				new EnumItem(16, "MSG16"), 
				new EnumItem(17, "MSG17")
				}
				));
			// Same four repetitions as the other Remote CO Forward items, range 0..255, default
			// 60.
			classes[3].Items[42] = new ItemMetadata(46, 51, 8, new int[1] { 4 }, new IntegerMetadata("Remote CO Forward  Duration", 0, 8, 0, 255, 60));
			// This item and the two after it share the lower bound 10, except Repetition, which
			// starts at 1.
			classes[3].Items[43] = new ItemMetadata(47, 25, 8, new IntegerMetadata("Automatic Repeat Dial-Duration", 0, 8, 10, 255, 120));
			classes[3].Items[44] = new ItemMetadata(48, 26, 8, new IntegerMetadata("Automatic Repeat Dial-Off Hook", 0, 8, 10, 255, 20));
			classes[3].Items[45] = new ItemMetadata(49, 27, 8, new IntegerMetadata("Automatic Repeat Dial-Repetition", 0, 8, 1, 120, 10));
			// A MISC port bounded by MaxPorts, like the other output ports.
			classes[3].Items[46] = new ItemMetadata(50, 35, 16, new PortIntegerMetadata("SMDR-Output Port", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			// Range 0..30, default 0.
			classes[3].Items[47] = new ItemMetadata(51, 30, 8, new IntegerMetadata("SMDR-Minimum Call Duration", 0, 8, 0, 30, 0));
			// Code 1 means Print, and it is listed first.
			classes[3].Items[48] = new ItemMetadata(52, 64, 8, new EnumMetadata("SMDR-Incoming Call Report", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Print"), 
				new EnumItem(0, "Do Not Print")
				}
				));
			classes[3].Items[49] = new ItemMetadata(53, 31, 8, new EnumMetadata("SMDR-Toll Only Report", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "All Calls"), 
				new EnumItem(1, "Toll Calls Only")
				}
				));
			classes[3].Items[50] = new ItemMetadata(54, 65, 8, new EnumMetadata("SMDR-Account Code Only", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "All Calls"), 
				new EnumItem(1, "With Account Code Only")
				}
				));
			// Repeated once per attendant, 8 times. Unlike the MISC ports above, these are STATION
			// ports bounded by MaxStations.
			classes[3].Items[51] = new ItemMetadata(55, 55, 16, new int[1] { referenceModel.Attendants }, new PortIntegerMetadata("True Attendant Position", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0));
			// Repeated 64 times but described by only 16 sparse element numbers: 1 to 6, 16, 18,
			// 22, 23, 26, 33, 35, 36, 37 and 62. Every one stores 0 or 1.
			classes[3].Items[52] = new ItemMetadata(70, 66, 1, new int[1] { 64 }, new ElementMetadata[16]
				{
				new ElementMetadata(1, new EnumMetadata("ISDN Redirecting Number", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enable")
				}
				)), 
				new ElementMetadata(2, new EnumMetadata("Call Coverage Camp-On Indication", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				)), 
				new ElementMetadata(3, new EnumMetadata("CNIS Source", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "C10-79"),
				new EnumItem(1, "SSPD97")
				}
				)), 
				new ElementMetadata(4, new EnumMetadata("MailBox Indication", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "MBox"),
				new EnumItem(1, "Msg")
				}
				)), 
				new ElementMetadata(5, new EnumMetadata("Message Status Indication", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enable")
				}
				)), 
				new ElementMetadata(6, new EnumMetadata("E911 Broadcast Type", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Attendant Only"),
				new EnumItem(1, "All Stations")
				}
				)), 
				new ElementMetadata(16, new EnumMetadata("DID,DNIS,Caller ID/ANI Day/Night Indicator Setting", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "500/500"), 
				new EnumItem(1, "1000")
				}
				)), 
				new ElementMetadata(18, new EnumMetadata("DISA Short-Cut Operation", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"), 
				new EnumItem(1, "Enable")
				}
				)), 
				new ElementMetadata(22, new EnumMetadata("ANI/DNIS Routing Table Selections", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "DNIS"), 
				new EnumItem(1, "ANI")
				}
				)), 
				new ElementMetadata(23, new EnumMetadata("Caller ID/ANI/DNIS Event Code Enable for PELBETRO ACD", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				)), 
				new ElementMetadata(26, new EnumMetadata("Voice Mail Recording Mode", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Monitor"),
				new EnumItem(1, "Conference")
				}
				)), 
				new ElementMetadata(33, new EnumMetadata("Inband Signaling", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				)), 
				new ElementMetadata(35, new EnumMetadata("E911 Outgoing Type", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "CMA"),
				new EnumItem(1, "Area")
				}
				)), 
				new ElementMetadata(36, new EnumMetadata("Abandon Call Method", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Abandon"),
				new EnumItem(1, "CID/ANI")
				}
				)), 
				new ElementMetadata(37, new EnumMetadata("Network Switch Type", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Remote"),
				new EnumItem(1, "Main")
				}
				)), 
				new ElementMetadata(62, new EnumMetadata("PTRAN Call Forward Message", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disabled"),
				new EnumItem(1, "Enabled")
				}
				))
				}
				);
			// Sized 64 with 43 element descriptors. From element 45 to 64 the labels repeat in
			// pairs (45/46, 47/48 and so on up to 63/64), each pair with the same 11-choice list,
			// so the element number, not the label, tells them apart. Elements 6 and 8 are bounded
			// by Relays and element 9 by TrunkGroups.
			classes[3].Items[53] = new ItemMetadata(71, 67, 8, new int[1] { 64 }, new ElementMetadata[43]
				{
				new ElementMetadata(1, new IntegerMetadata("Call Coverage Delayed Mode Ring Start Time", 0, 8, 0, 255, 20)), 
				new ElementMetadata(2, new EnumMetadata("Transfer Ring Back Tone", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Music on Hold"),
				new EnumItem(1, "Ringing")
				}
				)), 
				new ElementMetadata(3, new IntegerMetadata("Forced Account Code Length", 0, 8, 0, 12, 0)), 
				new ElementMetadata(4, new IntegerMetadata("Number of Verified Account Codes", 0, 8, 0, 16, 0)), 
				new ElementMetadata(5, new IntegerMetadata("UCD Overflow Timer * 5 sec", 0, 8, 0, 255, 0)), 
				new ElementMetadata(6, new IntegerMetadata("E911 Relay Number", 0, 8, 0, referenceModel.Relays, 0)), 
				new ElementMetadata( 8, new IntegerMetadata("E911 Fail Relay Number", 0, 8, 0, referenceModel.Relays, 0)), 
				new ElementMetadata( 9, new IntegerMetadata("Trunk on CAMA Failure", 0, 8, 0, referenceModel.TrunkGroups, 0)), 
				new ElementMetadata(10, new EnumMetadata("Voice Mail/Auto Attendent Port DTMF Speed", 0, 8, new EnumItem[8]
				{
				new EnumItem(0, "50/50"), 
				new EnumItem(1, "50/100"), 
				new EnumItem(2, "100/50"), 
				new EnumItem(3, "100/100"), 
				new EnumItem(4, "150/50"), 
				new EnumItem(5, "150/100"), 
				new EnumItem(6, "150/150"), 
				new EnumItem(7, "200/200")
				}
				)), 
				new ElementMetadata(11, new IntegerMetadata("Voice Mail/Auto Attendent Port In-Packet Pause Time", 0, 8, 0, 9, 0)), 
				new ElementMetadata(12, new IntegerMetadata("Voice Mail/Auto Attendent Port Predisconnect Packet Pause Time", 0, 8, 0, 9, 0)), 
				new ElementMetadata(13, new EnumMetadata("Voice Mail/Auto Attendent Port Disconnect Signal Type", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Packet"), 
				new EnumItem(1, "Loop Open")
				}
				)), 
				new ElementMetadata(14, new EnumMetadata("Trunk ID Packet", 0, 8, new EnumItem[8]
				{
				new EnumItem(0, "None(0)"), 
				new EnumItem(1, "TRK(1)"), 
				new EnumItem(2, "CID/ANI(2)"), 
				new EnumItem(3, "DNIS(3)"), 
				new EnumItem(4, "CID/ANI/DNIS(4)"), 
				new EnumItem(5, "TRK/CID/ANI(5)"), 
				new EnumItem(6, "TRK/DNIS(6)"), 
				new EnumItem(7, "TRK/CID/ANI/DNIS(7)")
				}
				)), 
				new ElementMetadata(15, new IntegerMetadata("Voice Mail/Auto Attendent Port Loop Open Duration", 0, 8, 0, 15, 7)), 
				new ElementMetadata(16, new IntegerMetadata("MailBox Length", 0, 8, 0, 255, 3)), 
				new ElementMetadata(17, new IntegerMetadata("E911 Wink Pulse Receive Timer", 0, 8, 0, 255, 4)), 
				new ElementMetadata(18, new EnumMetadata("Automatic System Reset Mode", 0, 8, new EnumItem[5]
				{
				new EnumItem(0, "No Reset(0)"), 
				new EnumItem(1, "Mon, Wed, Fri & Sun(1)"), 
				new EnumItem(2, "Tues,Thur & Sat(2)"), 
				new EnumItem(8, "Once(8)"), 
				new EnumItem(9, "Every Day(9)")
				}
				)), 
				new ElementMetadata(19, new EnumMetadata("Alarm Notification Level", 0, 8, new EnumItem[4]
				{
				new EnumItem(0, "All Alarms"), 
				new EnumItem(1, "No Alarms"), 
				new EnumItem(2, "No Minor Alarms"), 
				new EnumItem(3, "Campus Alarms Only")
				}
				)), 
				new ElementMetadata(28, new IntegerMetadata("Delayed Ringing Global", 0, 8, 0, 255, 0)), 
				new ElementMetadata(39, new IntegerMetadata("Text Message Duration", 0, 8, 0, 255, 2)), 
				new ElementMetadata(40, new IntegerMetadata("Abandon Call Storage Duration", 0, 8, 0, 30, 0)), 
				new ElementMetadata(41, new IntegerMetadata("Emergency Calling Timeout Duration", 0, 8, 0, 255, 30)), 
				new ElementMetadata(42, new IntegerMetadata("Relay Number", 0, 8, 0, referenceModel.Relays, 0)), 
				new ElementMetadata(45, new EnumMetadata("Incoming Call", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(46, new EnumMetadata("Incoming Call", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(47, new EnumMetadata("In Progress", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(48, new EnumMetadata("In Progress", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(49, new EnumMetadata("1st Disp. In Progress", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(50, new EnumMetadata("1st Disp. In Progress", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(51, new EnumMetadata("2nd Disp. In Progress", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(52, new EnumMetadata("2nd Disp. In Progress", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(53, new EnumMetadata("Forward Call", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(54, new EnumMetadata("Forward Call", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(55, new EnumMetadata("1st Disp. In Forward", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(56, new EnumMetadata("1st Disp. In Forward", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(57, new EnumMetadata("2nd Disp. In Forward", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(58, new EnumMetadata("2nd Disp. In Forward", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(59, new EnumMetadata("Camp-On/Transfer", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(60, new EnumMetadata("Camp-On/Transfer", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(61, new EnumMetadata("1st Disp. CP/TRN", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(62, new EnumMetadata("1st Disp. CP/TRN", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(63, new EnumMetadata("2nd Disp. CP/TRN", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				)), 
				new ElementMetadata(64, new EnumMetadata("2nd Disp. CP/TRN", 0, 8, new EnumItem[11]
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
				new EnumItem(10, "Trk# & Trk.Gp.#")
				}
				))
				}
				);
			// Three of the 64 positions are described. Element 1 is a STATION port, while 15 and
			// 18 are plain 16-bit integers bounded by MaxPorts.
			classes[3].Items[54] = new ItemMetadata(72, 68, 16, new int[1] { 64 }, new ElementMetadata[3]
				{
				new ElementMetadata(1, new PortIntegerMetadata("E911 Display Clear Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0)), 
				new ElementMetadata(15, new IntegerMetadata("Event Code Output Port", 0, 16, 0, referenceModel.MaxPorts, 0)), 
				new ElementMetadata(18, new IntegerMetadata("E911 information Port", 0, 16, 0, referenceModel.MaxPorts, 0))
				}
				);
			// Only elements 1 and 2 are described, both as times.
			classes[3].Items[55] = new ItemMetadata(76, 72, 16, new int[1] { 64 }, new ElementMetadata[2]
				{
				new ElementMetadata(1, new TimeMetadata("Relay on Time", 0, 16)), 
				new ElementMetadata(2, new TimeMetadata("Automatic System Reset Time", 0, 16))
				}
				);
			// 24 consecutive BCD2 elements, 16 wide. Their defaults are short literal digit
			// strings or empty.
			classes[3].Items[56] = new ItemMetadata(77, 73, 16, new int[1] { 64 }, new ElementMetadata[24]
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
				new ElementMetadata(24, new BCD2Metadata("ACD Auto Attendant Packet([pkt 24])", 0, 16, "7"))
				}
				);
			// 44 elements, all 64 wide: 1 to 32 are toll dial tables, 33 to 42 are emergency
			// numbers, and 63 and 64 switch to BCD1. Element 33 is the only one with a non-empty
			// default, "911".
			classes[3].Items[57] = new ItemMetadata(78, 74, 64, new int[1] { 64 }, new ElementMetadata[44]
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
				new ElementMetadata(64, new BCD1Metadata("Sub-Net Address (for NIC Card)", 0, 64, ""))
				}
				);
			// Of the 64 positions only element 8 is described, as a 128-wide ASCII text with a
			// non-empty default.
			classes[3].Items[58] = new ItemMetadata(79, 75, 128, new int[1] { 64 }, new ElementMetadata[1] { new ElementMetadata(8, new AsciiMetadata("Emergency Call Display", 0, 128, "Help Call")) }
				);

			// class metadata[4]
			classes[4] = new ClassMetadata(5, Element1Meaning.ITEM, new ItemMetadata[3]);
			// The 144 width equals the 16-bit group field at offset 0 plus the 128-bit BCD3 digits
			// at offset 16. The item is repeated 900 times, and the group ranges 0..60 with
			// default 1.
			classes[4].Items[0] = new ItemMetadata(1, 3, 144, new int[1] { referenceModel.SpeedDials }, new IntegerMetadata("System Speed Dial - Group Number", 0, 16, 0, referenceModel.TrunkGroups, 1, new BCD3Metadata("System Speed Dial - Number to Dial", 16, 128, "")));
			// An 80-wide text label for each of the 900 system speed dials.
			classes[4].Items[1] = new ItemMetadata(2, 2, 80, new int[1] { referenceModel.SpeedDials }, new AsciiMetadata("System Speed Dial - ID", 0, 80, ""));
			// The width argument is 1 while the enum itself spans 8; code 1 marks an entry
			// Invisible.
			classes[4].Items[2] = new ItemMetadata(3, 1, 1, new int[1] { referenceModel.SpeedDials }, new EnumMetadata("System Speed Dial - Invisible", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Visible"),
				new EnumItem(1, "Invisible")
				}
				));

			// class metadata[5]
			classes[5] = new ClassMetadata(6, Element1Meaning.ITEM, new ItemMetadata[12]);
			// Dimensions { 32, 12 }; each entry names a toll plan in 0..32.
			classes[5].Items[ 0] = new ItemMetadata(1, 5, 8, new int[2] { referenceModel.TollGroups, 12 }, new IntegerMetadata("Toll Group - Plan Number", 0, 8, 0, referenceModel.TollPlans, 0));
			// The 80 width equals 16 for the restriction method plus eight 8-bit table numbers at
			// offsets 16, 24, 32, 40, 48, 56, 64 and 72. Data 8 ends at 72 + 8 = 80. Each table
			// number ranges 0..40.
			classes[5].Items[ 1] = new ItemMetadata(2, 1, 80, new int[1] { referenceModel.TollPlans }, new EnumMetadata("Toll Plan - Restriction Method", 0, 16, new EnumItem[3]
				{
				new EnumItem(0, "Deny"),
				new EnumItem(1, "Allow"), 
				new EnumItem(2, "Stop")
				}
				).setNext(new IntegerMetadata("Toll Plan - Table Number (Data 1)", 16, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 2)", 24, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 3)", 32, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 4)", 40, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 5)", 48, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 6)", 56, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 7)", 64, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Plan - Table Number (Data 8)", 72, 8, 0, referenceModel.TollTables, 0

				))))))))
				));
			// 48 = 32 for the dial digits + 8 + 8 for the two expansion table numbers. The
			// dimensions are { 40, 10 }.
			classes[5].Items[ 2] = new ItemMetadata(3, 6, 48, new int[2] { referenceModel.TollTables, 10 }, new BCD7Metadata("Toll Table - Dial Digits", 0, 32, "", new IntegerMetadata("Toll Table - Expansion Table 1", 32, 8, 0, referenceModel.TollTables, 0, new IntegerMetadata("Toll Table - Expansion Table 2", 40, 8, 0, referenceModel.TollTables, 0

				))));
			// 32 = 16 for the BCD7 digits + 16 for the group number, repeated { 4, 10 }.
			classes[5].Items[ 3] = new ItemMetadata(4, 7, 32, new int[2] { 4, 10 }, new BCD7Metadata("Toll Predial - Digits", 0, 16, "", new IntegerMetadata("Toll Predial - Group Number", 16, 16, 0, referenceModel.TollGroups, 0

				)));
			// 32 entries; the allowed-dial table starts with a single non-empty default, "911".
			classes[5].Items[ 4] = new ItemMetadata(5, 2, 32, new int[1] { 32 }, new BCD7Metadata("Toll Allowed Dial", 0, 32, "911"));
			// Same shape as the allowed-dial table, but every default is empty.
			classes[5].Items[ 5] = new ItemMetadata(6, 3, 32, new int[1] { 32 }, new BCD7Metadata("Toll Denied Dial", 0, 32, ""));
			// 48 = 32 for the digits + 16 for the note mark, where 0 is "*", 1 is "#" and 2 means
			// no flag.
			classes[5].Items[ 6] = new ItemMetadata(7, 4, 48, new int[1] { 32 }, new BCD7Metadata("Toll Restriction - Dialed Digits", 0, 32, "", new EnumMetadata("Toll Restriction - Note Mark", 32, 16, new EnumItem[3]
				{
				new EnumItem(0, "*"), 
				new EnumItem(1, "#"), 
				new EnumItem(2, "No Flag")
				}
				))
				);
			// This and the next four items share the dimensions { 4, 10 }, the same shape as the
			// toll predial table.
			classes[5].Items[ 7] = new ItemMetadata(8, 11, 64, new int[2] { 4, 10 }, new BCD7Metadata("Toll Restriction - Equal Access", 0, 64, ""));
			// An 80-wide BCD7 PIN code.
			classes[5].Items[ 8] = new ItemMetadata(9, 12, 80, new int[2] { 4, 10 }, new BCD7Metadata("Toll Restriction - Equal Access Pin Code", 0, 80, ""));
			// The width argument is 1 while the enum spans 8; code 0 places the PIN before the
			// dial.
			classes[5].Items[ 9] = new ItemMetadata(10, 8, 1, new int[2] { 4, 10 }, new EnumMetadata("Toll Restriction - Equal Access Pin Position", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Before Dial"), 
				new EnumItem(1, "After Dial")
				}
				));
			classes[5].Items[10] = new ItemMetadata(11, 9, 1, new int[2] { 4, 10 }, new EnumMetadata("Toll Restriction - Equal Access Pin Prefix", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Not Required"), 
				new EnumItem(1, "Required")
				}
				));
			// The CO line group ranges 0..60 with default 0.
			classes[5].Items[11] = new ItemMetadata(12, 10, 8, new int[2] { 4, 10 }, new IntegerMetadata("Toll Restriction - Equal Access CO Line Group", 0, 8, 0, referenceModel.TrunkGroups, 0));

			// class metadata[6]
			classes[6] = new ClassMetadata(7, Element1Meaning.ITEM, new ItemMetadata[5]);
			// One access number per park orbit, 60 in all.
			classes[6].Items[0] = new ItemMetadata(1, 1, 16, new int[1] { referenceModel.ParkOrbits }, new BCD2Metadata("Park Orbit", 0, 16, ""));
			// The first element descriptor has no number, while the second is element 47; both are
			// 16-wide BCD2.
			classes[6].Items[1] = new ItemMetadata(2, 2, 16, new int[1] { referenceModel.HuntGroups }, new ElementMetadata[2]
				{
				new ElementMetadata(new BCD2Metadata("Hunting Group Access Number", 0, 16, "")), 
				new ElementMetadata(47, new BCD2Metadata("VM Hunting Group Access Number", 0, 16, ""))
				}
				);
			// The count is 3 + TrunkGroups = 63, three more than there are trunk groups.
			classes[6].Items[2] = new ItemMetadata(3, 3, 16, new int[1] { 3 + referenceModel.TrunkGroups }, new BCD2Metadata("CO Line Group Access Number", 0, 16, ""));
			// The count is likewise 3 + PageGroups = 63.
			classes[6].Items[3] = new ItemMetadata(4, 4, 16, new int[1] { 3 + referenceModel.PageGroups }, new BCD2Metadata("Paging Group Access Number", 0, 16, ""));
			// Repeated FeatureExtensions times, 60. It follows the same unnumbered-plus-numbered
			// pattern as the hunting group codes, with the second element numbered 48.
			classes[6].Items[4] = new ItemMetadata(6, 7, 16, new int[1] { referenceModel.FeatureExtensions }, new ElementMetadata[2]
				{
				new ElementMetadata(new BCD2Metadata("Feature Code", 0, 16, "")), 
				new ElementMetadata(48, new BCD2Metadata("VM Feature Code", 0, 16, ""))
				}
				);

			// class metadata[7]
			classes[7] = new ClassMetadata(8, Element1Meaning.ITEM, new ItemMetadata[6]);
			// One type per hunt group, with three codes 0..2.
			classes[7].Items[0] = new ItemMetadata(1, 1, 8, new int[1] { referenceModel.HuntGroups }, new EnumMetadata("Hunt Group - Type", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "Terminal"), 
				new EnumItem(1, "Distributed"), 
				new EnumItem(2, "All")
				}
				));
			// Dimensions { 60, 32 }, each entry a STATION port up to MaxStations.
			classes[7].Items[1] = new ItemMetadata(2, 3, 16, new int[2] { referenceModel.HuntGroups, referenceModel.StationsPerHuntGroup }, new PortIntegerMetadata("Hunt Group - Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0));
			classes[7].Items[2] = new ItemMetadata(3, 2, 64, new int[1] { referenceModel.HuntGroups }, new AsciiMetadata("Hunt Group - ID", 0, 64, ""));
			// Dimensions { 60, 64 }. Element numbers 1 to 30 are STATION ports, and 31 to 60 are
			// MISC zone ports bounded by MaxMiscPorts.
			classes[7].Items[3] = new ItemMetadata(4, 4, 16, new int[2] { referenceModel.PageGroups, referenceModel.StationsPerPageGroup }, new ElementMetadata[2]
				{
				new ElementMetadata(new ElementNumberRange(1, 30), new PortIntegerMetadata("Paging Group - Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0)), 
				new ElementMetadata(new ElementNumberRange(31, 60), new PortIntegerMetadata("Paging Group - Zone", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxMiscPorts, 0))
				}
				);
			// Dimensions { 60, 64 }, with six element descriptors numbered 1, 2, 3, 4, 6 and 7.
			// Elements 6 and 7 carry paging group labels although the first dimension is
			// HuntGroups.
			classes[7].Items[4] = new ItemMetadata(5, 5, 8, new int[2] { referenceModel.HuntGroups, referenceModel.StationsPerPageGroup }, new ElementMetadata[6]
				{
				new ElementMetadata(1, new EnumMetadata("Hunt Group - UCD", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Regular"),
				new EnumItem(1, "UCD")
				}
				)), 
				new ElementMetadata(2, new EnumMetadata("Hunt Group - UCD Message 1", 0, 8, new EnumItem[23]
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
				new EnumItem(52, "Message 52")
				}
				)), 
				new ElementMetadata(3, new EnumMetadata("Hunt Group - UCD Message 2", 0, 8, new EnumItem[23]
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
				new EnumItem(52, "Message 52")
				}
				)), 
				new ElementMetadata(4, new IntegerMetadata("Hunt Group - UCD Overflow", 0, 8, 0, referenceModel.HuntGroups, 0)), 
				new ElementMetadata(6, new EnumMetadata("Paging Group - Type", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Paging"),
				new EnumItem(1, "Help")
				}
				)), 
				new ElementMetadata(7, new IntegerMetadata("Paging Group - Emergency Call Relay Number", 0, 8, 0, referenceModel.Relays, 0))
				}
				);
			// Dimensions { 60, 64 }. Unlike the other member lists, this one uses a plain
			// IntegerMetadata bounded by MaxStations instead of a PortIntegerMetadata.
			classes[7].Items[5] = new ItemMetadata(6, 6, 16, new int[2] { referenceModel.TextMessageGroups, referenceModel.StationsPerTextMessageGroup }, new IntegerMetadata("Text Message Group", 0, 16, 0, referenceModel.MaxStations, 0));

			// class metadata[8]
			classes[8] = new ClassMetadata(9, Element1Meaning.ITEM, new ItemMetadata[5]);
			// Dimensions { 2, 500 }, shared by the three DID tables that follow.
			classes[8].Items[0] = new ItemMetadata(1, 3, 16, new int[2] { 2, 500 }, new BCD7Metadata("DID Incoming Number", 0, 16, ""));
			// 32 = 16 for the conversion number + 16 for the additional data at offset 16.
			classes[8].Items[1] = new ItemMetadata(2, 4, 32, new int[2] { 2, 500 }, new BCD7Metadata("Conversion Number", 0, 16, "", new BCD7Metadata("Additional Data", 16, 16, "")));
			// A 128-wide ASCII ID for each DID entry.
			classes[8].Items[2] = new ItemMetadata(3, 5, 128, new int[2] { 2, 500 }, new AsciiMetadata("DID Trunk ID", 0, 128, ""));
			// Range 0..6 with default 3; the ignored-digit count that follows uses the same range
			// with default 0.
			classes[8].Items[3] = new ItemMetadata(4, 2, 8, new IntegerMetadata("DID Incoming Digits", 0, 8, 0, 6, 3));
			classes[8].Items[4] = new ItemMetadata(5, 1, 8, new IntegerMetadata("DID Ignored Digits", 0, 8, 0, 6, 0));

			// class metadata[9]
			classes[9] = new ClassMetadata(10, Element1Meaning.STATION, new ItemMetadata[66]);
			// Class 10 is tagged Element1Meaning.STATION and has 66 items. This first item is
			// numbered 2, so its first leading number is one above its slot index.
			classes[9].Items[ 0] = new ItemMetadata(2, 5, 16, new BCD1Metadata("Station Numbering", 0, 16, ""));
			// One of many items with width argument 1 around an 8-wide enum.
			classes[9].Items[ 1] = new ItemMetadata(3, 6, 1, new EnumMetadata("Station Distance", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Less Than 600ft."),
				new EnumItem(1, "500 to 1000ft.")
				}
				));
			// A 64-wide ASCII field, half the width of the system text fields.
			classes[9].Items[ 2] = new ItemMetadata(4, 53, 64, new AsciiMetadata("Station User ID", 0, 64, ""));
			// A 32-wide BCD1 field with an empty default.
			classes[9].Items[ 3] = new ItemMetadata(5, 54, 32, new BCD1Metadata("Station Password", 0, 32, ""));
			classes[9].Items[ 4] = new ItemMetadata(6, 35, 1, new EnumMetadata("DISA Service", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enabled"), 
				new EnumItem(0, "Disabled")
				}
				));
			classes[9].Items[ 5] = new ItemMetadata(7, 11, 1, new EnumMetadata("Quick Mode Operation", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "On"), 
				new EnumItem(0, "Off")
				}
				));
			classes[9].Items[ 6] = new ItemMetadata(8, 17, 1, new EnumMetadata("Off-Hook ICM", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[ 7] = new ItemMetadata(9, 51, 16, new BCD2Metadata("Prime Line Access", 0, 16, ""));
			// The 8 width is split into two 4-bit fields: Hookflash Timing at offset 0 with
			// default 7 and Guard Time at offset 4 with default 3. Both use 0..15, the full range
			// of 4 bits.
			classes[9].Items[ 8] = new ItemMetadata(10, 4, 8, new IntegerMetadata("Hookflash Timing", 0, 4, 0, 15, 7, new IntegerMetadata("Guard Time", 4, 4, 0, 15, 3)));
			classes[9].Items[ 9] = new ItemMetadata(11, 31, 1, new EnumMetadata("Data Module Communication", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			// The upper bound is KeyTemplates + Attendants = 128 + 8 = 136, so key assignments
			// span the templates and the attendant layouts.
			classes[9].Items[10] = new ItemMetadata(12, 42, 8, new IntegerMetadata("Key Assignment", 0, 8, 1, referenceModel.KeyTemplates + referenceModel.Attendants, 1));
			classes[9].Items[11] = new ItemMetadata(13, 1, 1, new EnumMetadata("Preringing", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enable")
				}
				));
			classes[9].Items[12] = new ItemMetadata(14, 7, 1, new EnumMetadata("Dial Confirmation Tone", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Tone"), 
				new EnumItem(0, "No Tone")
				}
				));
			// Code 0 means Last and is listed second, after code 1 for Low.
			classes[9].Items[13] = new ItemMetadata(15, 2, 8, new EnumMetadata("Handset Volume Control", 0, 8, new EnumItem[4]
				{
				new EnumItem(1, "Low"), 
				new EnumItem(0, "Last"), 
				new EnumItem(2, "Medium"), 
				new EnumItem(3, "High")
				}
				));
			classes[9].Items[14] = new ItemMetadata(16, 18, 1, new EnumMetadata("Call Forwarding", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[15] = new ItemMetadata(17, 33, 1, new EnumMetadata("Unscreened Transfer(SLT)", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[16] = new ItemMetadata(18, 16, 1, new EnumMetadata("SMDR Report", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Registered"), 
				new EnumItem(0, "Not Registered")
				}
				));
			// Range 0..3, default 0.
			classes[9].Items[17] = new ItemMetadata(19, 37, 8, new IntegerMetadata("Queuing Class", 0, 8, 0, 3, 0));
			classes[9].Items[18] = new ItemMetadata(20, 12, 1, new EnumMetadata("Off-Hook Trunk Queuing", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disabled"), 
				new EnumItem(1, "Enabled")
				}
				));
			// Dimensions { 2, 60 }, one allow/deny flag per trunk group.
			classes[9].Items[19] = new ItemMetadata(21, 56, 1, new int[2] { 2, referenceModel.TrunkGroups }, new EnumMetadata("Outgoing CO Line Group", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			// Range 1..TrunkGroups with default 1, so group 0 is not allowed here.
			classes[9].Items[20] = new ItemMetadata(22, 39, 8, new IntegerMetadata("Incoming CO Access Group", 0, 8, 1, referenceModel.TrunkGroups, 1));
			// Repeated twice. Each 8-bit entry holds two nibbles, the call level at offset 0 and
			// the toll restriction class at offset 4, each 0..15.
			classes[9].Items[21] = new ItemMetadata(23, 55, 8, new int[1] { 2 }, new IntegerMetadata("Station Outgoing Call Level", 0, 4, 0, 15, 0, new IntegerMetadata("Toll Restriction Class", 4, 4, 0, 15, 0

				)));
			classes[9].Items[22] = new ItemMetadata(24, 9, 1, new EnumMetadata("System Speed Access", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[23] = new ItemMetadata(25, 10, 1, new EnumMetadata("System Speed Toll Restriction", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Restricted"), 
				new EnumItem(0, "Unrestricted")
				}
				));
			classes[9].Items[24] = new ItemMetadata(26, 13, 1, new EnumMetadata("DP to DTMF Signal Alternating", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[25] = new ItemMetadata(27, 49, 1, new EnumMetadata("Automatic Signal Alternating", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[26] = new ItemMetadata(28, 22, 1, new EnumMetadata("Dial On Conversation", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[27] = new ItemMetadata(29, 26, 1, new EnumMetadata("Preset Dial", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			// Code 0, Deny, is listed first here, the reverse of the neighbouring flags.
			classes[9].Items[28] = new ItemMetadata(30, 27, 1, new EnumMetadata("Automatic Outgoing CO", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Deny"), 
				new EnumItem(1, "Allow")
				}
				));
			classes[9].Items[29] = new ItemMetadata(31, 58, 1, new EnumMetadata("Equal Access", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[30] = new ItemMetadata(32, 59, 1, new EnumMetadata("Optimized Routing Call", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[31] = new ItemMetadata(33, 60, 1, new EnumMetadata("Forced Optimized Routing", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Not Forced"), 
				new EnumItem(1, "Forced")
				}
				));
			// Range 0..7.
			classes[9].Items[32] = new ItemMetadata(34, 61, 8, new IntegerMetadata("Route Advance Step", 0, 8, 0, 7, 0));
			classes[9].Items[33] = new ItemMetadata(35, 14, 1, new EnumMetadata("Off-Hook CO Answering", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[34] = new ItemMetadata(36, 15, 1, new EnumMetadata("Answer Hold", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Deny"), 
				new EnumItem(1, "Allow")
				}
				));
			classes[9].Items[35] = new ItemMetadata(37, 28, 1, new EnumMetadata("Hold Recall", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[36] = new ItemMetadata(38, 24, 1, new EnumMetadata("Paging Access", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			// The polarity is reversed: 0 means Allow and 1 means Deny.
			classes[9].Items[37] = new ItemMetadata(39, 25, 1, new EnumMetadata("Direct Station-to-Station Call", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Allow"), 
				new EnumItem(1, "Deny")
				}
				));
			// The width argument is 8 here, while most neighbouring allow/deny flags pass 1.
			classes[9].Items[38] = new ItemMetadata(40, 38, 8, new EnumMetadata("Barge-In Station", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[39] = new ItemMetadata(41, 19, 1, new EnumMetadata("Busy Override", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Deny"), 
				new EnumItem(1, "Allow")
				}
				));
			classes[9].Items[40] = new ItemMetadata(42, 20, 1, new EnumMetadata("DND", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[41] = new ItemMetadata(43, 21, 1, new EnumMetadata("Off-Hook Signaling", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[42] = new ItemMetadata(44, 23, 1, new EnumMetadata("Protected Station", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Not Protected"), 
				new EnumItem(1, "Protected")
				}
				));
			classes[9].Items[43] = new ItemMetadata(45, 32, 1, new EnumMetadata("Message Key", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[44] = new ItemMetadata(46, 34, 1, new EnumMetadata("SLT Hookswitch Flash", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[45] = new ItemMetadata(47, 36, 1, new EnumMetadata("Howler Alert", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			classes[9].Items[46] = new ItemMetadata(48, 48, 1, new EnumMetadata("Calling Mode", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Tone Call"), 
				new EnumItem(0, "Voice Call")
				}
				));
			// Although it is a group setting, it is described as a MISC port bounded by MaxPorts.
			classes[9].Items[47] = new ItemMetadata(49, 44, 16, new PortIntegerMetadata("Meet-Me Answer Group", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			// Range 0..32, written as a literal.
			classes[9].Items[48] = new ItemMetadata(50, 45, 8, new IntegerMetadata("ICM Group", 0, 8, 0, 32, 0));
			// Bounded by TrunkGroups, with default 1 and lower bound 0.
			classes[9].Items[49] = new ItemMetadata(51, 46, 8, new IntegerMetadata("Call Pick-Up Group", 0, 8, 0, referenceModel.TrunkGroups, 1));
			// Bounded by TrunkGroups, with default 0.
			classes[9].Items[50] = new ItemMetadata(52, 47, 8, new IntegerMetadata("Toll Restriction Class Alternating Group", 0, 8, 0, referenceModel.TrunkGroups, 0));
			classes[9].Items[51] = new ItemMetadata(53, 29, 1, new EnumMetadata("Attendant Automatic Hold", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Deny"),
				new EnumItem(1, "Allow")
				}
				));
			classes[9].Items[52] = new ItemMetadata(54, 30, 1, new EnumMetadata("Attendant Call Progress Tone", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Allow"), 
				new EnumItem(0, "Deny")
				}
				));
			// Range 0..30.
			classes[9].Items[53] = new ItemMetadata(55, 43, 8, new IntegerMetadata("Attendant Overflow Level", 0, 8, 0, 30, 0));
			// A STATION port up to MaxStations.
			classes[9].Items[54] = new ItemMetadata(56, 52, 16, new PortIntegerMetadata("Attendant Overflow Destination", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0));
			// Repeated 16 times, each a STATION port.
			classes[9].Items[55] = new ItemMetadata(57, 57, 16, new int[1] { 16 }, new PortIntegerMetadata("Doorphone Ringing", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0));
			// The relay number 0..32 is a literal rather than Relays.
			classes[9].Items[56] = new ItemMetadata(58, 40, 8, new IntegerMetadata("Doorphone Relay", 0, 8, 0, 32, 0));
			// Range 1..4 with default 3.
			classes[9].Items[57] = new ItemMetadata(59, 41, 8, new IntegerMetadata("Doorphone Tone", 0, 8, 1, 4, 3));
			// Eight positions with seven descriptors, numbered 1 to 6 and 8. In elements 2 and 3
			// code 0 means the feature is on: Enable and Display.
			classes[9].Items[58] = new ItemMetadata(70, 62, 1, new int[1] { 8 }, new ElementMetadata[7]
				{
				new ElementMetadata(1, new EnumMetadata("Call Coverage of ICM Calls", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Yes"),
				new EnumItem(0, "No")
				}
				)), 
				new ElementMetadata(2, new EnumMetadata("Call Progress Tone", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Enable"),
				new EnumItem(1, "Disable")
				}
				)), 
				new ElementMetadata(3, new EnumMetadata("Verified Account Code Display", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Display"),
				new EnumItem(1, "Not Display")
				}
				)), 
				new ElementMetadata(4, new EnumMetadata("Group Monitor", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "On"),
				new EnumItem(0, "Off")
				}
				)), 
				new ElementMetadata(5, new EnumMetadata("Forced Account Code Printout", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Do Not Mask"), 
				new EnumItem(1, "Mask")
				}
				)), 
				new ElementMetadata(6, new EnumMetadata("Speaker Priority", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Receive"), 
				new EnumItem(1, "Send")
				}
				)), 
				new ElementMetadata(8, new EnumMetadata("SLT Disconnect Signal Station", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				))
				}
				);
			// Only elements 2 and 3 of the 8 positions are described.
			classes[9].Items[59] = new ItemMetadata(71, 63, 1, new int[1] { 8 }, new ElementMetadata[2]
				{
				new ElementMetadata(2, new EnumMetadata("Busy Camp-On From Single-Line Telephones", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"), 
				new EnumItem(1, "Enable")
				}
				)), 
				new ElementMetadata(3, new EnumMetadata("SLT/VML Hooking Mode with C-HOLD", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"), 
				new EnumItem(1, "Enable")
				}
				))
				}
				);
			// Elements 3, 4 and 7 of the 8 positions are described, each as Enable/Disable.
			classes[9].Items[60] = new ItemMetadata(72, 64, 1, new int[1] { 8 }, new ElementMetadata[3]
				{
				new ElementMetadata(3, new EnumMetadata("Text Message Receive Tone as DND Station", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"), 
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(4, new EnumMetadata("VML Dial Masking", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Enable"), 
				new EnumItem(0, "Disable")
				}
				)), 
				new ElementMetadata(7, new EnumMetadata("A.M.E", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"), 
				new EnumItem(1, "Enable")
				}
				))
				}
				);
			// Elements 1 and 2 use the same labels for the same codes, 0 All, 1 B/NA and 2 NA, but
			// list them in opposite order. Element 4 is bounded by TrunkGroups and starts at 1.
			classes[9].Items[61] = new ItemMetadata(73, 65, 8, new int[1] { 4 }, new ElementMetadata[4]
				{
				new ElementMetadata(1, new EnumMetadata("Fixed Call Forward Mode", 0, 8, new EnumItem[3]
				{
				new EnumItem(2, "NA"),
				new EnumItem(1, "B/NA"),
				new EnumItem(0, "All")
				}
				)), 
				new ElementMetadata(2, new EnumMetadata("Manually Activated Call Forward Default Mode", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "All"),
				new EnumItem(1, "B/NA"),
				new EnumItem(2, "NA")
				}
				)), 
				new ElementMetadata(3, new EnumMetadata("Forced Account Code Station", 0, 8, new EnumItem[5]
				{
				new EnumItem(0, "Normal"), 
				new EnumItem(1, "ACC All"), 
				new EnumItem(2, "ACC Toll"), 
				new EnumItem(3, "VRF All"), 
				new EnumItem(4, "VRF Toll")
				}
				)), 
				new ElementMetadata(4, new IntegerMetadata("E911 Area Routing Trunk Group", 0, 8, 1, referenceModel.TrunkGroups, 1))
				}
				);
			// Elements 1 and 2 are timers with default 0. Element 4's destination group is bounded
			// by TrunkGroups.
			classes[9].Items[62] = new ItemMetadata(74, 66, 8, new int[1] { 4 }, new ElementMetadata[4]
				{
				new ElementMetadata(1, new IntegerMetadata("Hold Recall Timer", 0, 8, 0, 255, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Camp-on Recall Timer", 0, 8, 0, 255, 0)), 
				new ElementMetadata(3, new EnumMetadata("Emergency Call Mode", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "Disable"), 
				new EnumItem(1, "Day Only"), 
				new EnumItem(2, "Day/Night")
				}
				)), 
				new ElementMetadata(4, new IntegerMetadata("Emergency Call Timeout - Destination Group", 0, 8, 0, referenceModel.TrunkGroups, 0))
				}
				);
			// Element 1's upper bound, 136, equals 128 + 8 but is written as a literal. Element 3
			// likewise uses the literal 128, so neither follows changes to KeyTemplates,
			// Attendants or IpDeviceHandlers.
			classes[9].Items[63] = new ItemMetadata(75, 67, 8, new int[1] { 4 }, new ElementMetadata[4]
				{
				new ElementMetadata(1, new IntegerMetadata("Green LED on IX-12KTD-2 Display Lamp", 0, 8, 1, 136, 1)), 
				new ElementMetadata(2, new IntegerMetadata("No Answer Call Forward Timer", 0, 8, 0, 255, 0)), 
				new ElementMetadata(3, new IntegerMetadata("IP-Device Handler", 0, 8, 0, 128, 0)), 
				new ElementMetadata(4, new IntegerMetadata("Network Service Class", 0, 8, 0, 16, 1))
				}
				);
			// Repeated twice, with only element 1 described.
			classes[9].Items[64] = new ItemMetadata(78, 70, 16, new int[1] { 2 }, new ElementMetadata[1] { new ElementMetadata(1, new BCD2Metadata("Fixed Call Forward Destination", 0, 16, "")) }
				);
			// A 128-wide ASCII field, the last station item.
			classes[9].Items[65] = new ItemMetadata(79, 71, 128, new AsciiMetadata("Station CNIS No", 0, 128, ""));

			// class metadata[10]
			classes[10] = new ClassMetadata(11, Element1Meaning.TRUNK, new ItemMetadata[50]);
			// Class 11 is tagged Element1Meaning.TRUNK and has 50 items, numbered 2 to 48 with
			// gaps, then 70 to 77.
			classes[10].Items[0] = new ItemMetadata(2, 6, 16, new BCD2Metadata("CO Line Access Numbers", 0, 16, ""));
			classes[10].Items[1] = new ItemMetadata(3, 41, 64, new AsciiMetadata("Line ID", 0, 64, ""));
			// Lower bound 10, upper bound 25, default 20.
			classes[10].Items[2] = new ItemMetadata(4, 25, 8, new IntegerMetadata("Dial Waiting Time", 0, 8, 10, 25, 20));
			classes[10].Items[3] = new ItemMetadata(5, 27, 8, new IntegerMetadata("Dial Starting Time", 0, 8, 0, 15, 5));
			classes[10].Items[4] = new ItemMetadata(6, 26, 8, new IntegerMetadata("Inter-Digit Time", 0, 8, 1, 15, 1));
			// Two positions, each 1..15, with different defaults, 7 and 5.
			classes[10].Items[5] = new ItemMetadata(7, 7, 8, new int[1] { 2 }, new ElementMetadata[2]
				{
				new ElementMetadata(1, new IntegerMetadata("Minimum Pause Time 1", 0, 8, 1, 15, 7)), 
				new ElementMetadata(2, new IntegerMetadata("Minimum Pause Time 2", 0, 8, 1, 15, 5))
				}
				);
			classes[10].Items[6] = new ItemMetadata(8, 9, 1, new EnumMetadata("Dial Type", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "DTMF"), 
				new EnumItem(0, "DP")
				}
				));
			// The 8-bit item is split into two 4-bit enums at offsets 0 and 4. Each enum gets its
			// choice list from a separate new1109() call.
			classes[10].Items[7] = new ItemMetadata(9, 2, 8, new EnumMetadata("DTMF Dial Speed Dial", 0, 4, new1109()).setNext(new EnumMetadata("DTMF Dial Speed Pause", 4, 4, new1109()))
				);
			// Same split as the previous item, with both lists from new1110().
			classes[10].Items[8] = new ItemMetadata(10, 28, 8, new EnumMetadata("DTMF Dial (Altered) Speed Dial", 0, 4, new1110()).setNext(new EnumMetadata("DTMF Dial (Altered) Speed Pause", 4, 4, new1110()))
				);
			classes[10].Items[9] = new ItemMetadata(11, 8, 1, new EnumMetadata("Dial Pulse Speed", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "10 pps"), 
				new EnumItem(1, "20 pps")
				}
				));
			// Range 20..99 with default 61.
			classes[10].Items[10] = new ItemMetadata(12, 3, 8, new IntegerMetadata("Dial Pulse Break Ratio", 0, 8, 20, 99, 61));
			classes[10].Items[11] = new ItemMetadata(13, 38, 8, new IntegerMetadata("Sender Time Out", 0, 8, 0, 255, 4));
			classes[10].Items[12] = new ItemMetadata(14, 39, 8, new IntegerMetadata("Automatic Pause Time", 0, 8, 0, 9, 1));
			classes[10].Items[13] = new ItemMetadata(15, 30, 8, new IntegerMetadata("CO Flash Time", 0, 8, 1, 30, 8));
			classes[10].Items[14] = new ItemMetadata(16, 29, 8, new IntegerMetadata("Centrex Flash Time (Short Flash)", 0, 8, 1, 30, 3));
			classes[10].Items[15] = new ItemMetadata(17, 4, 8, new IntegerMetadata("Ring Interval Time", 0, 8, 1, 255, 50));
			classes[10].Items[16] = new ItemMetadata(18, 31, 8, new IntegerMetadata("Line Loss", 0, 8, 0, 7, 4));
			// Range 10..150 with default 70.
			classes[10].Items[17] = new ItemMetadata(19, 5, 8, new IntegerMetadata("Disconnect Signal", 0, 8, 10, 150, 70));
			// Range 1..15 with default 3.
			classes[10].Items[18] = new ItemMetadata(20, 32, 8, new IntegerMetadata("E&M On-Hook Detect", 0, 8, 1, 15, 3));
			classes[10].Items[19] = new ItemMetadata(21, 10, 1, new EnumMetadata("Prime Line", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				));
			classes[10].Items[20] = new ItemMetadata(22, 11, 1, new EnumMetadata("DND CO Override Ringing", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				));
			classes[10].Items[21] = new ItemMetadata(24, 13, 1, new EnumMetadata("Automatic Answer Line", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				));
			classes[10].Items[22] = new ItemMetadata(25, 14, 1, new EnumMetadata("DISA Line", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				));
			classes[10].Items[23] = new ItemMetadata(26, 16, 1, new EnumMetadata("Attendant Intercept Line", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"), 
				new EnumItem(1, "Enable")
				}
				));
			// Code 1, Yes, is listed before code 0.
			classes[10].Items[24] = new ItemMetadata(27, 47, 1, new EnumMetadata("UNA Line", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Yes"),
				new EnumItem(0, "No")
				}
				));
			// The relay number range 0..32 is a literal.
			classes[10].Items[25] = new ItemMetadata(28, 48, 8, new IntegerMetadata("UNA Relay Number", 0, 8, 0, 32, 0));
			classes[10].Items[26] = new ItemMetadata(29, 17, 1, new EnumMetadata("SMDR Report", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Yes"),
				new EnumItem(0, "No")
				}
				));
			// Uses the EnumMetadata overload with the extra integer 1 before the choices, like
			// Attendant Call Park Orbit.
			classes[10].Items[27] = new ItemMetadata(30, 20, 8, new EnumMetadata("Ringing Method", 0, 8, 1, new EnumItem[3]
				{
				new EnumItem(0, "Attendant"),
				new EnumItem(1, "Both"), 
				new EnumItem(2, "Any station except attendant")
				}
				));
			classes[10].Items[28] = new ItemMetadata(31, 35, 8, new EnumMetadata("Ringing Tone", 0, 8, new EnumItem[4]
				{
				new EnumItem(0, "Ring 1"), 
				new EnumItem(1, "Ring 2"), 
				new EnumItem(2, "Ring 3"), 
				new EnumItem(3, "MOH")
				}
				));
			// Dimensions { 2, 16 }, each entry a STATION port.
			classes[10].Items[29] = new ItemMetadata(32, 46, 16, new int[2] { 2, 16 }, new PortIntegerMetadata("Ringing Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0));
			// Sixteen STATION ports, a single dimension.
			classes[10].Items[30] = new ItemMetadata(33, 45, 16, new int[1] { 16 }, new PortIntegerMetadata("Delayed Ringing Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0));
			// Repeated twice, bounded by HuntGroups.
			classes[10].Items[31] = new ItemMetadata(34, 44, 8, new int[1] { 2 }, new IntegerMetadata("DIL to Hunt Group", 0, 8, 0, referenceModel.HuntGroups, 0));
			// The relay number range 0..32 is a literal.
			classes[10].Items[32] = new ItemMetadata(35, 37, 8, new IntegerMetadata("Loud Ringer Relay Number", 0, 8, 0, 32, 0));
			classes[10].Items[33] = new ItemMetadata(37, 19, 1, new EnumMetadata("Forced Release Condition", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Loop Close"),
				new EnumItem(0, "Loop Open")
				}
				));
			// Both CO group numbers range 1..TrunkGroups with default 1.
			classes[10].Items[34] = new ItemMetadata(38, 33, 8, new IntegerMetadata("Outgoing CO Group", 0, 8, 1, referenceModel.TrunkGroups, 1));
			classes[10].Items[35] = new ItemMetadata(39, 34, 8, new IntegerMetadata("Incoming CO Group", 0, 8, 1, referenceModel.TrunkGroups, 1));
			// The toll restriction group range 0..32 is a literal, although TollGroups is also 32.
			classes[10].Items[36] = new ItemMetadata(40, 36, 8, new IntegerMetadata("Toll Restriction Group Number", 0, 8, 0, 32, 0));
			// Two 4-bit fields at offsets 0 and 4, each 0..15, filling the 8 width.
			classes[10].Items[37] = new ItemMetadata(41, 24, 8, new IntegerMetadata("Predial Group Number (CO Line Call Level)", 0, 4, 0, 15, 0, new IntegerMetadata("Predial Group Number (Predial Group)", 4, 4, 0, 15, 0
				)));
			// Range 1..4, default 1.
			classes[10].Items[38] = new ItemMetadata(42, 50, 8, new IntegerMetadata("Equal Access Group Number", 0, 8, 1, 4, 1));
			classes[10].Items[39] = new ItemMetadata(43, 43, 8, new int[1] { 2 }, new IntegerMetadata("Incoming CO Access Class", 0, 8, 0, 4, 0));
			// One flag per trunk group, 60 of them; 1 means Unrestricted.
			classes[10].Items[40] = new ItemMetadata(44, 42, 1, new int[1] { referenceModel.TrunkGroups }, new EnumMetadata("Access Group Number", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Unrestricted"),
				new EnumItem(0, "Restricted")
				}
				));
			// Range 0..3; the second message uses the same range.
			classes[10].Items[41] = new ItemMetadata(45, 22, 8, new IntegerMetadata("Auto Answer Message 1", 0, 8, 0, 3, 0));
			classes[10].Items[42] = new ItemMetadata(46, 23, 8, new IntegerMetadata("Auto Answer Message 2", 0, 8, 0, 3, 0));
			// The only PortIntegerMetadata in this method with default 1 rather than 0.
			classes[10].Items[43] = new ItemMetadata(47, 40, 16, new PortIntegerMetadata("DISA Virtual Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 1));
			classes[10].Items[44] = new ItemMetadata(48, 21, 8, new IntegerMetadata("DISA Message Number", 0, 8, 0, 3, 1));
			// Eight positions with elements 1 to 6 described. In element 5 code 0 means Yes.
			classes[10].Items[45] = new ItemMetadata(70, 51, 1, new int[1] { 8 }, new ElementMetadata[6]
				{
				new ElementMetadata(1, new EnumMetadata("Call Coverage Trunk", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Yes"),
				new EnumItem(0, "No")
				}
				)), 
				new ElementMetadata(2, new EnumMetadata("Forced Account Code", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				)), 
				new ElementMetadata(3, new EnumMetadata("NSF Incoming", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				)), 
				new ElementMetadata(4, new EnumMetadata("Tie Line for Centralized SMDR", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No"),
				new EnumItem(1, "Yes")
				}
				)), 
				new ElementMetadata(5, new EnumMetadata("Remote Trunk Packet", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Yes"),
				new EnumItem(1, "No")
				}
				)), 
				new ElementMetadata(6, new EnumMetadata("ISDN Numbering Plan Coding", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Reg"),
				new EnumItem(1, "Opt")
				}
				))
				}
				);
			// Of four positions only element 3 is described.
			classes[10].Items[46] = new ItemMetadata(72, 53, 8, new int[1] { 4 }, new ElementMetadata[1] { new ElementMetadata(3, new EnumMetadata("E911 E & M Trunk Attribution", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "Normal"), 
				new EnumItem(1, "Primary"), 
				new EnumItem(2, "Secondary")
				}
				)) }
				);
			// Element 1 packs two 4-bit fields, both 0..15 with default 6. Element 3 is bounded by
			// HuntGroups.
			classes[10].Items[47] = new ItemMetadata(73, 54, 8, new int[1] { 4 }, new ElementMetadata[4]
				{
				new ElementMetadata(1, new IntegerMetadata("Short Flash Detection Timing (Short Flash Time)", 0, 4, 0, 15, 6, new IntegerMetadata("Short Flash Detection Timing (Guard Time)", 4, 4, 0, 15, 6

					))), 
				new ElementMetadata(2, new EnumMetadata("ISDN Switch Type", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "NI"), 
				new EnumItem(1, "DMS-100"), 
				new EnumItem(2, "5ESS")
				}
				)), 
				new ElementMetadata(3, new IntegerMetadata("Delayed Incoming call destination Hunting group Number", 0, 8, 0, referenceModel.HuntGroups, 0)), 
				new ElementMetadata(4, new IntegerMetadata("Network Service Class", 0, 8, 0, 16, 1))
				}
				);
			// Two 16-bit elements with ranges 0..8 and 0..200.
			classes[10].Items[48] = new ItemMetadata(74, 55, 16, new int[1] { 4 }, new ElementMetadata[2]
				{
				new ElementMetadata(1, new IntegerMetadata("PRI Interface ID", 0, 16, 0, 8, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Controlling D Channel", 0, 16, 0, 200, 0))
				}
				);
			// Two 128-wide BCD1 elements.
			classes[10].Items[49] = new ItemMetadata(77, 58, 128, new int[1] { 2 }, new ElementMetadata[2]
				{
				new ElementMetadata(1, new BCD1Metadata("SPID 1 for ISDN BRI", 0, 128, "")), 
				new ElementMetadata(2, new BCD1Metadata("SPID 2 for ISDN BRI", 0, 128, ""))
				}
				);

			// class metadata[11]
			classes[11] = new ClassMetadata(12, Element1Meaning.RESERVED, new ItemMetadata[2]);
			// Class 12 is tagged RESERVED. 144 = 16 for the group + 128 for the BCD3 digits at
			// offset 16, repeated 10 times.
			classes[11].Items[0] = new ItemMetadata(1, 2, 144, new int[1] { 10 }, new IntegerMetadata("Station Speed Dial (group)", 0, 16, 0, referenceModel.TrunkGroups, 0, new BCD3Metadata("Station Speed Dial (dial)", 16, 128, "")
				));
			classes[11].Items[1] = new ItemMetadata(2, 1, 80, new int[1] { 10 }, new AsciiMetadata("Station Speed Dial - ID", 0, 80, ""));

			// class metadata[12]
			classes[12] = new ClassMetadata(13, Element1Meaning.ID, new ItemMetadata[2]);
			// The same layout as class 12, tagged Element1Meaning.ID. These are separate objects,
			// so editing one class's descriptors does not change the other's.
			classes[12].Items[0] = new ItemMetadata(1, 2, 144, new int[1] { 10 }, new IntegerMetadata("Station Speed Dial (group)", 0, 16, 0, referenceModel.TrunkGroups, 0, new BCD3Metadata("Station Speed Dial (dial)", 16, 128, "")
				));
			classes[12].Items[1] = new ItemMetadata(2, 1, 80, new int[1] { 10 }, new AsciiMetadata("Station Speed Dial - ID", 0, 80, ""));

			// class metadata[13]
			classes[13] = new ClassMetadata(14, Element1Meaning.CLASS, new ItemMetadata[1]);
			// Dimensions { 128, 62 }. The layout comes from newClass14KeyConfiguration, which
			// receives the same Capacity and resourceManager.
			classes[13].Items[0] = new ItemMetadata(1, 1, 32, new int[2] { referenceModel.KeyTemplates, 62 }, newClass14KeyConfiguration( referenceModel, resourceManager ));

			// class metadata[14]
			classes[14] = new ClassMetadata(15, Element1Meaning.CLASS, new ItemMetadata[1]);
			// Dimensions { 8, 536 }, with the layout from newKeyConfiguration.
			classes[14].Items[0] = new ItemMetadata(1, 1, 32, new int[2] { referenceModel.Attendants, 536 }, newKeyConfiguration( referenceModel, resourceManager ));

			// class metadata[15]
			classes[15] = new ClassMetadata(16, Element1Meaning.CLASS, new ItemMetadata[1]);
			// Dimensions { 8, 448 }, with the layout from newClass16KeyConfiguration.
			classes[15].Items[0] = new ItemMetadata(1, 1, 32, new int[2] { referenceModel.Attendants, 448 }, newClass16KeyConfiguration( referenceModel, resourceManager ));

			// class metadata[16]
			classes[16] = new ClassMetadata(17, Element1Meaning.ITEM, new ItemMetadata[17]);
			// 16 = 8 for the route table number (0..8, default 2) + 8 for the additional dial
			// table number (0..10).
			classes[16].Items[0] = new ItemMetadata(1, 2, 16, new int[1] { 16 }, new IntegerMetadata("Special Dialing - Route Table Number", 0, 8, 0, referenceModel.OptimizedRouteTables, 2, new IntegerMetadata("Special Dialing - Additional Dial Table Number)", 8, 8, 0, 10, 0)));
			// 800 entries. The first sub-field's range 0..8 matches the first dimension, 8, of the
			// 6-Digit Route Selection Table.
			classes[16].Items[1] = new ItemMetadata(2, 4, 16, new int[1] { 800 }, new IntegerMetadata("Area Code Table (6 digit route selection table number)", 0, 8, 0, 8, 0, new IntegerMetadata("Area Code Table (Route table number)", 8, 8, 0, referenceModel.OptimizedRouteTables, 1)));
			// Dimensions { 8, 800 }. The width argument is 4 while the integer field spans 8.
			classes[16].Items[2] = new ItemMetadata(3, 10, 4, new int[2] { 8, 800 }, new IntegerMetadata("6-Digit Route Selection Table", 0, 8, 0, referenceModel.OptimizedRouteTables, 0));
			classes[16].Items[3] = new ItemMetadata(5, 5, 4, new int[1] { 800 }, new IntegerMetadata("Office Code Dialing", 0, 8, 0, referenceModel.OptimizedRouteTables, 2));
			// Three dimensions, { 8, 3, 8 }, which is 8 × 3 × 8 = 192 route entries, each a trunk
			// group 0..60.
			classes[16].Items[4] = new ItemMetadata(6, 13, 8, new int[3] { referenceModel.OptimizedRouteTables, 3, 8 }, new IntegerMetadata("Route Table", 0, 8, 0, referenceModel.TrunkGroups, 0));
			// One index per trunk group, each 0..8.
			classes[16].Items[5] = new ItemMetadata(7, 14, 8, new int[1] { referenceModel.TrunkGroups }, new IntegerMetadata("Delete Index Table", 0, 8, 0, 8, 0));
			// Eight 16-wide BCD1 entries.
			classes[16].Items[6] = new ItemMetadata(8, 6, 16, new int[1] { 8 }, new BCD1Metadata("Delete Dial Table", 0, 16, ""));
			classes[16].Items[7] = new ItemMetadata(9, 15, 8, new int[1] { referenceModel.TrunkGroups }, new IntegerMetadata("Additional Index Table", 0, 8, 0, 8, 0));
			// Within the 8 width, Digits Needed takes 1 bit at offset 0, Prefix 1 bit at offset 3
			// and the table number 4 bits at offset 4; no descriptor covers offsets 1 and 2.
			classes[16].Items[8] = new ItemMetadata(10, 8, 8, new int[2] { 8, 800 }, new EnumMetadata("Digits Needed", 0, 1, new EnumItem[2]
				{
				new EnumItem(0, "3"),
				new EnumItem(1, "6")
				}
				).setNext(new EnumMetadata("Prefix", 3, 1, new EnumItem[2]
				{
				new EnumItem(0, "<none>"),
				new EnumItem(1, "1+")
				}
				).setNext(new IntegerMetadata("Additional Dial or 6-Digit Table Number", 4, 4, 0, 10, 0))));
			classes[16].Items[9] = new ItemMetadata(11, 11, 4, new int[2] { 8, 800 }, new IntegerMetadata("Additional Dial Table Number", 0, 8, 0, 10, 0));
			// The same Prefix and 4-bit table number layout as the Digits Needed item, without the
			// field at offset 0.
			classes[16].Items[10] = new ItemMetadata(12, 9, 8, new int[2] { 8, 800 }, new EnumMetadata("Prefix", 3, 1, new EnumItem[2]
				{
				new EnumItem(0, "<none>"),
				new EnumItem(1, "1+")
				}
				).setNext(new IntegerMetadata("Additional Dial Table Number", 4, 4, 0, 10, 0)));
			// 96 = 16 for the position + 80 for the BCD3 digits, 10 entries.
			classes[16].Items[11] = new ItemMetadata(13, 16, 96, new int[1] { 10 }, new EnumMetadata("Additional Dial Table - Position", 0, 16, new EnumItem[2]
				{
				new EnumItem(0, "Before"),
				new EnumItem(1, "After")
				}
				).setNext(new BCD3Metadata("Additional Dial Table - Digits", 16, 80, "")));
			// Sixteen 80-wide BCD7 codes.
			classes[16].Items[12] = new ItemMetadata(14, 3, 80, new int[1] { 16 }, new BCD7Metadata("Specific Code Table", 0, 80, ""));
			// Eight 16-wide BCD2 entries.
			classes[16].Items[13] = new ItemMetadata(15, 7, 16, new int[1] { 8 }, new BCD2Metadata("Area/Office Screening Table", 0, 16, ""));
			classes[16].Items[14] = new ItemMetadata(16, 1, 8, new EnumMetadata("8 Digit Dial Enable (Not used in North America)", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enable")
				}
				));
			classes[16].Items[15] = new ItemMetadata(17, 12, 1, new int[2] { 8, 800 }, new EnumMetadata("Additional Office Code Prefix Information (Not used in North America)", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "No Prefix"),
				new EnumItem(1, "With Prefix")
				}
				));
			// Sixteen 16-wide BCD1 entries.
			classes[16].Items[16] = new ItemMetadata(18, 17, 16, new int[1] { 16 }, new BCD1Metadata("Emergency Access Numbers that Bypass Optimized Routing", 0, 16, ""));

			// class metadata[17]
			classes[17] = new ClassMetadata(18, Element1Meaning.CLASS, new ItemMetadata[9]);
			// Class 18 is tagged CLASS. Here AcdGroups, 60, is a repetition count, and the
			// priority ranges 1..8.
			classes[17].Items[0] = new ItemMetadata(1, 1, 8, new int[1] { referenceModel.AcdGroups }, new IntegerMetadata("ACD Trunk Group Priority", 0, 8, 1, 8, 1));
			// Range 1..AcdGroups with default 1.
			classes[17].Items[1] = new ItemMetadata(2, 2, 8, new int[1] { referenceModel.AcdGroups }, new IntegerMetadata("Ringing ACD Group", 0, 8, 1, referenceModel.AcdGroups, 1));
			classes[17].Items[2] = new ItemMetadata(3, 7, 8, new EnumMetadata("Barge-in Tone", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enabled")
				}
				));
			// Repeated 30 times, each 0..255.
			classes[17].Items[3] = new ItemMetadata(4, 3, 8, new int[1] { 30 }, new IntegerMetadata("Voice Message Recording Time", 0, 8, 0, 255, 0));
			// Eight MISC ports. Class 19's ACD Group Music-on-Hold Source range, 0..8, matches
			// this count.
			classes[17].Items[4] = new ItemMetadata(5, 4, 16, new int[1] { 8 }, new PortIntegerMetadata("ACD Music-on-Hold Source", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			// Dimensions { 60, 10 }, with the layout from newSequenceTableConfiguration.
			classes[17].Items[5] = new ItemMetadata(6, 5, 64, new int[2] { referenceModel.AcdCallSequenceTables, 10 }, newSequenceTableConfiguration( referenceModel ));
			// A single MISC port.
			classes[17].Items[6] = new ItemMetadata(7, 6, 16, new PortIntegerMetadata("Reporting Output Port", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxPorts, 0));
			// A single STATION port.
			classes[17].Items[7] = new ItemMetadata(8, 8, 16, new PortIntegerMetadata("ACD Virtual Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0));
			classes[17].Items[8] = new ItemMetadata(9, 9, 8, new IntegerMetadata("CO Outgoing Duration", 0, 8, 0, 255, 20));

			// class metadata[18]
			classes[18] = new ClassMetadata(19, Element1Meaning.ITEM, new ItemMetadata[14]);
			// Class 19 is tagged ITEM. Almost every item is repeated per AcdGroups, 60, either
			// alone or with a second dimension.
			classes[18].Items[ 0] = new ItemMetadata(1, 1, 16, new int[1] { referenceModel.AcdGroups }, new BCD1Metadata("ACD Group Access Number", 0, 16, ""));
			classes[18].Items[ 1] = new ItemMetadata(2, 2, 64, new int[1] { referenceModel.AcdGroups }, new AsciiMetadata("ACD Group Name", 0, 64, ""));
			classes[18].Items[ 2] = new ItemMetadata(3, 3, 8, new int[1] { referenceModel.AcdGroups }, new IntegerMetadata("ACD Group Forwarding Priority", 0, 8, 1, 8, 1));
			// Dimensions { 60, 3 }, with elements 1 to 3 for Day, Night and Xfer/Fwd. Their upper
			// bound 60 is a literal, not AcdCallSequenceTables.
			classes[18].Items[ 3] = new ItemMetadata(4, 8, 8, new int[2] { referenceModel.AcdGroups, 3 }, new ElementMetadata[3]
				{
				new ElementMetadata(1, new IntegerMetadata("Linked Call Sequence Table Number[Day]", 0, 8, 0, 60, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Linked Call Sequence Table Number[Night]", 0, 8, 0, 60, 0)), 
				new ElementMetadata(3, new IntegerMetadata("Linked Call Sequence Table Number[Xfer/Fwd]", 0, 8, 0, 60, 0))
				}
				);
			// Dimensions { 60, 2 }, two times.
			classes[18].Items[ 4] = new ItemMetadata(5, 12, 16, new int[2] { referenceModel.AcdGroups, 2 }, new ElementMetadata[2]
				{
				new ElementMetadata(1, new TimeMetadata("Call Sequence Table Alt Time[Day-Night]", 0, 16)), 
				new ElementMetadata(2, new TimeMetadata("Call Sequence Table Alt Time[Night-Day]", 0, 16))
				}
				);
			// Dimensions { 60, 8 }. The timers reach 999, so they need the 16-bit width.
			classes[18].Items[ 5] = new ItemMetadata(6, 11, 16, new int[2] { referenceModel.AcdGroups, 8 }, new ElementMetadata[8]
				{
				new ElementMetadata(1, new IntegerMetadata("Distribution Priority Change Timer[Priority 1]", 0, 16, 0, 999, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Distribution Priority Change Timer[Priority 2]", 0, 16, 0, 999, 0)), 
				new ElementMetadata(3, new IntegerMetadata("Distribution Priority Change Timer[Priority 3]", 0, 16, 0, 999, 0)), 
				new ElementMetadata(4, new IntegerMetadata("Distribution Priority Change Timer[Priority 4]", 0, 16, 0, 999, 0)), 
				new ElementMetadata(5, new IntegerMetadata("Distribution Priority Change Timer[Priority 5]", 0, 16, 0, 999, 0)), 
				new ElementMetadata(6, new IntegerMetadata("Distribution Priority Change Timer[Priority 6]", 0, 16, 0, 999, 0)), 
				new ElementMetadata(7, new IntegerMetadata("Distribution Priority Change Timer[Priority 7]", 0, 16, 0, 999, 0)), 
				new ElementMetadata(8, new IntegerMetadata("Distribution Priority Change Timer[Priority 8]", 0, 16, 0, 999, 0))
				}
				);
			// Dimensions { 60, 8 }, with levels 0..8.
			classes[18].Items[ 6] = new ItemMetadata(7, 10, 8, new int[2] { referenceModel.AcdGroups, 8 }, new ElementMetadata[8]
				{
				new ElementMetadata(1, new IntegerMetadata("Distribution Priority Change Level[Level 1]", 0, 8, 0, 8, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Distribution Priority Change Level[Level 2]", 0, 8, 0, 8, 0)), 
				new ElementMetadata(3, new IntegerMetadata("Distribution Priority Change Level[Level 3]", 0, 8, 0, 8, 0)), 
				new ElementMetadata(4, new IntegerMetadata("Distribution Priority Change Level[Level 4]", 0, 8, 0, 8, 0)), 
				new ElementMetadata(5, new IntegerMetadata("Distribution Priority Change Level[Level 5]", 0, 8, 0, 8, 0)), 
				new ElementMetadata(6, new IntegerMetadata("Distribution Priority Change Level[Level 6]", 0, 8, 0, 8, 0)), 
				new ElementMetadata(7, new IntegerMetadata("Distribution Priority Change Level[Level 7]", 0, 8, 0, 8, 0)), 
				new ElementMetadata(8, new IntegerMetadata("Distribution Priority Change Level[Level 8]", 0, 8, 0, 8, 0))
				}
				);
			// Range 0..999 in a 16-bit field.
			classes[18].Items[ 7] = new ItemMetadata(8, 7, 16, new int[1] { referenceModel.AcdGroups }, new IntegerMetadata("ACD Group Expansion Timer", 0, 16, 0, 999, 0));
			// Range 0..AcdGroups.
			classes[18].Items[ 8] = new ItemMetadata(9, 4, 8, new int[1] { referenceModel.AcdGroups }, new IntegerMetadata("ACD Group Expansion Destination", 0, 8, 0, referenceModel.AcdGroups, 0));
			// Dimensions { 60, 3 }, one threshold for each indication.
			classes[18].Items[ 9] = new ItemMetadata(10, 9, 8, new int[2] { referenceModel.AcdGroups, 3 }, new ElementMetadata[3]
				{
				new ElementMetadata(1, new IntegerMetadata("Waiting Call Indication Threshold[Solid]", 0, 8, 0, 255, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Waiting Call Indication Threshold[Slow Flash]", 0, 8, 0, 255, 0)), 
				new ElementMetadata(3, new IntegerMetadata("Waiting Call Indication Threshold[Fast Flash]", 0, 8, 0, 255, 0))
				}
				);
			// Range 0..8, matching the eight ACD music-on-hold sources in class 18.
			classes[18].Items[10] = new ItemMetadata(11, 5, 8, new int[1] { referenceModel.AcdGroups }, new IntegerMetadata("ACD Group Music-on-Hold Source", 0, 8, 0, 8, 0));
			// Dimensions { 60, 5 }. The relay numbers range 0..32 as a literal.
			classes[18].Items[11] = new ItemMetadata(12, 13, 8, new int[2] { referenceModel.AcdGroups, 5 }, new ElementMetadata[5]
				{
				new ElementMetadata(1, new IntegerMetadata("Status Relay Number[Q1]", 0, 8, 0, 32, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Status Relay Number[Q2]", 0, 8, 0, 32, 0)), 
				new ElementMetadata(3, new IntegerMetadata("Status Relay Number[Q3]", 0, 8, 0, 32, 0)), 
				new ElementMetadata(4, new IntegerMetadata("Status Relay Number[Expansion]", 0, 8, 0, 32, 0)), 
				new ElementMetadata(5, new IntegerMetadata("Status Relay Number[Emergency]", 0, 8, 0, 32, 0))
				}
				);
			// Four ringing patterns, codes 0..3.
			classes[18].Items[12] = new ItemMetadata(13, 6, 8, new int[1] { referenceModel.AcdGroups }, new EnumMetadata("ACD Group Ringing Pattern", 0, 8, new EnumItem[4]
				{
				new EnumItem(0, "Single"), 
				new EnumItem(1, "Double"), 
				new EnumItem(2, "ICM Callback"), 
				new EnumItem(3, "MOH")
				}
				));
			// A MISC port bounded by MaxMiscPorts.
			classes[18].Items[13] = new ItemMetadata(14, 14, 16, new int[1] { referenceModel.AcdGroups }, new PortIntegerMetadata("ACD Call Recording Output", PortType.MISC, 0, 7, 7, 9, 0, referenceModel.MaxMiscPorts, 0));

			// class metadata[19]
			classes[19] = new ClassMetadata(20, Element1Meaning.CLASS, new ItemMetadata[15]);
			// Class 20 is tagged CLASS. Every item is repeated per agent, 400 times, starting with
			// a 64-wide name.
			classes[19].Items[ 0] = new ItemMetadata(1, 3, 64, new int[1] { referenceModel.AcdAgents }, new AsciiMetadata("Agent Name", 0, 64, ""));
			// Width argument 1 with an 8-wide enum.
			classes[19].Items[ 1] = new ItemMetadata(2, 11, 1, new int[1] { referenceModel.AcdAgents }, new EnumMetadata("Agent Log In Method", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Dual Group"), 
				new EnumItem(1, "Multi Group")
				}
				));
			// Dimensions { 400, 2 }. Both log-in groups range 0..AcdGroups.
			classes[19].Items[ 2] = new ItemMetadata(3, 1, 8, new int[2] { referenceModel.AcdAgents, 2 }, new ElementMetadata[2]
				{
				new ElementMetadata(1, new IntegerMetadata("Agent First Log In ACD Group", 0, 8, 0, referenceModel.AcdGroups, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Agent Second Log In ACD Group", 0, 8, 0, referenceModel.AcdGroups, 0))
				}
				);
			// Dimensions { 400, 2 }. Both priorities range 1..3.
			classes[19].Items[ 3] = new ItemMetadata(4, 2, 8, new int[2] { referenceModel.AcdAgents, 2 }, new ElementMetadata[2]
				{
				new ElementMetadata(1, new IntegerMetadata("Agent First Distribution Priority", 0, 8, 1, 3, 1)), 
				new ElementMetadata(2, new IntegerMetadata("Agent Second Distribution Priority", 0, 8, 1, 3, 1))
				}
				);
			// Range 1..8.
			classes[19].Items[ 4] = new ItemMetadata(5, 4, 8, new int[1] { referenceModel.AcdAgents }, new IntegerMetadata("Agent Transferring Priority", 0, 8, 1, 8, 1));
			classes[19].Items[ 5] = new ItemMetadata(6, 12, 1, new int[1] { referenceModel.AcdAgents }, new EnumMetadata("Forced Qualification Code Entry", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Not Forced"), 
				new EnumItem(1, "Forced")
				}
				));
			classes[19].Items[ 6] = new ItemMetadata(7, 13, 1, new int[1] { referenceModel.AcdAgents }, new EnumMetadata("Automatic Connection Enable", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Manual"), 
				new EnumItem(1, "Automatic")
				}
				));
			classes[19].Items[ 7] = new ItemMetadata(8, 5, 8, new int[1] { referenceModel.AcdAgents }, new IntegerMetadata("ACD Call Automatic Connection Time", 0, 8, 0, 255, 3));
			// Code 1, ACD, is listed first, and code 2 combines ACD and PBX.
			classes[19].Items[ 8] = new ItemMetadata(10, 7, 8, new int[1] { referenceModel.AcdAgents }, new EnumMetadata("Wrap-Up Enable", 0, 8, new EnumItem[3]
				{
				new EnumItem(1, "ACD"),
				new EnumItem(0, "None"),
				new EnumItem(2, "ACD&PBX")
				}
				));
			classes[19].Items[ 9] = new ItemMetadata(11, 14, 1, new int[1] { referenceModel.AcdAgents }, new EnumMetadata("Wrap-Up Method", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Automatic"),
				new EnumItem(1, "Manual")
				}
				));
			// Default 30 in 0..255.
			classes[19].Items[10] = new ItemMetadata(12, 8, 8, new int[1] { referenceModel.AcdAgents }, new IntegerMetadata("Wrap-Up Time", 0, 8, 0, 255, 30));
			classes[19].Items[11] = new ItemMetadata(13, 15, 1, new int[1] { referenceModel.AcdAgents }, new EnumMetadata("Not Available Method", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Reserved"),
				new EnumItem(1, "Immediate")
				}
				));
			classes[19].Items[12] = new ItemMetadata(14, 9, 8, new int[1] { referenceModel.AcdAgents }, new IntegerMetadata("Not Available Transition Time", 0, 8, 0, 255, 15));
			classes[19].Items[13] = new ItemMetadata(15, 16, 1, new int[1] { referenceModel.AcdAgents }, new EnumMetadata("Qualification Code Enable", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enable")
				}
				));
			// Default 30 in 0..255.
			classes[19].Items[14] = new ItemMetadata(16, 10, 8, new int[1] { referenceModel.AcdAgents }, new IntegerMetadata("Supervisor Call Duration", 0, 8, 0, 255, 30));

			// class metadata[20]
			classes[20] = new ClassMetadata(21, Element1Meaning.CLASS, new ItemMetadata[2]);
			// Class 21: 30 supervisors, each with a 64-wide name.
			classes[20].Items[0] = new ItemMetadata(1, 1, 64, new int[1] { 30 }, new AsciiMetadata("Supervisor Name", 0, 64, ""));
			// The range starts at 0, but the default is 1.
			classes[20].Items[1] = new ItemMetadata(2, 2, 8, new int[1] { 30 }, new IntegerMetadata("Supervisor Log In ACD Group Number", 0, 8, 0, referenceModel.AcdGroups, 1));

			// class metadata[21]
			classes[21] = new ClassMetadata(22, Element1Meaning.STATION, new ItemMetadata[1] { new ItemMetadata(3, 3, 8, new IntegerMetadata("Station Priority", 0, 8, 1, 8, 1)) }
				);

			// class metadata[22]
			classes[22] = new ClassMetadata(23, Element1Meaning.TRUNK, new ItemMetadata[1] { new ItemMetadata(1, 1, 8, new IntegerMetadata("ACD Trunk Group", 0, 8, 0, referenceModel.AcdGroups, 0)) }
				);

			// class metadata[23]
			classes[23] = new ClassMetadata(24, Element1Meaning.ITEM, new ItemMetadata[6]);
			// Class 24 tables use { 2, 800 }. The incoming number is 48 wide.
			classes[23].Items[0] = new ItemMetadata(1, 4, 48, new int[2] { 2, 800 }, new BCD7Metadata("Caller ID/ANI Incoming Number", 0, 48, ""));
			// 32 = 16 for the access number + 16 for the second BCD7 field at offset 16.
			classes[23].Items[1] = new ItemMetadata(2, 5, 32, new int[2] { 2, 800 }, new BCD7Metadata("Caller ID/ANI Conversion Number (Access No.)", 0, 16, "", new BCD7Metadata("Caller ID/ANI Conversion Number (MBOX/NSC/ACD Priority)", 16, 16, "")));
			// A 128-wide ASCII ID.
			classes[23].Items[2] = new ItemMetadata(3, 6, 128, new int[2] { 2, 800 }, new AsciiMetadata("Caller ID/ANI Number ID", 0, 128, ""));
			// This and the next two items share the range 0..12.
			classes[23].Items[3] = new ItemMetadata(4, 1, 8, new IntegerMetadata("ANI Incoming Digits", 0, 8, 0, 12, 0));
			classes[23].Items[4] = new ItemMetadata(5, 2, 8, new IntegerMetadata("ANI Conversion Digits", 0, 8, 0, 12, 0));
			classes[23].Items[5] = new ItemMetadata(6, 3, 8, new IntegerMetadata("ANI Conversion Starting Position", 0, 8, 0, 12, 0));

			// class metadata[24]
			classes[24] = new ClassMetadata(25, Element1Meaning.ITEM, new ItemMetadata[6]);
			// Class 25 has the same shape as class 24 but uses { 2, 500 }.
			classes[24].Items[0] = new ItemMetadata(1, 4, 48, new int[2] { 2, 500 }, new BCD7Metadata("DNIS Incoming Number", 0, 48, ""));
			// 32 = 16 + 16, as in the Caller ID/ANI conversion number.
			classes[24].Items[1] = new ItemMetadata(2, 5, 32, new int[2] { 2, 500 }, new BCD7Metadata("DNIS Conversion Number (Access No.)", 0, 16, "", new BCD7Metadata("DNIS Conversion Number (MBOX/NSC/ACD Priority)", 16, 16, "")));
			classes[24].Items[2] = new ItemMetadata(3, 6, 128, new int[2] { 2, 500 }, new AsciiMetadata("DNIS Number ID", 0, 128, ""));
			// Range 0..12, like the ANI counterpart.
			classes[24].Items[3] = new ItemMetadata(4, 1, 8, new IntegerMetadata("DNIS Incoming Digits", 0, 8, 0, 12, 0));
			classes[24].Items[4] = new ItemMetadata(5, 2, 8, new IntegerMetadata("DNIS Conversion Digits", 0, 8, 0, 12, 0));
			classes[24].Items[5] = new ItemMetadata(6, 3, 8, new IntegerMetadata("DNIS Conversion Starting Position", 0, 8, 0, 12, 0));

			// class metadata[25]
			classes[25] = new ClassMetadata(26, Element1Meaning.RESERVED, new ItemMetadata[1] { new ItemMetadata(1, 1, 128, new int[1] { 10 }, new AsciiMetadata("Station Text Message 1", 0, 128, "")) }
				);

			// class metadata[26]
			classes[26] = new ClassMetadata(27, Element1Meaning.ID, new ItemMetadata[1] { new ItemMetadata(1, 1, 128, new int[1] { 10 }, new AsciiMetadata("Station Text Message 1", 0, 128, "")) }
				);

			// class metadata[27]
			classes[27] = new ClassMetadata(28, Element1Meaning.CLASS, new ItemMetadata[7]);
			// Class 28: 800 conversion numbers, 16 wide each.
			classes[27].Items[0] = new ItemMetadata(1, 1, 16, new int[1] { 800 }, new BCD2Metadata("Network Conversion Number", 0, 16, ""));
			// 32 = 8 for the attribute + 8 for the expected digits + 16 for the conversion table
			// number. That number's range 0..600 matches the first dimension of the External
			// Network Table.
			classes[27].Items[1] = new ItemMetadata(2, 2, 32, new int[1] { 800 }, new EnumMetadata("Network Attribute Table (Number attribute)", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "Internal"),
				new EnumItem(1, "Feature"),
				new EnumItem(2, "External")
				}
				).setNext(new IntegerMetadata("Network Attribute Table (Expected digits)", 8, 8, 0, 99, 0, new IntegerMetadata("Network Attribute Table (Conversion table number)", 16, 16, 0, 600, 0

				))));
			// Dimensions { 200, 16 }.
			classes[27].Items[2] = new ItemMetadata(3, 3, 16, new int[2] { 200, 16 }, new BCD2Metadata("Internal Network Table", 0, 16, ""));
			// 48 = 8 for the action + 8 for the feature + 32 for the BCD2 additional dial at
			// offset 16, 30 entries.
			classes[27].Items[3] = new ItemMetadata(4, 4, 48, new int[1] { 30 }, new IntegerMetadata("Feature Access Table (Action)", 0, 8, 0, 60, 0, new IntegerMetadata("Feature Access Table (Feature)", 8, 8, 0, 60, 0, new BCD2Metadata("Feature Access Table (Additional dial)", 16, 32, "")
				)));
			// 112 = 8 for the CO group + 4 for the process method + 4 for the in-band flag + 96
			// for the BCD3 dial at offset 16. The dimensions are { 600, 3 }.
			classes[27].Items[4] = new ItemMetadata(5, 5, 112, new int[2] { 600, 3 }, new IntegerMetadata("External Network Table (Outgoing CO Group)", 0, 8, 0, referenceModel.TrunkGroups, 0, new EnumMetadata("External Network Table (Process method)", 8, 4, new EnumItem[2]
				{
				new EnumItem(0, "Add Dial+Input"),
				new EnumItem(1, "Add Dial Only")
				}
				).setNext(new EnumMetadata("External Network Table (In-band signal)", 12, 4, new EnumItem[2]
				{
				new EnumItem(0, "Disable"),
				new EnumItem(1, "Enable")
				}
				).setNext(new BCD3Metadata("External Network Table (Additional dial)", 16, 96, "")))));
			// Sixteen entries, each 0..2.
			classes[27].Items[5] = new ItemMetadata(6, 6, 8, new int[1] { 16 }, new IntegerMetadata("Network Route Advanced Table", 0, 8, 0, 2, 0));
			// 800 entries bounded by IpDeviceHandlers.
			classes[27].Items[6] = new ItemMetadata(7, 7, 8, new int[1] { 800 }, new IntegerMetadata("IP-Device Handler", 0, 8, 0, referenceModel.IpDeviceHandlers, 0));

			// class metadata[28]
			classes[28] = new ClassMetadata(29, Element1Meaning.INTTRK, new ItemMetadata[11]);
			// Class 29 is tagged Element1Meaning.INTTRK; codes 0..2 cover the direction.
			classes[28].Items[0] = new ItemMetadata(1, 1, 8, new EnumMetadata("Group Attribute", 0, 8, new EnumItem[3]
				{
				new EnumItem(0, "2 Way"),
				new EnumItem(1, "Outgoing"),
				new EnumItem(2, "Incoming")
				}
				));
			// A 128-wide ASCII group name.
			classes[28].Items[1] = new ItemMetadata(2, 6, 128, new AsciiMetadata("Group Name", 0, 128, ""));
			// One active flag per trunk, repeated MaxTrunks times.
			classes[28].Items[2] = new ItemMetadata(3, 8, 1, new int[1] { referenceModel.MaxTrunks }, new EnumMetadata("Logical Trunk Bitmap", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Inactive"),
				new EnumItem(1, "Active")
				}
				));
			// Five call attribute codes, 0..4.
			classes[28].Items[3] = new ItemMetadata(4, 2, 8, new EnumMetadata("Call Attribute", 0, 8, new EnumItem[5]
				{
				new EnumItem(0, "Nothing"),
				new EnumItem(1, "INWATS"),
				new EnumItem(2, "OUTWATS"),
				new EnumItem(3, "FX"),
				new EnumItem(4, "TIE")
				}
				));
			classes[28].Items[4] = new ItemMetadata(5, 7, 32, new BCD1Metadata("NSF Service Parameter", 0, 32, ""));
			// Three elements for Day, Night and Day/Night, bounded by RingingANIs (1000), which
			// needs the 16 width.
			classes[28].Items[5] = new ItemMetadata(6, 4, 16, new int[1] { 3 }, new ElementMetadata[3]
				{
				new ElementMetadata(1, new IntegerMetadata("Ringing Station by ANI Table[Day]", 0, 16, 0, referenceModel.RingingANIs, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Ringing Station by ANI Table[Night]", 0, 16, 0, referenceModel.RingingANIs, 0)), 
				new ElementMetadata(3, new IntegerMetadata("Ringing Station by ANI Table[Day/Night]", 0, 16, 0, referenceModel.RingingANIs, 0))
				}
				);
			// The same three elements, bounded by RingingDNISes (400).
			classes[28].Items[6] = new ItemMetadata(7, 5, 16, new int[1] { 3 }, new ElementMetadata[3]
				{
				new ElementMetadata(1, new IntegerMetadata("Ringing Station by DNIS Table[Day]", 0, 16, 0, referenceModel.RingingDNISes, 0)), 
				new ElementMetadata(2, new IntegerMetadata("Ringing Station by DNIS Table[Night]", 0, 16, 0, referenceModel.RingingDNISes, 0)), 
				new ElementMetadata(3, new IntegerMetadata("Ringing Station by DNIS Table[Day/Night]", 0, 16, 0, referenceModel.RingingDNISes, 0))
				}
				);
			// Range 1..TrunkGroups with default 1.
			classes[28].Items[7] = new ItemMetadata(8, 3, 8, new IntegerMetadata("B-Channel Assignment Number", 0, 8, 1, referenceModel.TrunkGroups, 1));
			classes[28].Items[8] = new ItemMetadata(9, 9, 64, new BCD1Metadata("Calling Party Number", 0, 64, ""));
			// A 96-wide BCD3 field with default "911".
			classes[28].Items[9] = new ItemMetadata(10, 10, 96, new BCD3Metadata("Emergency Send Dial", 0, 96, "911"));
			// Bounded by IpDeviceHandlers.
			classes[28].Items[10] = new ItemMetadata(11, 11, 8, new IntegerMetadata("IP-Device Handler", 0, 8, 0, referenceModel.IpDeviceHandlers, 0));

			// class metadata[29]
			classes[29] = new ClassMetadata(30, Element1Meaning.INTTRK, new ItemMetadata[1] { new ItemMetadata(1, 1, 1, new int[2] { 9, 24 }, new EnumMetadata("Attached B Channel", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Active"),
				new EnumItem(0, "Inactive")
				}
				)) }
				);

			// class metadata[30]
			classes[30] = new ClassMetadata(31, Element1Meaning.CLASS, new ItemMetadata[9]);
			// Class 31 is tagged CLASS; code 1 enables this setting.
			classes[30].Items[0] = new ItemMetadata(1, 1, 8, new EnumMetadata("Master clocking", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disabled"),
				new EnumItem(1, "Enabled")
				}
				));
			// 16 = 8 for the card number (0..Cards) + 8 for the circuit number (0..4) at offset 8,
			// repeated 16 times.
			classes[30].Items[1] = new ItemMetadata(2, 5, 16, new int[1] { 16 }, new IntegerMetadata("Clocking Priority (Card No.)", 0, 8, 0, referenceModel.Cards, 0, new IntegerMetadata("Clocking Priority (Circuit No.)", 8, 8, 0, 4, 0

				)));
			// Code 0 is Main and code 1 is Remote.
			classes[30].Items[2] = new ItemMetadata(3, 2, 8, new EnumMetadata("Network System Type", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Main"),
				new EnumItem(1, "Remote")
				}
				));
			// Dimensions { 16, 8 }, each entry a card number 0..64.
			classes[30].Items[3] = new ItemMetadata(4, 6, 8, new int[2] { 16, 8 }, new IntegerMetadata("Network Card (Remote Card)", 0, 8, 0, referenceModel.Cards, 0));
			classes[30].Items[4] = new ItemMetadata(5, 3, 8, new EnumMetadata("Remote System Reset for Link Error", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Automatic"),
				new EnumItem(0, "Manual")
				}
				));
			// Range 0..255 with default 20.
			classes[30].Items[5] = new ItemMetadata(6, 7, 8, new IntegerMetadata("Auto Reset Timer", 0, 8, 0, 255, 20));
			// Eight STATION ports.
			classes[30].Items[6] = new ItemMetadata(7, 8, 16, new int[1] { 8 }, new PortIntegerMetadata("Network Error Display Station", PortType.STATION, 0, 7, 7, 9, 0, referenceModel.MaxStations, 0

				));
			classes[30].Items[7] = new ItemMetadata(8, 4, 8, new EnumMetadata("Remote System Recovery Mode", 0, 8, new EnumItem[2]
				{
				new EnumItem(1, "Automatic"),
				new EnumItem(0, "Manual")
				}
				));
			// Repeated MaxSlaveSystems times, 16, with default 5.
			classes[30].Items[8] = new ItemMetadata(9, 9, 8, new int[1] { referenceModel.MaxSlaveSystems }, new IntegerMetadata("Link Disconnect Detection Timer", 0, 8, 0, 255, 5));

			// class metadata[31]
			classes[31] = new ClassMetadata(32, Element1Meaning.CLASS, new ItemMetadata[8]);
			// Class 32 uses dimensions { 448, 3 }. The main cell group range 1..127 matches the
			// count 127 of Main Cell Group Tenant Number, and the sub cell range 1..8 matches the
			// second dimension of the { 127, 8 } key pattern table.
			classes[31].Items[0] = new ItemMetadata(1, 6, 8, new int[2] { 448, 3 }, new ElementMetadata[3]
				{
				new ElementMetadata(1, new IntegerMetadata("BS Attribution (Main Cell Group Number)", 0, 8, 1, 127, 1)), 
				new ElementMetadata(2, new IntegerMetadata("BS Attribution (Sub Cell Group Number)", 0, 8, 1, 8, 1)), 
				new ElementMetadata(3, new IntegerMetadata("BS Attribution (Cell Number)", 0, 8, 0, 31, 0))
				}
				);
			// 448 entries, each 0..1 with default 1.
			classes[31].Items[1] = new ItemMetadata(2, 7, 8, new int[1] { 448 }, new IntegerMetadata("BS Type", 0, 8, 0, 1, 1));
			classes[31].Items[2] = new ItemMetadata(3, 1, 8, new IntegerMetadata("PS Ring-response Timeout", 0, 8, 0, 255, 10));
			// Range 0..480 needs the 16-bit width, because 8 bits stop at 255.
			classes[31].Items[3] = new ItemMetadata(4, 4, 16, new IntegerMetadata("Programming BS", 0, 16, 0, 480, 1));
			classes[31].Items[4] = new ItemMetadata(5, 2, 8, new IntegerMetadata("Recorder Tone Duration", 0, 8, 0, 255, 0));
			classes[31].Items[5] = new ItemMetadata(6, 5, 8, new int[1] { 127 }, new IntegerMetadata("Main Cell Group Tenant Number", 0, 8, 0, 255, 0));
			classes[31].Items[6] = new ItemMetadata(7, 3, 8, new IntegerMetadata("PS Ring Retry", 0, 8, 0, 255, 0));
			// Dimensions { 127, 8 }. Each entry is 0..VeldenexKeyPatterns, so 0 is allowed here.
			classes[31].Items[7] = new ItemMetadata(8, 8, 8, new int[2] { 127, 8 }, new IntegerMetadata("Common Key pattern Number", 0, 8, 0, referenceModel.VeldenexKeyPatterns, 0));

			// class metadata[32]
			classes[32] = new ClassMetadata(33, Element1Meaning.CLASS, new ItemMetadata[1]);
			// Dimensions { 64, 15 }, with the layout from newClass33KeyConfiguration.
			classes[32].Items[0] = new ItemMetadata(1, 1, 32, new int[2] { referenceModel.VeldenexKeyPatterns, 15 }, newClass33KeyConfiguration( referenceModel, resourceManager ));

			// class metadata[33]
			classes[33] = new ClassMetadata(34, Element1Meaning.STATION, new ItemMetadata[4]);
			// Class 34 is tagged STATION. The upper bound 268435455 is 2^28 − 1, which fits in the
			// 32-bit field.
			classes[33].Items[ 0] = new ItemMetadata(1, 1, 32, new IntegerMetadata("PS ID", 0, 32, 0, 268435455, 0));
			classes[33].Items[ 1] = new ItemMetadata(2, 2, 8, new IntegerMetadata("Main Cell Group Tenant Number", 0, 8, 0, 255, 0));
			// Starts at 1, unlike the class 32 pattern numbers, which allow 0.
			classes[33].Items[ 2] = new ItemMetadata(3, 3, 8, new IntegerMetadata("Common Key Pattern Number", 0, 8, 1, referenceModel.VeldenexKeyPatterns, 1));
			// Width argument 1 with an 8-wide enum.
			classes[33].Items[ 3] = new ItemMetadata(4, 4, 1, new EnumMetadata("Echo Suppressor", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Disabled"),
				new EnumItem(1, "Enabled")
				}
				));

			// class metadata[34]
			classes[34] = new ClassMetadata(35, Element1Meaning.CLASS, new ItemMetadata[1] { new ItemMetadata(1, 1, 16, new int[1] { referenceModel.MailBoxes }, new BCD1Metadata("Mailbox Number", 0, 16, "")) }
				);

			// class metadata[35]
			classes[35] = new ClassMetadata(36, Element1Meaning.CLASS, new ItemMetadata[4]);
			// Class 36 uses dimensions { 128, 4 }, each 0..255.
			classes[35].Items[0] = new ItemMetadata(1, 1, 8, new int[2] { referenceModel.IpDeviceHandlers, 4 }, new IntegerMetadata("IP Route Steps", 0, 8, 0, 255, 0));
			// One flag per IP device handler.
			classes[35].Items[1] = new ItemMetadata(2, 2, 1, new int[1] { referenceModel.IpDeviceHandlers }, new EnumMetadata("Load Balancing", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "Off"),
				new EnumItem(1, "On")
				}
				));
			// Only codes 0 and 2 are offered; code 1 has no choice.
			classes[35].Items[2] = new ItemMetadata(3, 3, 8, new int[1] { referenceModel.IpDeviceHandlers }, new EnumMetadata("Compression", 0, 8, new EnumItem[2]
				{
				new EnumItem(0, "G.711 64K"),
				new EnumItem(2, "G.729 8K")
				}
				));
			// 255 entries, each 1024 wide, the widest field in this method.
			classes[35].Items[3] = new ItemMetadata(4, 4, 1024, new int[1] { 255 }, new IPNetURLMetadata("IPNET Card URL", 0, 1024, ""));
			// The arguments must match the DatabaseMetadata constructor's order. The classes array
			// is passed as built, so every slot filled above travels with the result.
			return new DatabaseMetadata(checksum, dbVersion, referenceModel, cabinetModels, originalStream, originalElementStore, classes);
		}
	}
}
