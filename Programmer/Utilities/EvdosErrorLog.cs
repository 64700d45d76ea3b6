/*
 * Renders a raw byte log as text, one CRLF-terminated line per 10-byte record after a 3-byte
 * header. ToString counts the whole records and passes each index to translateRecord, which reads
 * the record's 16-bit code, looks it up in the shared static Hashtable, and writes the timestamp,
 * the code in hex and the error name. It then walks the entry's parameter chain, printing each
 * field as label plus value padded to 32 characters. After an enum field it also prints the
 * dependant fields attached to the item chosen by that record's value. The table is built once by
 * initializeMetadata from field objects whose bit positions come from getStartBit, and codes
 * absent from it fall back to Unknown, which shows both parameter words in hex.
 */
using System;
using FENROREX.Primitives;
using static FENROREX.Primitives.ByteArrays;
using Pelbetro.Metadata;

namespace Programmer.Utilities
{
	/// <summary>
	/// Summary description for EvdosErrorLog.
	/// </summary>
	public class EvdosErrorLog
	{
		/// <summary>
		/// Each record is 10 bytes: 4 bytes of packed timestamp, a 2-byte error code at bytes 4-5,
		/// then two 16-bit parameter words at bytes 6-9. Every bit position below depends on this
		/// layout.
		/// </summary>
		private const int RecordSize = 10;
		/// <summary>
		/// Records start after these 3 bytes, so record 0 begins at byte 3, not byte 0.
		/// </summary>
		private const int HeaderSize = 3;
	
		/// <summary>
		/// Static initializers run in textual order when the type is first used, so the table is
		/// fully built before any translation runs.
		/// </summary>
		private readonly static System.Collections.Hashtable Metadata = initializeMetadata();
		/// <summary>
		/// The fallback shows the raw 32 bits starting at bit 48, which are both parameter words,
		/// so an unlisted code still shows its data.
		/// </summary>
		private readonly static ErrorMetadata Unknown = new ErrorMetadata("Unknown Error", new HexMetadata("Parameters ", 48, 32));

		//**** Member variables
		private readonly byte[] _log;

		//**** Constructor

		//.... Creates a log translator for the given raw log
		public EvdosErrorLog(byte[] log)
		{
			// Only the reference is stored, so changes the caller later makes to the array show up
			// in later ToString output. Nothing is checked here. A null log is accepted, and
			// ToString then throws when it reads the length.
			_log = log;
		}

		//**** Public functions

		//**** Obtain Function
		public override string ToString()
		{
			// A log shorter than the header gives zero records, since C# integer division
			// truncates toward zero (2 bytes: -1 / 10 = 0). A trailing partial record is dropped,
			// so 3 + 10 * 2 + 7 = 30 bytes yields 2 records.
			int recordCount = (_log.Length - HeaderSize) / RecordSize;
			// The capacity is only a size hint of about 100 characters per line. With zero records
			// it is 0, and the method returns an empty string.
			System.Text.StringBuilder buffer = new System.Text.StringBuilder(recordCount * 100);

			// Records are decoded in index order and each call appends one line, so line n of the
			// output matches record n of the log, which starts at byte 3 + 10 * n.
			for (int i = 0; i < recordCount; i++)
				translateRecord(i, buffer);

			// Every line, including the last, ends in CRLF. Splitting the result on CRLF therefore
			// gives one empty element after the last record.
			return buffer.ToString();
		}

		//.... translate a record and append to the buffer
		private void translateRecord(int index, System.Text.StringBuilder buffer)
		{
			// For the first record this is 3 and for the second 13. Every field position below is
			// added to this value, so fields are read relative to the record, not to the start of
			// the log.
			int recordOffset = getOffset(index);
			// The error code sits four bytes into the record, right after the timestamp.
			int code = BE.GetInt16(_log, 4 + recordOffset);
			
			// A Hashtable indexer returns null for a key it does not hold, so unlisted codes fall
			// through to Unknown instead of throwing. Keys are boxed ints, so the lookup must also
			// use an int.
			ErrorMetadata error = (ErrorMetadata)Metadata[code];
			// Unknown has a name and one hex field but no enum, so an unlisted code never prints
			// dependant fields.
			if (error == null)
				error = Unknown;

			// Each line starts with the timestamp, taken from the first 4 bytes of the record.
			buffer.Append(translateTimestamp(_log, recordOffset));

			// The code prints as its high and low bytes in hex with a dash, for example 0x0103
			// prints as "01-03". The name is left-aligned in a 32-character column so the
			// parameter columns line up.
			buffer.AppendFormat("   {0:X2}-{1:X2} {2,-32}", 
				code / 256,
				code & 255,
				error.Name);

			// Parameters form a linked list through Next, starting at Parameter. An error with no
			// parameters prints only the timestamp, code and name.
			for (FieldMetadata parameter = error.Parameter; parameter != null; parameter = parameter.Next)
			{
				// Each field prints as its label followed by its value and is padded to 32
				// characters, so parameters form fixed-width columns after the name.
				translateParameter(parameter, recordOffset, buffer);

				// Dependants of an enum's chosen item are printed right after that enum and before
				// the next sibling parameter. This keeps a sub-field next to the choice it
				// qualifies.
				translateDependantParameters(parameter, recordOffset, buffer);
			}

			// Each record ends with CRLF, including the last one.
			buffer.Append("\r\n");
		}

		//.... translate dependent parameters
		private void translateDependantParameters(FieldMetadata parameter, int offset, System.Text.StringBuilder buffer)
		{
			// Only enum fields can carry dependants. Any other field type adds nothing here.
			if (parameter is EnumMetadata)
			{
				// The item is chosen by the value this enum reads at its own start bit in the
				// current record, out of the item list given when the field was built.
				EnumItem choice = ((EnumMetadata)parameter).ExtractSelection(_log, offset);

				// The dependant chain belongs to the value read from this record, so two records
				// with the same code can print different fields.
				parameter = choice.Dependant;

				// A null chain, meaning the chosen item has no dependants, prints nothing.
				while (parameter != null)
				{
					// Dependants are printed with the same record offset as their selector, so
					// their start bits count from the same record. They also get the same
					// 32-character padding as ordinary parameters.
					translateParameter(parameter, offset, buffer);

					// Only one level is expanded. A dependant that is itself an enum goes through
					// translateParameter like any field, but the dependants of its own chosen item
					// are not printed, because this loop never calls translateDependantParameters.
					parameter = parameter.Next;
				}
			}
		}

		//.... translate a parameter
		private void translateParameter(FieldMetadata parameter, int offset, System.Text.StringBuilder buffer)
		{
			// The name is printed as a prefix directly before the value with no separator, so any
			// spacing such as "Card No. = " must be part of the name itself.
			string description = parameter.Name;
			// The field object decides how its bits become text. It reads them at its start bit
			// relative to the record offset, so the same field object serves every record with
			// this code.
			string text = parameter.ExtractText(_log, offset);

			// The label and value together are padded out to 32 characters. For example, "Port No.
			// = " (11) plus "5" (1) gets 20 spaces.
			int length = description.Length + text.Length;

			// With an empty name, which every enum built by newStringField has, nothing is written
			// here. The full 32 characters then go to the value text and its padding.
			buffer.Append(description);
			buffer.Append(text);
			// The width is built into the format string at run time, because a composite format
			// item cannot take a variable alignment.
			buffer.AppendFormat("{0,-" + (32 - length) + "}", string.Empty);
		}

		/// <summary>
		/// Decodes the packed timestamp in the first four bytes of a record and formats it as
		/// year-month-day hour:minute:second. It takes the whole log buffer plus the record's byte
		/// offset, not a record index.
		/// </summary>
		private static string translateTimestamp(byte[] buffer, int offset)
		{
			// Converts the byte offset to a bit offset, because the timestamp fields are not
			// byte-aligned. For example, record 0 at byte 3 starts at bit 24.
			offset *= 8;
			
			// The 6-bit year counts from 1987, so it covers 1987 to 2050.
			int year = BE.GetIntBits(buffer, offset + 0, 6) + 1987;
			// Month takes bits 6-9 of the timestamp, so it can hold 0 to 15. No range check is
			// made, and the value is printed as read.
			int month = BE.GetIntBits(buffer, offset + 6, 4);
			// Day of month takes bits 16-20, giving 0 to 31. It is the first field of the second
			// 16-bit half of the timestamp.
			int date = BE.GetIntBits(buffer, offset + 16, 5);
			// Hour takes bits 21-25, so values from 0 to 31 can be read, and each prints as two
			// digits, for example 7 as "07".
			int hour = BE.GetIntBits(buffer, offset + 21, 5);
			// Minute takes bits 26-31, the last six bits of the four bytes, giving 0 to 63. With
			// the fields above, the layout fills all 32 bits: 6 + 4 + 6 + 5 + 5 + 6.
			int minute = BE.GetIntBits(buffer, offset + 26, 6);
			// Seconds sit at bits 10-15, between month and date, not after minute. The extraction
			// order here does not follow the bit order.
			int second = BE.GetIntBits(buffer, offset + 10, 6);

			// All fields are zero-padded, so lines stay fixed width before the code column.
			return string.Format(
				"{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}",
				year,
				month,
				date,
				hour,
				minute,
				second);
		}

		/// <summary>
		/// Pure arithmetic with no bounds check. ToString only passes indices below its
		/// whole-record count, so the 10 bytes starting at the result lie inside the log.
		/// </summary>
		private static int getOffset(int index)
		{
			// Converts a record index to its byte offset, for example index 2 gives 2 * 10 + 3 =
			// 23.
			return index * RecordSize + HeaderSize;
		}

		/// <summary>
		/// Parameter bits start at bit 48 of the record, which is byte 6. Bits are counted from the
		/// most significant end, while lsbIndex counts from the least significant end of 16-bit
		/// word wordIndex. For example, 8 bits at word 0, lsb 8 gives 48 + 16 - 8 - 8 = 48, the
		/// high byte of word 0. 8 bits at lsb 0 gives 56. 22 bits at word 1, lsb 0 gives 58.
		/// </summary>
		private static int getStartBit(int bitCount, int wordIndex, int lsbIndex)
		{
			// With word 1 and lsb 0, a field wider than 16 bits reaches back into word 0. For
			// example, 32 bits gives a start of 48, covering both words.
			return 48 + wordIndex * 16 + 16 - bitCount - lsbIndex;
		}

		/// <summary>
		/// Builds an integer field located by word and lsb position instead of a raw bit offset.
		/// </summary>
		private static FieldMetadata newDecimalField(int bitCount, int wordIndex, int lsbIndex, string prefix)
		{
			// For a 16-bit field at word 1, lsb 0 this is 48 + 16 + 16 - 16 - 0 = 64, the first
			// bit of byte 8 of the record.
			int startBit = getStartBit(bitCount, wordIndex, lsbIndex);

			// The prefix becomes the printed label. The three trailing arguments are the same for
			// every integer field created here, so all decimal parameters share those settings.
			return new IntegerMetadata(prefix, startBit, bitCount, 0, 0x7FFF, 0);
		}

		/// <summary>
		/// The enum gets an empty name, so only the text of the chosen item appears in the output.
		/// </summary>
		private static FieldMetadata newStringField(int bitCount, int wordIndex, int lsbIndex, params EnumItem[] choices)
		{
			// For an 8-bit selector at word 0, lsb 8 this gives 48 + 0 + 16 - 8 - 8 = 48, the high
			// byte of the first parameter word.
			int startBit = getStartBit(bitCount, wordIndex, lsbIndex);

			// The choices array is passed through unchanged, so the item values and dependant
			// chains given at each call are exactly what this field later chooses from.
			return new EnumMetadata("", startBit, bitCount, choices);
		}

		/// <summary>
		/// Builds a hex field located by word and lsb position.
		/// </summary>
		private static FieldMetadata newHexField(int bitCount, int wordIndex, int lsbIndex, string prefix)
		{
			// A 24-bit field at word 1, lsb 0 starts at 48 + 16 + 16 - 24 - 0 = 56, so it takes
			// the low byte of word 0 and all of word 1.
			int startBit = getStartBit(bitCount, wordIndex, lsbIndex);

			// Unlike newDecimalField, no extra settings are passed. The field is defined by label,
			// start bit and width alone.
			return new HexMetadata(prefix, startBit, bitCount);
		}

		/// <summary>
		/// A read-only field that shows its value as hex.
		/// </summary>
		private class HexMetadata : FieldMetadata
		{
			/// <summary>
			/// The base receives null as its last argument, the only extra value this class
			/// supplies.
			/// </summary>
			public HexMetadata(string name, int startBit, int bitCount) : base(name, startBit, bitCount, null)
			{}

			/// <summary>
			/// No default text is offered for these fields.
			/// </summary>
			public override string GetDefaultText() { return null; }
			/// <summary>
			/// The value always shows as 8 lowercase hex digits whatever bitCount is, so an 8-bit
			/// field prints as 000000xx.
			/// </summary>
			public override string ExtractText(byte[] elements, int offset) { return ExtractInteger(elements, offset).ToString("x8"); }
			/// <summary>
			/// Writing is not supported; values given here are ignored.
			/// </summary>
			public override void InjectText(byte[] elements, int offset, string value) {}
		}

		/// <summary>
		/// Holds the display name of one error code and the head of its parameter list.
		/// </summary>
		private class ErrorMetadata
		{
			/// <summary>
			/// Printed left-aligned in a 32-character column right after the hex code. Alignment
			/// pads but never cuts, so a longer name would push the parameter columns to the right.
			/// </summary>
			public readonly string Name;
			/// <summary>
			/// Head of the parameter chain. For codes built with the one-argument constructor it is
			/// null, and translateRecord prints nothing after the name.
			/// </summary>
			public readonly FieldMetadata Parameter;

			/// <summary>
			/// Both fields are readonly, so an entry cannot change once it is built. This matters
			/// because one entry is shared by every record with its code.
			/// </summary>
			public ErrorMetadata(string name, FieldMetadata parameter)
			{
				Name = name;
				// The chain is kept by reference, so an entry and all of its nested fields and
				// items are shared by every translation that uses this code.
				Parameter = parameter;
			}

			/// <summary>
			/// Used for codes that carry no parameters.
			/// </summary>
			public ErrorMetadata(string name) : this(name, null)
			{}
		}

		/// <summary>
		/// Builds the code-to-entry table used by translateRecord. Each key is an error code as an
		/// int, and each value is an ErrorMetadata whose parameter chain is written as nested
		/// setNext calls in print order. Field positions are given as bit width, word index and lsb
		/// position, which getStartBit turns into record bit offsets from 48 to 79. A field must
		/// end by bit 79, the last bit of the 10-byte record.
		/// </summary>
		private static System.Collections.Hashtable initializeMetadata()
		{
			// The 160 is only an initial capacity and does not limit the table size.
			System.Collections.Hashtable metadata = new System.Collections.Hashtable(160);

			// Hashtable.Add throws ArgumentException on a duplicate key, so each code may appear
			// only once. A repeated code would make the type initializer fail and break every use
			// of this class.
			metadata.Add(0x0001, new ErrorMetadata("System call interface error", 
				newDecimalField(16,  0, 0, "Function No. ").setNext(
				newDecimalField(16,  1, 0, "Process No. "))));
			// Entries with only a name print the timestamp, the code and the name, and both
			// parameter words are ignored. 0x0002 prints its code as "00-02".
			metadata.Add(0x0002, new ErrorMetadata("AP check point error"));
			metadata.Add(0x0003, new ErrorMetadata("Ground level error"));
			metadata.Add(0x0004, new ErrorMetadata("Subsystem number error"));
			// The code column comes from code / 256 and code & 255, so 0x0005 gives 0 and 5 and
			// prints as "00-05".
			metadata.Add(0x0005, new ErrorMetadata("Error code not defined"));
			metadata.Add(0x0006, new ErrorMetadata("10ms clock recovered"));
			metadata.Add(0x0007, new ErrorMetadata("1s clock recovered"));
			// Codes 0x0001 to 0x0010 form one run of keys with no gaps.
			metadata.Add(0x0008, new ErrorMetadata("M-FIFO recovered"));

			// This entry shows a dependant field: the selector fills all of word 0, and only the
			// chosen item's word-1 field is printed.
			metadata.Add(0x0009, new ErrorMetadata("Heap error recovered", 
				newStringField ( 16,  0, 0, new EnumItem(1, "Allocate Error", newDecimalField(16, 1, 0, "Heap Size = ")), new EnumItem(2, "Free Error", newDecimalField(16, 1, 0, "Error No. ")) )));

			// The 8-bit selector takes the high byte of word 0 (start 48) with items 1 to 5, the
			// sensor number takes the low byte (start 56), and the component number takes all of
			// word 1 (start 64). For example, word 0 = 0x0305 selects Paging Broadcast and gives a
			// sensor value of 5. No item has a dependant, so three columns follow the name.
			metadata.Add(0x000A, new ErrorMetadata("Application Error", 
				newStringField (  8, 0, 8, new EnumItem(1, "General Broadcast"), new EnumItem(2, "Interrapted General Broadcast"), new EnumItem(3, "Paging Broadcast"), new EnumItem(4, "Interrapted Paging Broadcast"), new EnumItem(5, "Emergency Broadcast") ).setNext(
				newDecimalField (  8,  0, 0, "Sensor No. ").setNext(
				newDecimalField ( 16,  1, 0, "Component No. ")))));
			// The 1-bit flag is the top bit of word 0 (start 48), the 9-bit number starts at bit
			// 49, and the 22-bit address starts at bit 58.
			metadata.Add(0x000B, new ErrorMetadata("CC Status Un-match",
				newStringField ( 1,  0, 15, new EnumItem(0, "Event") , new EnumItem(1, "Command")).setNext(
				newDecimalField ( 9,  0, 6, "Component No. ").setNext(
				newHexField(   22,  1, 0, "Address = ")))));
			// Same layout as 0x000B. The flag at bit 48 chooses Event or Command, and since a
			// 1-bit field can only read 0 or 1, both possible values have an item.
			metadata.Add(0x000C, new ErrorMetadata("CC Status Error",
				newStringField ( 1,  0, 15, new EnumItem(0, "Event"), new EnumItem(1, "Command")).setNext(
				newDecimalField ( 9,  0, 6, "Component No. ").setNext(
				newHexField(   22,  1, 0, "Address = ")))));
			// Third entry with the 0x000B layout. The 9-bit component number covers bits 49-57 and
			// the hex address covers bits 58-79, so the three fields tile both words without
			// overlap.
			metadata.Add(0x000D, new ErrorMetadata("System Error (CC)",
				newStringField ( 1,  0, 15, new EnumItem(0, "Event"), new EnumItem(1, "Command")).setNext(
				newDecimalField (  9,  0, 6, "Component No. ").setNext(
				newHexField(   22,  1, 0, "Address = ")))));
			// Only item 4 carries a dependant. For every other value, just the following sibling
			// field is printed.
			metadata.Add(0x000E, new ErrorMetadata("System Reset", 
				newStringField (  8, 0, 8,  new EnumItem(0, "Other"), new EnumItem(1, "PC Operation"), new EnumItem(2, "App. Overrun"), new EnumItem(3, "Network Operation"), new EnumItem(4, "KT Operation", newDecimalField(16, 1, 0, "Operation Component")), new EnumItem(5, "Automatic"), new EnumItem(6, "Task Overrun"), new EnumItem(7, "Processor Exception"), new EnumItem(10, "Backup Reset"), new EnumItem(11, "Default Reset - DIPSW-1"), new EnumItem(12, "Default Reset - FAILCODE 0"), new EnumItem(13, "Default Reset - FAILCODE not 0"), new EnumItem(14, "Default Reset New Memory board"), new EnumItem(15, "Backup Reset New Memory board")).setNext(
				newDecimalField (  8,  0, 0, "Logging Buffer Status: "))));
			// The component number fills word 0 (start 48). Word 1 is not printed for this code.
			metadata.Add(0x000F, new ErrorMetadata("Congestion Start", newDecimalField ( 16,  0, 0, "Component No. ")));
			// Laid out like 0x000F, so start and end lines put the component number in the same
			// column.
			metadata.Add(0x0010, new ErrorMetadata("Congestion End", newDecimalField ( 16,  0, 0, "Component No. ")));

			// 0x0102 prints its code as "01-02", since 0x0102 / 256 = 1 and 0x0102 & 255 = 2. This
			// group has no keys 0x0101, 0x0104 or 0x0107, so records with those codes print as
			// Unknown.
			metadata.Add(0x0102, new ErrorMetadata("FIFO communication error"));
			// Word 0 holds the card class in its high byte and the card number in its low byte.
			// Word 1 holds a 2-bit card type at the top and a 14-bit error cause below it.
			metadata.Add(0x0103, new ErrorMetadata("HWYC error", 
				newStringField ( 8,  0, 8, new EnumItem(1, "CPUX"), new EnumItem(2, "HWYX"), new EnumItem(3, "TRAN"), new EnumItem(4, "RMPU"), new EnumItem(5, "RCVPM"), new EnumItem(6, "SCIF"), new EnumItem(7, "MISC"), new EnumItem(8, "ACOT"), new EnumItem(9, "MPAT"), new EnumItem(10, "LGTK"), new EnumItem(11, "EMTK"), new EnumItem(12, "DITK"), new EnumItem(13, "PSUB"), new EnumItem(14, "BSUB"), new EnumItem(15, "DSUB"), new EnumItem(16, "SLTX"), new EnumItem(17, "SUBX"), new EnumItem(18, "EMDIF"), new EnumItem(19, "ICOTB"), new EnumItem(20, "JLTK"), new EnumItem(21, "4COT"), new EnumItem(22, "4PSUB"), new EnumItem(23, "4SUBS"), new EnumItem(24, "PSUBF"), new EnumItem(25, "ICOTP"), new EnumItem(26, "T1TK"), new EnumItem(27, "R2TK"), new EnumItem(28, "RATK"), new EnumItem(29, "BSUBF"), new EnumItem(30, "CNFTK"), new EnumItem(31, "LCRU"), new EnumItem(32, "DMY1"), new EnumItem(33, "DMY2"), new EnumItem(34, "ISUB"), new EnumItem(35, "DMY3"), new EnumItem(36, "DMY4"), new EnumItem(37, "DMY5"), new EnumItem(38, "DMY6"), new EnumItem(39, "CITK"), new EnumItem(40, "TDMU"), new EnumItem(41, "4CITK"), new EnumItem(42, "ADBU"), new EnumItem(43, "4MPD"), new EnumItem(44, "SCPU"), new EnumItem(45, "VML"), new EnumItem(46, "4VML"), new EnumItem(47, "NIC"), new EnumItem(48, "T1LNK"), new EnumItem(49, "4ICOTB"), new EnumItem(50, "IPSUB"), new EnumItem(51, "IPNET-JP"), new EnumItem(52, "IPNET")).setNext(
				newDecimalField (  8,  0, 0, "Card No. = ").setNext(
				newStringField(    2,  1, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")).setNext(
				newStringField ( 14,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) )))));
			// The time value is read from word 0 only (start 48). Word 1 is not shown.
			metadata.Add(0x0105, new ErrorMetadata("Power failure", newDecimalField ( 16,  0, 0, "Time (msec) = ")));
			// One 16-bit decimal column from word 0.
			metadata.Add(0x0106, new ErrorMetadata("Program memory check error", newDecimalField ( 16,  0, 0, "ROM No. = ")));
			// No parameters, so the line ends after the name, which follows "01-08".
			metadata.Add(0x0108, new ErrorMetadata("Memory allocation error"));
			// Class number from word 0. Code 0x0306 below reads the same bits with the same label.
			metadata.Add(0x0109, new ErrorMetadata("Database destroyed", newDecimalField ( 16,  0, 0, "Class No. = ")));
			metadata.Add(0x010A, new ErrorMetadata("Relativ timer recovery error"));
			metadata.Add(0x010B, new ErrorMetadata("Absolute timer recovery error"));

			// The 0x02 group begins here. 0x0201, 0x0202, 0x0207 and 0x020B have no entry and fall
			// back to Unknown.
			metadata.Add(0x0203, new ErrorMetadata("10ms clock error"));
			metadata.Add(0x0204, new ErrorMetadata("1s clock error"));
			// Same four-field layout as 0x0103: card class enum at bit 48, card number at 56,
			// 2-bit card type at 64 and 14-bit cause at 66. For example, word 1 = 0x0011 gives
			// type 0, Other Cards, and cause 17, Red alarm. Each entry builds its own EnumItem
			// objects, so editing one entry's list leaves the others unchanged.
			metadata.Add(0x0205, new ErrorMetadata("Trunk card error", 
				newStringField ( 8,  0, 8, new EnumItem(1, "CPUX"), new EnumItem(2, "HWYX"), new EnumItem(3, "TRAN"), new EnumItem(4, "RMPU"), new EnumItem(5, "RCVPM"), new EnumItem(6, "SCIF"), new EnumItem(7, "MISC"), new EnumItem(8, "ACOT"), new EnumItem(9, "MPAT"), new EnumItem(10, "LGTK"), new EnumItem(11, "EMTK"), new EnumItem(12, "DITK"), new EnumItem(13, "PSUB"), new EnumItem(14, "BSUB"), new EnumItem(15, "DSUB"), new EnumItem(16, "SLTX"), new EnumItem(17, "SUBX"), new EnumItem(18, "EMDIF"), new EnumItem(19, "ICOTB"), new EnumItem(20, "JLTK"), new EnumItem(21, "4COT"), new EnumItem(22, "4PSUB"), new EnumItem(23, "4SUBS"), new EnumItem(24, "PSUBF"), new EnumItem(25, "ICOTP"), new EnumItem(26, "T1TK"), new EnumItem(27, "R2TK"), new EnumItem(28, "RATK"), new EnumItem(29, "BSUBF"), new EnumItem(30, "CNFTK"), new EnumItem(31, "LCRU"), new EnumItem(32, "DMY1"), new EnumItem(33, "DMY2"), new EnumItem(34, "ISUB"), new EnumItem(35, "DMY3"), new EnumItem(36, "DMY4"), new EnumItem(37, "DMY5"), new EnumItem(38, "DMY6"), new EnumItem(39, "CITK"), new EnumItem(40, "TDMU"), new EnumItem(41, "4CITK"), new EnumItem(42, "ADBU"), new EnumItem(43, "4MPD"), new EnumItem(44, "SCPU"), new EnumItem(45, "VML"), new EnumItem(46, "4VML"), new EnumItem(47, "NIC"), new EnumItem(48, "T1LNK"), new EnumItem(49, "4ICOTB"), new EnumItem(50, "IPSUB"), new EnumItem(51, "IPNET-JP"), new EnumItem(52, "IPNET")).setNext(
				newDecimalField (  8,  0, 0, "Card No. = ").setNext(
				newStringField(    2,  1, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")).setNext(
				newStringField ( 14,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) )))));
			// Same layout as 0x0205 and 0x0103. With 14 bits the cause can read up to 16383, but
			// only the listed values have item text.
			metadata.Add(0x0206, new ErrorMetadata("Subscriber card error", 
				newStringField ( 8,  0, 8, new EnumItem(1, "CPUX"), new EnumItem(2, "HWYX"), new EnumItem(3, "TRAN"), new EnumItem(4, "RMPU"), new EnumItem(5, "RCVPM"), new EnumItem(6, "SCIF"), new EnumItem(7, "MISC"), new EnumItem(8, "ACOT"), new EnumItem(9, "MPAT"), new EnumItem(10, "LGTK"), new EnumItem(11, "EMTK"), new EnumItem(12, "DITK"), new EnumItem(13, "PSUB"), new EnumItem(14, "BSUB"), new EnumItem(15, "DSUB"), new EnumItem(16, "SLTX"), new EnumItem(17, "SUBX"), new EnumItem(18, "EMDIF"), new EnumItem(19, "ICOTB"), new EnumItem(20, "JLTK"), new EnumItem(21, "4COT"), new EnumItem(22, "4PSUB"), new EnumItem(23, "4SUBS"), new EnumItem(24, "PSUBF"), new EnumItem(25, "ICOTP"), new EnumItem(26, "T1TK"), new EnumItem(27, "R2TK"), new EnumItem(28, "RATK"), new EnumItem(29, "BSUBF"), new EnumItem(30, "CNFTK"), new EnumItem(31, "LCRU"), new EnumItem(32, "DMY1"), new EnumItem(33, "DMY2"), new EnumItem(34, "ISUB"), new EnumItem(35, "DMY3"), new EnumItem(36, "DMY4"), new EnumItem(37, "DMY5"), new EnumItem(38, "DMY6"), new EnumItem(39, "CITK"), new EnumItem(40, "TDMU"), new EnumItem(41, "4CITK"), new EnumItem(42, "ADBU"), new EnumItem(43, "4MPD"), new EnumItem(44, "SCPU"), new EnumItem(45, "VML"), new EnumItem(46, "4VML"), new EnumItem(47, "NIC"), new EnumItem(48, "T1LNK"), new EnumItem(49, "4ICOTB"), new EnumItem(50, "IPSUB"), new EnumItem(51, "IPNET-JP"), new EnumItem(52, "IPNET")).setNext(
				newDecimalField (  8,  0, 0, "Card No. = ").setNext(
				newStringField(    2,  1, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")).setNext(
				newStringField ( 14,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) )))));
			// The 32-bit hex field covers both parameter words (start 48), so it repeats the bits
			// that the serial number and the cause also decode.
			metadata.Add(0x0208, new ErrorMetadata("Trunk error", 
				newDecimalField (  9,  0, 0, "Serial No. = ").setNext(
				newHexField    ( 32,  1, 0, "").setNext(
				newStringField ( 10,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) ))));
			// Same layout as 0x0208: a 9-bit serial in bits 55-63, a label-less 32-bit hex dump of
			// both words, and a 10-bit cause in bits 70-79. For example, words 0x0123 and 0x0011
			// give serial 291, hex "01230011" and cause 17, Red alarm.
			metadata.Add(0x0209, new ErrorMetadata("Station error", 
				newDecimalField (  9,  0, 0, "Serial No. = ").setNext(
				newHexField    ( 32,  1, 0, "").setNext(
				newStringField ( 10,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) ))));
			// Same selector and dependants as 0x0009. Value 1 prints the heap size from word 1,
			// and value 2 prints an error number from the same word.
			metadata.Add(0x020A, new ErrorMetadata("Fatal heap error", 
				newStringField ( 16,  0, 0, new EnumItem(1, "Allocate Error", newDecimalField(16, 1, 0, "Heap Size = ")), new EnumItem(2, "Free Error", newDecimalField(16, 1, 0, "Error No. ")) )));
			// A 16-bit selector over word 0 with items 1 to 5 and no dependants. Word 1 is not
			// printed.
			metadata.Add(0x020C, new ErrorMetadata("Dynamic programming error", 
				newStringField ( 16,  0, 0, new EnumItem(1, "Key Assign"), new EnumItem(2, "Identifier"), new EnumItem(3, "BLF"), new EnumItem(4, "Error No. 004"), new EnumItem(5, "Error No. 005") )));
			// The serial number is the low byte of word 0 (start 56), and the high byte is not
			// printed. Word 1 splits into a 7-bit cause at bits 64-70 and a 9-bit station ID at
			// bits 71-79. For example, word 1 = 0x0A07 gives cause 0x0A07 >> 9 = 5, EEROM Failure,
			// and station ID 0x0A07 & 0x1FF = 7. The 7 bits could hold 0 to 127, and items are
			// listed for 0 to 31.
			metadata.Add(0x020D, new ErrorMetadata("FRS Stop", 
				newDecimalField (  8,  0, 0, "Serial No. = ").setNext(
				newStringField (   7,  1, 9, new EnumItem(0, "DIV Error"), new EnumItem(1, "BRK Error"), new EnumItem(2, "WDT Error"), new EnumItem(3, "ROM Failure"), new EnumItem(4, "RAM Failure"), new EnumItem(5, "EEROM Failure"), new EnumItem(6, "Transmission Power down"), new EnumItem(7, "Transmission Uncontrollable"), new EnumItem(8, "Synthe. Failure (Receive 1)"), new EnumItem(9, "Synthe. Failure (Receive 2)"), new EnumItem(10, "Synthe. Failure (Receive 3)"), new EnumItem(11, "Receiver 1 Failure"), new EnumItem(12, "Receiver 2 Failure"), new EnumItem(13, "Receiver 3 Failure"), new EnumItem(14, "Wireless Channel Failure (Pch)"), new EnumItem(15, "Wireless Channel Failure (Cch)"), new EnumItem(16, "Wireless Channel Failure (Sch)"), new EnumItem(17, "Wireless Part Failure"), new EnumItem(18, "Wired Part Failure"), new EnumItem(19, "Off-line"), new EnumItem(20, "Reboot"), new EnumItem(21, "CRAM Failure"), new EnumItem(22, "BIOS Test"), new EnumItem(23, "EEROM Search"), new EnumItem(24, "Synthe. Failure (Transmit)"), new EnumItem(25, "Error No. 25"), new EnumItem(26, "Error No. 26"), new EnumItem(27, "Error No. 27"), new EnumItem(28, "Error No. 28"), new EnumItem(29, "Error No. 29"), new EnumItem(30, "Error No. 30"), new EnumItem(31, "Error No. 31") ).setNext(
				newDecimalField (  9,  1, 0, "Station ID = ")))));
			// Fourth copy of the 0x0103 card layout. The 2-bit card type at bits 64-65 and the
			// 14-bit cause at bits 66-79 split word 1 between them.
			metadata.Add(0x0302, new ErrorMetadata("Miscellaneous card error", 
				newStringField ( 8,  0, 8, new EnumItem(1, "CPUX"), new EnumItem(2, "HWYX"), new EnumItem(3, "TRAN"), new EnumItem(4, "RMPU"), new EnumItem(5, "RCVPM"), new EnumItem(6, "SCIF"), new EnumItem(7, "MISC"), new EnumItem(8, "ACOT"), new EnumItem(9, "MPAT"), new EnumItem(10, "LGTK"), new EnumItem(11, "EMTK"), new EnumItem(12, "DITK"), new EnumItem(13, "PSUB"), new EnumItem(14, "BSUB"), new EnumItem(15, "DSUB"), new EnumItem(16, "SLTX"), new EnumItem(17, "SUBX"), new EnumItem(18, "EMDIF"), new EnumItem(19, "ICOTB"), new EnumItem(20, "JLTK"), new EnumItem(21, "4COT"), new EnumItem(22, "4PSUB"), new EnumItem(23, "4SUBS"), new EnumItem(24, "PSUBF"), new EnumItem(25, "ICOTP"), new EnumItem(26, "T1TK"), new EnumItem(27, "R2TK"), new EnumItem(28, "RATK"), new EnumItem(29, "BSUBF"), new EnumItem(30, "CNFTK"), new EnumItem(31, "LCRU"), new EnumItem(32, "DMY1"), new EnumItem(33, "DMY2"), new EnumItem(34, "ISUB"), new EnumItem(35, "DMY3"), new EnumItem(36, "DMY4"), new EnumItem(37, "DMY5"), new EnumItem(38, "DMY6"), new EnumItem(39, "CITK"), new EnumItem(40, "TDMU"), new EnumItem(41, "4CITK"), new EnumItem(42, "ADBU"), new EnumItem(43, "4MPD"), new EnumItem(44, "SCPU"), new EnumItem(45, "VML"), new EnumItem(46, "4VML"), new EnumItem(47, "NIC"), new EnumItem(48, "T1LNK"), new EnumItem(49, "4ICOTB"), new EnumItem(50, "IPSUB"), new EnumItem(51, "IPNET-JP"), new EnumItem(52, "IPNET")).setNext(
				newDecimalField (  8,  0, 0, "Card No. = ").setNext(
				newStringField(    2,  1, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")).setNext(
				newStringField ( 14,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) )))));
			// No parameters, so the line ends after the name, which follows "03-03".
			metadata.Add(0x0303, new ErrorMetadata("Fuse blows"));
			// Same serial, hex and cause fields as 0x0208. The serial's 9 bits end at bit 63 and
			// the cause's 10 bits end at bit 79, so each sits at the low end of its word.
			metadata.Add(0x0304, new ErrorMetadata("SCDR error", 
				newDecimalField (  9,  0, 0, "Serial No. = ").setNext(
				newHexField    ( 32,  1, 0, "").setNext(
				newStringField ( 10,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) ))));
			// Same as 0x0304. Because the hex dump covers all 32 parameter bits, the serial and
			// cause can also be read from its digits.
			metadata.Add(0x0305, new ErrorMetadata("On-site PC error", 
				newDecimalField (  9,  0, 0, "Serial No. = ").setNext(
				newHexField    ( 32,  1, 0, "").setNext(
				newStringField ( 10,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) ))));
			// Same field as 0x0109: a class number in word 0.
			metadata.Add(0x0306, new ErrorMetadata("Datebase destroyed", newDecimalField ( 16,  0, 0, "Class No. = ")));
			// Task number from word 0 (start 48). 0x030A has the same field.
			metadata.Add(0x0307, new ErrorMetadata("Transmit cell busy ( JC )", newDecimalField ( 16,  0, 0, "Task No. = ")));
			metadata.Add(0x0308, new ErrorMetadata("Duration timer cell busy"));
			metadata.Add(0x0309, new ErrorMetadata("System queue busy"));
			// Same layout as 0x0307; only the name differs.
			metadata.Add(0x030A, new ErrorMetadata("Transmit cell busy ( Bios )", newDecimalField ( 16,  0, 0, "Task No. = ")));
			metadata.Add(0x030B, new ErrorMetadata("User queue busy"));
			metadata.Add(0x030C, new ErrorMetadata("Timer cell busy"));
			// Two 16-bit decimals, one per word: the task number at bit 48 and the count at bit
			// 64.
			metadata.Add(0x030D, new ErrorMetadata("Over run error", newDecimalField ( 16,  0, 0, "Task No. = ").setNext(newDecimalField ( 16,  1, 0, "Count = "))));
			// Signal number in word 0 and component number in word 1, each a full 16-bit decimal.
			metadata.Add(0x030E, new ErrorMetadata("Application over run error", newDecimalField ( 16,  0, 0, "Signal No. = ").setNext(newDecimalField ( 16,  1, 0, "Component No. "))));

			// Same layout as 0x020D: the serial in the low byte of word 0, and a 7-bit cause and
			// 9-bit station ID sharing word 1.
			metadata.Add(0x030F, new ErrorMetadata("FRS Error", 
				newDecimalField (  8,  0, 0, "Serial No. = ").setNext(
				newStringField (   7,  1, 9, new EnumItem(0, "DIV Error"), new EnumItem(1, "BRK Error"), new EnumItem(2, "WDT Error"), new EnumItem(3, "ROM Failure"), new EnumItem(4, "RAM Failure"), new EnumItem(5, "EEROM Failure"), new EnumItem(6, "Transmission Power down"), new EnumItem(7, "Transmission Uncontrollable"), new EnumItem(8, "Synthe. Failure (Receive 1)"), new EnumItem(9, "Synthe. Failure (Receive 2)"), new EnumItem(10, "Synthe. Failure (Receive 3)"), new EnumItem(11, "Receiver 1 Failure"), new EnumItem(12, "Receiver 2 Failure"), new EnumItem(13, "Receiver 3 Failure"), new EnumItem(14, "Wireless Channel Failure (Pch)"), new EnumItem(15, "Wireless Channel Failure (Cch)"), new EnumItem(16, "Wireless Channel Failure (Sch)"), new EnumItem(17, "Wireless Part Failure"), new EnumItem(18, "Wired Part Failure"), new EnumItem(19, "Off-line"), new EnumItem(20, "Reboot"), new EnumItem(21, "CRAM Failure"), new EnumItem(22, "BIOS Test"), new EnumItem(23, "EEROM Search"), new EnumItem(24, "Synthe. Failure (Transmit)"), new EnumItem(25, "Error No. 25"), new EnumItem(26, "Error No. 26"), new EnumItem(27, "Error No. 27"), new EnumItem(28, "Error No. 28"), new EnumItem(29, "Error No. 29"), new EnumItem(30, "Error No. 30"), new EnumItem(31, "Error No. 31") ).setNext(
				newDecimalField (  9,  1, 0, "Station ID = ")))));
			// Four 8-bit decimals, one per byte of the parameter words, at starts 48, 56, 64 and
			// 72, printed in that order. For example, word 0 = 0x0A14 gives PPU 10 and control
			// data 20.
			metadata.Add(0x0310, new ErrorMetadata("Command sum-check error", 
				newDecimalField (  8, 0, 8, "PPU No. = ").setNext(
				newDecimalField (  8, 0, 0, "Control Data = ").setNext(
				newDecimalField (  8, 1, 8, "Data1 = ").setNext(
				newDecimalField (  8, 1, 0, "Command = ")))) ));
			// Same four-byte layout as 0x0310.
			metadata.Add(0x0311, new ErrorMetadata("Command sequence error", 
				newDecimalField (  8, 0, 8, "PPU No. = ").setNext(
				newDecimalField (  8, 0, 0, "Control Data = ").setNext(
				newDecimalField (  8, 1, 8, "Data1 = ").setNext(
				newDecimalField (  8, 1, 0, "Command = ")))) ));
			// A 5-bit selector at the top of word 0 is followed by an 11-bit job number in the
			// rest of word 0. Word 1 is shown as hex.
			metadata.Add(0x0312, new ErrorMetadata("JOB error detected", 
				newStringField ( 5,  0, 11, new EnumItem(1, "Main Job Busy"), new EnumItem(2, "STN Sub Job NoGet"), new EnumItem(3, "TRK Sub Job NoGet"), new EnumItem(4, "MSC Sub Job NoGet"), new EnumItem(5, "STG Sub Job NoGet"), new EnumItem(6, "TRG Sub Job NoGet"), new EnumItem(7, "HTG Sub Job NoGet"), new EnumItem(8, "PKO Sub Job NoGet"), new EnumItem(9, "RNG Sub Job NoGet"), new EnumItem(10, "HLD Sub Job NoGet"), new EnumItem(11, "FWD Sub Job NoGet"), new EnumItem(12, "DIL Sub Job NoGet"), new EnumItem(13, "OVR Sub Job NoGet"), new EnumItem(14, "ACC Sub Job NoGet"), new EnumItem(15, "OPT Sub Job NoGet"), new EnumItem(16, "EQA Sub Job NoGet"), new EnumItem(17, "CNF Sub Job NoGet"), new EnumItem(18, "DRG Sub Job NoGet"), new EnumItem(19, "PGG Sub Job NoGet"), new EnumItem(20, "Timer Error"), new EnumItem(21, "Sub Job Error"), new EnumItem(22, "ATT Sub Job NoGet"), new EnumItem(23, "MBA Sub Job NoGet"), new EnumItem(24, "MBB Sub Job NoGet"), new EnumItem(25, "ACG Sub Job NoGet"), new EnumItem(26, "AGT Sub Job NoGet"), new EnumItem(27, "Error No.27"), new EnumItem(28, "Error No.28"), new EnumItem(29, "Error No.29"), new EnumItem(30, "Error No.30"), new EnumItem(31, "Error No.31")  ).setNext(
				newDecimalField ( 11,  0, 0, "Job No. = ").setNext(
				newHexField ( 16,  1, 0, "Request Code = ")))));
			// No parameters, so the line ends after the name, which follows "03-13".
			metadata.Add(0x0313, new ErrorMetadata("Relativ timer cell error"));
			metadata.Add(0x0314, new ErrorMetadata("Absolute timer cell error"));
			// Same four-byte layout as 0x0310, but the last byte is labelled Data2.
			metadata.Add(0x0315, new ErrorMetadata("Command PPU No. error", 
				newDecimalField (  8, 0, 8, "PPU No. = ").setNext(
				newDecimalField (  8, 0, 0, "Control Data = ").setNext(
				newDecimalField (  8, 1, 8, "Data1 = ").setNext(
				newDecimalField (  8, 1, 0, "Data2 = ")))) ));
			// A 16-bit selector over word 0 with items 1 to 13, none with dependants, so word 1 is
			// not shown.
			metadata.Add(0x0316, new ErrorMetadata("Link card error", 
				newStringField(16, 0, 0, new EnumItem(1, "Unable working status"), new EnumItem(2, "Abnormal downhill message"), new EnumItem(3, "Abnormal downhill command"), new EnumItem(4, "Abnormal protocol(R)LAN I/F"), new EnumItem(5, "Abnormal protocol(R)RS-232C I/F"), new EnumItem(6, "Abnormal LAN board"), new EnumItem(7, "Board memory overflow"), new EnumItem(8, "Abnormal protocol(D)LAN I/F"), new EnumItem(9, "Abnormal protocol(D)RS-232C I/F"), new EnumItem(10, "Downhill message buffer"), new EnumItem(11, "Non-response downhill command "), new EnumItem(12, "Non-receiving downhill command"), new EnumItem(13, "Abnormal uphill message"))));
			// The port number fills word 0. The status enum fills word 1 and has items 0 to 4.
			metadata.Add(0x0317, new ErrorMetadata("Link Disconnected error", 
				newDecimalField(16, 0, 0, "Port No. = ").setNext(
				newStringField (16, 1, 0, new EnumItem(0, "Recovery"), new EnumItem(1, "Retry out by resending data"), new EnumItem(2, "Retry out by asking answer"), new EnumItem(3, "Full received WACK"), new EnumItem(4, "Take synchronism failed") ))));
			// No parameters. Both parameter words are ignored.
			metadata.Add(0x0318, new ErrorMetadata("VSC Error Additional Info."));
			// Four byte-sized fields: control class at 48, circuit number at 56, command at 64,
			// and the last byte at 72 as hex. That hex byte prints as eight digits, for example
			// 0x1F as 0000001f.
			metadata.Add(0x0319, new ErrorMetadata("Dual Port RAM Transmit Error", 
				newDecimalField (  8, 0, 8, "Control Class = ").setNext(
				newDecimalField (  8, 0, 0, "Circuit No. = ").setNext(
				newDecimalField (  8, 1, 8, "Command = ").setNext(
				newHexField (  8, 1, 0, "Param = "))))));
			metadata.Add(0x031A, new ErrorMetadata("TCP Disconnect Error"));
			// Component number in word 0 and count in word 1.
			metadata.Add(0x031B, new ErrorMetadata("Download Data Overflow", newDecimalField ( 16,  0, 0, "Component No. ").setNext(newDecimalField ( 16,  1, 0, "Count = "))));
			// Class number in word 0 only.
			metadata.Add(0x031C, new ErrorMetadata("SC Status Error", newDecimalField ( 16,  0, 0, "Class No. = ")));

			// The 0x04 group runs without gaps from 0x0401 to 0x0419.
			metadata.Add(0x0401, new ErrorMetadata("10ms clock error detected"));
			metadata.Add(0x0402, new ErrorMetadata("1s clock error detected"));
			metadata.Add(0x0403, new ErrorMetadata("FIFO error"));
			// Same layout as 0x0103. None of these items is given a dependant, so the dependant
			// step adds nothing after each enum.
			metadata.Add(0x0404, new ErrorMetadata("Trunk card error detected", 
				newStringField ( 8,  0, 8, new EnumItem(1, "CPUX"), new EnumItem(2, "HWYX"), new EnumItem(3, "TRAN"), new EnumItem(4, "RMPU"), new EnumItem(5, "RCVPM"), new EnumItem(6, "SCIF"), new EnumItem(7, "MISC"), new EnumItem(8, "ACOT"), new EnumItem(9, "MPAT"), new EnumItem(10, "LGTK"), new EnumItem(11, "EMTK"), new EnumItem(12, "DITK"), new EnumItem(13, "PSUB"), new EnumItem(14, "BSUB"), new EnumItem(15, "DSUB"), new EnumItem(16, "SLTX"), new EnumItem(17, "SUBX"), new EnumItem(18, "EMDIF"), new EnumItem(19, "ICOTB"), new EnumItem(20, "JLTK"), new EnumItem(21, "4COT"), new EnumItem(22, "4PSUB"), new EnumItem(23, "4SUBS"), new EnumItem(24, "PSUBF"), new EnumItem(25, "ICOTP"), new EnumItem(26, "T1TK"), new EnumItem(27, "R2TK"), new EnumItem(28, "RATK"), new EnumItem(29, "BSUBF"), new EnumItem(30, "CNFTK"), new EnumItem(31, "LCRU"), new EnumItem(32, "DMY1"), new EnumItem(33, "DMY2"), new EnumItem(34, "ISUB"), new EnumItem(35, "DMY3"), new EnumItem(36, "DMY4"), new EnumItem(37, "DMY5"), new EnumItem(38, "DMY6"), new EnumItem(39, "CITK"), new EnumItem(40, "TDMU"), new EnumItem(41, "4CITK"), new EnumItem(42, "ADBU"), new EnumItem(43, "4MPD"), new EnumItem(44, "SCPU"), new EnumItem(45, "VML"), new EnumItem(46, "4VML"), new EnumItem(47, "NIC"), new EnumItem(48, "T1LNK"), new EnumItem(49, "4ICOTB"), new EnumItem(50, "IPSUB"), new EnumItem(51, "IPNET-JP"), new EnumItem(52, "IPNET")).setNext(
				newDecimalField (  8,  0, 0, "Card No. = ").setNext(
				newStringField(    2,  1, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")).setNext(
				newStringField ( 14,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) )))));
			// Same layout as 0x0404.
			metadata.Add(0x0405, new ErrorMetadata("Subscriber card error detected", 
				newStringField ( 8,  0, 8, new EnumItem(1, "CPUX"), new EnumItem(2, "HWYX"), new EnumItem(3, "TRAN"), new EnumItem(4, "RMPU"), new EnumItem(5, "RCVPM"), new EnumItem(6, "SCIF"), new EnumItem(7, "MISC"), new EnumItem(8, "ACOT"), new EnumItem(9, "MPAT"), new EnumItem(10, "LGTK"), new EnumItem(11, "EMTK"), new EnumItem(12, "DITK"), new EnumItem(13, "PSUB"), new EnumItem(14, "BSUB"), new EnumItem(15, "DSUB"), new EnumItem(16, "SLTX"), new EnumItem(17, "SUBX"), new EnumItem(18, "EMDIF"), new EnumItem(19, "ICOTB"), new EnumItem(20, "JLTK"), new EnumItem(21, "4COT"), new EnumItem(22, "4PSUB"), new EnumItem(23, "4SUBS"), new EnumItem(24, "PSUBF"), new EnumItem(25, "ICOTP"), new EnumItem(26, "T1TK"), new EnumItem(27, "R2TK"), new EnumItem(28, "RATK"), new EnumItem(29, "BSUBF"), new EnumItem(30, "CNFTK"), new EnumItem(31, "LCRU"), new EnumItem(32, "DMY1"), new EnumItem(33, "DMY2"), new EnumItem(34, "ISUB"), new EnumItem(35, "DMY3"), new EnumItem(36, "DMY4"), new EnumItem(37, "DMY5"), new EnumItem(38, "DMY6"), new EnumItem(39, "CITK"), new EnumItem(40, "TDMU"), new EnumItem(41, "4CITK"), new EnumItem(42, "ADBU"), new EnumItem(43, "4MPD"), new EnumItem(44, "SCPU"), new EnumItem(45, "VML"), new EnumItem(46, "4VML"), new EnumItem(47, "NIC"), new EnumItem(48, "T1LNK"), new EnumItem(49, "4ICOTB"), new EnumItem(50, "IPSUB"), new EnumItem(51, "IPNET-JP"), new EnumItem(52, "IPNET")).setNext(
				newDecimalField (  8,  0, 0, "Card No. = ").setNext(
				newStringField(    2,  1, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")).setNext(
				newStringField ( 14,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) )))));
			// Same serial, hex and cause fields as 0x0208.
			metadata.Add(0x0406, new ErrorMetadata("Trunk error detected", 
				newDecimalField (  9,  0, 0, "Serial No. = ").setNext(
				newHexField    ( 32,  1, 0, "").setNext(
				newStringField ( 10,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) ))));
			// Same as 0x0406.
			metadata.Add(0x0407, new ErrorMetadata("Station error detected", 
				newDecimalField (  9,  0, 0, "Serial No. = ").setNext(
				newHexField    ( 32,  1, 0, "").setNext(
				newStringField ( 10,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) ))));
			// Item 6 chains two dependants, so after the selector it prints both the high byte and
			// the low byte of word 1.
			metadata.Add(0x0408, new ErrorMetadata("Software self check error", 
				newStringField ( 16,  0, 0, new EnumItem(1, "Communication cell error"), new EnumItem(2, "Process error"), new EnumItem(3, "Job record error", newDecimalField(16, 1, 0, "Job No. = ")), new EnumItem(4, "Heap error"), new EnumItem(5, "PPU transmit cell error"), new EnumItem(6, "Timer cell error", newStringField ( 8,  1, 8, new EnumItem(0, "Relative timer cell error"), new EnumItem(1, "Absolute timer cell error")).setNext(newDecimalField(8, 1, 0, "Error Place = "))), new EnumItem(7, "User queue error"), new EnumItem(8, "System queue error"), new EnumItem(9, "Database check error", newDecimalField(16, 1, 0, "Class No. = ")) )));
			// A 16-bit selector in word 0 picks Card Error (0) or Port Error (1). Card Error
			// prints a card number from word 1, then a 2-bit card type read from bits 48-49 of
			// word 0. Port Error prints a port number from word 1. The item texts end in a space,
			// which counts toward the 32-character padding.
			metadata.Add(0x0409, new ErrorMetadata("Slave FIFO error", newStringField ( 16,  0, 0, new EnumItem(0, "Card Error ", newDecimalField(16, 1, 0, "Card No. = ").setNext(newStringField(2, 0, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")))), new EnumItem(1, "Port Error ", newDecimalField(16, 1, 0, "Port No. = ")) )));
			// No parameters.
			metadata.Add(0x040A, new ErrorMetadata("Process open error"));
			// Same selector and dependants as 0x0009 and 0x020A.
			metadata.Add(0x040B, new ErrorMetadata("Heap error detected", 
				newStringField ( 16,  0, 0, new EnumItem(1, "Allocate Error", newDecimalField(16, 1, 0, "Heap Size = ")), new EnumItem(2, "Free Error", newDecimalField(16, 1, 0, "Error No. ")) )));
			// Same as 0x0409. The chosen item's dependants decide whether a card number or a port
			// number is printed from word 1.
			metadata.Add(0x040C, new ErrorMetadata("Loop back test noresponse", 
				newStringField (16,  0, 0, new EnumItem(0, "Card Error ", newDecimalField(16, 1, 0, "Card No. = ").setNext(newStringField(2, 0, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")))), new EnumItem(1, "Port Error ", newDecimalField(16, 1, 0, "Port No. = ")) )));
			// Same as 0x040C.
			metadata.Add(0x040D, new ErrorMetadata("Loop back Error", 
				newStringField (16,  0, 0, new EnumItem(0, "Card Error ", newDecimalField(16, 1, 0, "Card No. = ").setNext(newStringField(2, 0, 14, new EnumItem(0, "Other Cards"), new EnumItem(10, "DTIN-N (Main) Card"), new EnumItem(11, "DTIN-N (Remote) Card")))), new EnumItem(1, "Port Error ", newDecimalField(16, 1, 0, "Port No. = ")) )));
			// Same as 0x020D and 0x030F.
			metadata.Add(0x040E, new ErrorMetadata("FRS Reset", 
				newDecimalField (  8,  0, 0, "Serial No. = ").setNext(
				newStringField (   7,  1, 9, new EnumItem(0, "DIV Error"), new EnumItem(1, "BRK Error"), new EnumItem(2, "WDT Error"), new EnumItem(3, "ROM Failure"), new EnumItem(4, "RAM Failure"), new EnumItem(5, "EEROM Failure"), new EnumItem(6, "Transmission Power down"), new EnumItem(7, "Transmission Uncontrollable"), new EnumItem(8, "Synthe. Failure (Receive 1)"), new EnumItem(9, "Synthe. Failure (Receive 2)"), new EnumItem(10, "Synthe. Failure (Receive 3)"), new EnumItem(11, "Receiver 1 Failure"), new EnumItem(12, "Receiver 2 Failure"), new EnumItem(13, "Receiver 3 Failure"), new EnumItem(14, "Wireless Channel Failure (Pch)"), new EnumItem(15, "Wireless Channel Failure (Cch)"), new EnumItem(16, "Wireless Channel Failure (Sch)"), new EnumItem(17, "Wireless Part Failure"), new EnumItem(18, "Wired Part Failure"), new EnumItem(19, "Off-line"), new EnumItem(20, "Reboot"), new EnumItem(21, "CRAM Failure"), new EnumItem(22, "BIOS Test"), new EnumItem(23, "EEROM Search"), new EnumItem(24, "Synthe. Failure (Transmit)"), new EnumItem(25, "Error No. 25"), new EnumItem(26, "Error No. 26"), new EnumItem(27, "Error No. 27"), new EnumItem(28, "Error No. 28"), new EnumItem(29, "Error No. 29"), new EnumItem(30, "Error No. 30"), new EnumItem(31, "Error No. 31") ).setNext(
				newDecimalField (  9,  1, 0, "Station ID = ")))));
			// The selector is read from word 1 and its dependants also read word 0. The two "Not
			// Used" fields after it are still printed for every value.
			metadata.Add(0x040F, new ErrorMetadata("CSUB Card Error", 
				newStringField (  8,  1, 8, 
					new EnumItem( 48, "CSSP Error", 
						newStringField (  4,  1, 4, new EnumItem(0, "Activate Timeout"), new EnumItem(1, "DP-RAM Error"), new EnumItem(2, "On Detected(Normal)"), new EnumItem(3, "On Detected(DP-RAM)"), new EnumItem(4, "On Detected(Lock)"), new EnumItem(5, "Ext.RAM R/W Error")).setNext(
						newDecimalField ( 4,  1, 0, "CSSP No. = ").setNext(
						newDecimalField ( 16,  0, 0, "Card No. = "))) ),
					new EnumItem( 49, "CSSP Detach", 
						newDecimalField ( 8,  1, 0, "CSSP No. = ").setNext(
						newDecimalField ( 16,  0, 0, "Card No. = ")) ),
					new EnumItem( 50, "Profile Error")).setNext(
				newDecimalField ( 8,  1, 0, "Not Used").setNext(
				newDecimalField ( 16,  0, 0, "Not Used")))));

			// The port number fills word 0. Word 1 splits into an 8-bit reason at bit 64 with
			// items 52 to 59 and an 8-bit hex parameter at bit 72. For example, word 1 = 0x3401
			// gives Low Voltage and "00000001".
			metadata.Add(0x0410, new ErrorMetadata("BS Error", 
				newDecimalField(16, 0, 0, "Port No. = ").setNext(
				newStringField (8, 1, 8, new EnumItem(52, "Low Voltage"), new EnumItem(53, "Unlock Detected"), new EnumItem(54, "Error Cut Off"), new EnumItem(55, "Wired Transmit Error"), new EnumItem(56, "Wired Sync. Error"), new EnumItem(57, "E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Control Channel Interfere") ).setNext(
				newHexField (   8,   1, 0, "Param = ") ))));
			// Same serial, hex and cause fields as 0x0208.
			metadata.Add(0x0411, new ErrorMetadata("RS232-C Comm. error", 
				newDecimalField (  9,  0, 0, "Serial No. = ").setNext(
				newHexField    ( 32,  1, 0, "").setNext(
				newStringField ( 10,  1, 0, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")) ))));
			// Control class and circuit number are the two bytes of word 0. The cause list here is
			// 8 bits at bit 64, and every listed value, up to 113, fits in 8 bits. The low byte of
			// word 1 follows as hex.
			metadata.Add(0x0412, new ErrorMetadata("Slave CPU Card Error", 
				newDecimalField (  8,  0, 8, "Control Class = ").setNext(
				newDecimalField (  8,  0, 0, "Circuit No. = ").setNext(
				newStringField ( 8,  1, 8, new EnumItem(1, "Card reset"), new EnumItem(2, "Command sum-check error"), new EnumItem(3, "Command format error"), new EnumItem(4, "External RAM  R/W error"), new EnumItem(5, "Power fuse blows"), new EnumItem(6, "Card connection error"), new EnumItem(7, "Station transmit error(1-9)"), new EnumItem(8, "Earth detection"), new EnumItem(9, "Protocol error"), new EnumItem(10, "IC card error"), new EnumItem(11, "Printer error"), new EnumItem(12, "Rom sum check error"), new EnumItem(13, "Station transmit error(10-99)"), new EnumItem(14, "Station transmit error(100-)"), new EnumItem(15, "Earth detection recovered"), new EnumItem(16, "ISDN error"), new EnumItem(17, "Red alarm"), new EnumItem(18, "Yellow alarm"), new EnumItem(19, "Blue alarm"), new EnumItem(20, "Loss of signal ( AIS send )"), new EnumItem(21, "Bipolar violation"), new EnumItem(22, "CRC error"), new EnumItem(23, "Loss of signal"), new EnumItem(24, "Red alarm recovered"), new EnumItem(25, "Yellow alarm recovered"), new EnumItem(26, "Blue alarm recovered"), new EnumItem(27, "Loss of signal ( AIS stop )"), new EnumItem(28, "Framing error"), new EnumItem(29, "Sync error of Layer 1"), new EnumItem(30, "Loss of Signal detection"), new EnumItem(31, "RAI receive"), new EnumItem(32, "AIS receive"), new EnumItem(33, "Bit Slip error"), new EnumItem(34, "Sync recovery of Layer 1"), new EnumItem(35, "Loss of Signal recovered"), new EnumItem(36, "RAI recovery"), new EnumItem(37, "AIS recovery"), new EnumItem(38, "wireless path error"), new EnumItem(39, "TEI error"), new EnumItem(40, "SRU busy"), new EnumItem(41, "M-Red alarm"), new EnumItem(42, "M-Yellow alarm"), new EnumItem(43, "M-Red alarm recovered"), new EnumItem(44, "M-Yellow recovered"), new EnumItem(45, "Bit error"), new EnumItem(46, "Bit error recovered"), new EnumItem(47, "<none> (47)"), new EnumItem(48, "CSSP Error"), new EnumItem(49, "CSSP Cut Off"), new EnumItem(50, "Profile Error"), new EnumItem(51, "<none> (51)"), new EnumItem(52, "BS Low Voltage"), new EnumItem(53, "BS Unlock Detected"), new EnumItem(54, "BS Error Cut Off"), new EnumItem(55, "BS Wired Transmit Error"), new EnumItem(56, "BS Wired Sync. Error"), new EnumItem(57, "BS E2ROM Error"), new EnumItem(58, "Repeater Sync. Error"), new EnumItem(59, "Contol-ch Interfere"), new EnumItem(60, "Reserved (60)"), new EnumItem(61, "Reserved (61)"), new EnumItem(64, "Sum Check Error(CID)"), new EnumItem(65, "Msg. Size Error(CID)"), new EnumItem(66, "Buffer Overflow(CID)"), new EnumItem(67, "Parity Error(CID)"), new EnumItem(68, "Overrun Error(CID)"), new EnumItem(69, "Frame Error(CID)"), new EnumItem(70, "Break Detected(CID)"), new EnumItem(80, "Link Error"), new EnumItem(81, "Sequence Error"), new EnumItem(82, "SDD Packet Decompress Failed"), new EnumItem(83, "Receive Unexpected Command"), new EnumItem(96, "UDP pass establish failure"), new EnumItem(97, "IPSUB card reset"), new EnumItem(110, "ISDN Congestion"), new EnumItem(111, "Sequential Data I/O Error"), new EnumItem(112, "PPU Hardware Error"), new EnumItem(113, "Digital Trunk Error Detected")).setNext(
				newHexField (  8,  1, 0, "Param = ") )))));
			// Four byte fields: card number at 48, an init-failure enum at 56 with items 0 to 2,
			// related card class at 64 and related PPU at 72. These labels have no trailing
			// separator, so a card number of 5 prints as "Card Number5".
			metadata.Add(0x0413, new ErrorMetadata("C-Net initialization Error", 
				newDecimalField (  8, 0, 8, "Card Number").setNext(
				newStringField (		 8, 0, 0, new EnumItem(0, "No Link at Init"), new EnumItem(1, "Component Mismatch at Init"), new EnumItem(2, "Resource Count Error") ).setNext(
				newDecimalField (  8, 1, 8, "Related Card Class").setNext(
				newDecimalField (  8, 1, 0, "Related PPU No.")) ))));
			// Three byte fields at 48, 56 and 64, and the low byte of word 1 is not printed. Here
			// the related card class is the low byte of word 0, while 0x0413 reads it from the
			// high byte of word 1.
			metadata.Add(0x0414, new ErrorMetadata("C-Net link Error (Recover)", newDecimalField (  8, 0, 8, "Card Number").setNext(newDecimalField (  8, 0, 0, "Related Card Class").setNext(newDecimalField (  8, 1, 8, "Related PPU No.")))));
			// Same three fields as 0x0414.
			metadata.Add(0x0415, new ErrorMetadata("C-Net link Error (Disconnect)", newDecimalField (  8, 0, 8, "Card Number").setNext(newDecimalField (  8, 0, 0, "Related Card Class").setNext(newDecimalField (  8, 1, 8, "Related PPU No.")))));
			// Same as 0x0414 and 0x0415.
			metadata.Add(0x0416, new ErrorMetadata("C-Net link Error (Momentary)", newDecimalField (  8, 0, 8, "Card Number").setNext(newDecimalField (  8, 0, 0, "Related Card Class").setNext(newDecimalField (  8, 1, 8, "Related PPU No.")))));
			// Items 33 and 34 add a decimal field over the low byte of word 0, so that byte then
			// appears both as this dependant and as the following "Not Used" field.
			metadata.Add(0x0417, new ErrorMetadata("Veldenex Activation Error", 
				newStringField (		 8, 0, 8, new EnumItem(1, "BS Logical Number Out of Range"), new EnumItem(2, "BS Type Out of Range"), new EnumItem(3, "Unknown"), new EnumItem(4, "BS Type Error"), new EnumItem(5, "Master BS Inactive (sl)"), new EnumItem(6, "Competed Master BS (ms)"), new EnumItem(7, "System ID mismatch (ss)"), new EnumItem(8, "System ID Out of Range (ss)"), new EnumItem(9, "Competed System BS (ss)"), new EnumItem(32, "Invalid System ID (UTAM)"), new EnumItem(33, "Number of BS Out of Range (UTAM)", newDecimalField(8,0,0, "MaxNum of BS")), new EnumItem(34, "Times of Power No Match (UTAM)", newDecimalField(8,0,0, "Num of power down")) ).setNext(
				newDecimalField (  8, 0, 0, "Not Used").setNext(
				newDecimalField ( 16, 1, 0, "BS Logical Number")))));
			// PPU and circuit numbers are the two bytes of word 0. The error type is the high byte
			// of word 1 with items 0 to 3, and the low byte of word 1 is not printed.
			metadata.Add(0x0418, new ErrorMetadata ("Digital Trunk Error Detected",
				newDecimalField (8, 0, 8, "PPU No. = ").setNext(
				newDecimalField (8, 0, 0, "Circuit No. = ").setNext(
				newStringField (8, 1, 8, 
					new EnumItem (0x00, "Congestion"), new EnumItem (0x01, "Sequential Data Error"), 
					new EnumItem (0x02, "PPU Hardware Error"), new EnumItem (0x03, "Other Error"))))));
			// Like 0x0418, but the low byte of word 1 is also decoded, as a second enum with items
			// 0 to 2, so all four bytes are shown.
			metadata.Add(0x0419, new ErrorMetadata ("SOLRELOR Error Detected",
				newDecimalField (8, 0, 8, "PPU No. = ").setNext(
				newDecimalField (8, 0, 0, "Circuit Number").setNext(
				newStringField (8, 1, 8, 
					new EnumItem (0x60, "UDP Path Establishment Failed"), 
					new EnumItem (0x61, "IPSUB Reset")).setNext(
				newStringField (8, 1, 0,
					new EnumItem (0x00, "Corrupted program area"),
					new EnumItem (0x01, "SOLRELOR error."), 
					new EnumItem (0x02, "IPSUB error.")))))));

			// The obst. class is the high byte of word 0 (start 48). The 24-bit address starts at
			// 56, covers the low byte of word 0 and all of word 1, and prints as eight hex digits,
			// for example 0x012345 as 00012345.
			metadata.Add(0x0501, new ErrorMetadata("Processor Exception proc. (s)", 
				newDecimalField(8, 0, 8, "Obst.Class = ").setNext(
				newHexField(24, 1, 0, "Address = "))));
			// Same layout as 0x0501.
			metadata.Add(0x0502, new ErrorMetadata("Processor Exception proc. (u)", 
				newDecimalField(8, 0, 8, "Obst.Class = ").setNext(
				newHexField(24, 1, 0, "Address = "))));
			// Only the address is shown, as the last 24 parameter bits. The high byte of word 0 is
			// not printed.
			metadata.Add(0x0503, new ErrorMetadata("Write Protect Violation", 
				newHexField(24, 1, 0, "Address = ")));
			// No parameters, so the line ends after the name, which follows "05-04".
			metadata.Add(0x0504, new ErrorMetadata("Backup Area Write Error"));
			// The 16-bit check sum in word 0 is shown as hex padded to eight digits, for example
			// 0xABCD as 0000abcd.
			metadata.Add(0x0505, new ErrorMetadata("Database Write Error", newHexField(16, 0, 0, "Check Sum = ")));

			// The table is built once and shared by every instance through the static field.
			return metadata;
		}
	}
}
