/*
 * Fills per-layout lookup tables with default key assignments, each mapping a key number to a
 * two-element string array holding a function name and a parameter value. createPatternDefaults
 * runs the layout builders one after another. The four builders below each write only to their own
 * table, so their order does not change the result. Each of them gives every key from 1 to 536 an
 * entry, naming functions for a few keys and filling the rest with "None" and "0".
 */
using System.Windows.Forms;

using Pelbetro.Data;

using FENROREX.Primitives;

using Programmer.Branding;
using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
	public partial class KeyPatternTempoKT_15Screen : KeyPatternTemplateScreen
	{ 
		/// <summary>
		/// Runs the six layout builders in order. Each builder adds entries rather than replacing
		/// them, so the tables must not already hold these keys when this runs.
		/// </summary>
		private void createPatternDefaults()
		{
			createEconomy();
			createStandardSquare();
			createStandardHybrid();
			createStandardACD();
			createExecutiveSquare();
			createExecutiveHybrid();
		}

		 
		/// <summary>
		/// Economy layout: keys 1–18 and 25–28 get named functions, while 19–24 and 29–536 are set
		/// to "None" with "0". Keys 3 and 4 both get Trunk Group Key with "OPT". Keys 12 and 13
		/// both get Group Park Key but with "11" and "12". The same function can therefore sit on
		/// several keys, told apart by the second element.
		/// </summary>
		private void createEconomy()
		{
			hashEconomy.Add(1,  new string[2] {"Multiple Mail Box Key", "0"});
			hashEconomy.Add(2,  new string[2] {"Intercom Line termination Key", "0"});
			hashEconomy.Add(3,  new string[2] {"Trunk Group Key", "OPT"});
			hashEconomy.Add(4,  new string[2] {"Trunk Group Key", "OPT"});
			hashEconomy.Add(5,  new string[2] {"Last Number Redial", "0"});
			hashEconomy.Add(6,  new string[2] {"Call Park Key", "0"});
			hashEconomy.Add(7,  new string[2] {"Conference/Barge-In Key", "0"});
			hashEconomy.Add(8,  new string[2] {"E911 Display Clear", "0"});
			hashEconomy.Add(9,  new string[2] {"Headset Control Key", "0"});
			hashEconomy.Add(10, new string[2] {"VM Access/Transfer", "47"});
			hashEconomy.Add(11, new string[2] {"Night Change Key", "0"});
			hashEconomy.Add(12, new string[2] {"Group Park Key", "11"});
			hashEconomy.Add(13, new string[2] {"Group Park Key", "12"});
			hashEconomy.Add(14, new string[2] {"Busy Override Key", "0"});
			hashEconomy.Add(15, new string[2] {"Paging Group Key", "ALL"});
			hashEconomy.Add(16, new string[2] {"Voice/Tone Switching Key", "0"});
			hashEconomy.Add(17, new string[2] {"Forward Key", "0"});
			hashEconomy.Add(18, new string[2] {"Speed Dial Key", "0"});
			// Blank run from 19 through 24 inclusive, six entries, bridging the first block and
			// the fixed keys starting at 25.
			for (int x = 19;x <= 24;x++)
				hashEconomy.Add(x,  new string[2] {"None", "0"});
			// Keys 25 to 28 hold Speaker, Transfer, Feature Operation and Hold/Quick Forward in
			// every layout in this file.
			hashEconomy.Add(25, new string[2] {"Speaker Key", "0"});
			hashEconomy.Add(26, new string[2] {"Transfer Key", "0"});
			hashEconomy.Add(27, new string[2] {"Feature Operation Key", "0"});
			hashEconomy.Add(28, new string[2] {"Hold/Quick Forward", "0"});
			// Pads the table up to key 536 inclusive, adding 508 entries, so the layout ends with
			// 536 keys in all.
			for (int x = 29;x <= 536;x++)
				hashEconomy.Add(x,  new string[2] {"None", "0"});
		}

		/// <summary>
		/// Standard square layout. Keys 38–41 and 53–56 are CO Line Keys, key 52 is Multiple Mail
		/// Box Key, and the runs between them are "None".
		/// </summary>
		private void createStandardSquare()
		{         
			hashStandardSquare.Add(1,  new string[2] {"Intercom Line termination Key", "0"});
			hashStandardSquare.Add(2,  new string[2] {"Forward Key", "0"});
			hashStandardSquare.Add(3,  new string[2] {"Call Log Key", "0"});
			hashStandardSquare.Add(4,  new string[2] {"Integrated Directory", "0"});
			hashStandardSquare.Add(5,  new string[2] {"Conference/Barge-In Key", "0"});
			hashStandardSquare.Add(6,  new string[2] {"None", "0"});
			hashStandardSquare.Add(7,  new string[2] {"VM Access/Transfer", "47"});
			hashStandardSquare.Add(8,  new string[2] {"Last Number Redial", "0"});
			hashStandardSquare.Add(9,  new string[2] {"Paging Group Key", "ALL"});
			hashStandardSquare.Add(10, new string[2] {"None", "0"});
			hashStandardSquare.Add(11, new string[2] {"None", "0"});
			hashStandardSquare.Add(12, new string[2] {"None", "0"});
			hashStandardSquare.Add(13, new string[2] {"None", "0"});
			hashStandardSquare.Add(14, new string[2] {"Night Change Key", "0"});
			hashStandardSquare.Add(15, new string[2] {"E911 Display Clear", "0"});
			hashStandardSquare.Add(16, new string[2] {"Headset Control Key", "0"});
			for (int x = 17;x <= 24;x++)
				hashStandardSquare.Add(x,  new string[2] {"None", "0"});
			hashStandardSquare.Add(25, new string[2] {"Speaker Key", "0"});
			hashStandardSquare.Add(26, new string[2] {"Transfer Key", "0"});
			hashStandardSquare.Add(27, new string[2] {"Feature Operation Key", "0"});
			hashStandardSquare.Add(28, new string[2] {"Hold/Quick Forward", "0"});
			for (int x = 29;x <= 37;x++)
				hashStandardSquare.Add(x, new string[2] {"None", "0"});
			// The CO line parameter climbs by one with the key: key 38 gets "1" and key 41 gets
			// "4". The count resumes at key 53 with "5" and ends at key 56 with "8".
			hashStandardSquare.Add(38, new string[2] {"CO Line Key", "1"});
			hashStandardSquare.Add(39, new string[2] {"CO Line Key", "2"});
			hashStandardSquare.Add(40, new string[2] {"CO Line Key", "3"});
			hashStandardSquare.Add(41, new string[2] {"CO Line Key", "4"});
			for (int x = 42;x <= 51;x++)
				hashStandardSquare.Add(x, new string[2] {"None", "0"});
			hashStandardSquare.Add(52, new string[2] {"Multiple Mail Box Key", "0"});
			hashStandardSquare.Add(53, new string[2] {"CO Line Key", "5"});
			hashStandardSquare.Add(54, new string[2] {"CO Line Key", "6"});
			hashStandardSquare.Add(55, new string[2] {"CO Line Key", "7"});
			hashStandardSquare.Add(56, new string[2] {"CO Line Key", "8"});
			for (int x = 57;x <= 536;x++)
				hashStandardSquare.Add(x, new string[2] {"None", "0"});
		}

		/// <summary>
		/// Standard hybrid layout: the same entries as the standard square layout for keys 1–52 and
		/// 57–536, differing only at keys 53–56.
		/// </summary>
		private void createStandardHybrid()
		{
			hashStandardHybrid.Add(1,  new string[2] {"Intercom Line termination Key", "0"});
			hashStandardHybrid.Add(2,  new string[2] {"Forward Key", "0"});
			hashStandardHybrid.Add(3,  new string[2] {"Call Log Key", "0"});
			hashStandardHybrid.Add(4,  new string[2] {"Integrated Directory", "0"});
			hashStandardHybrid.Add(5,  new string[2] {"Conference/Barge-In Key", "0"});
			hashStandardHybrid.Add(6,  new string[2] {"None", "0"});
			hashStandardHybrid.Add(7,  new string[2] {"VM Access/Transfer", "47"});
			hashStandardHybrid.Add(8,  new string[2] {"Last Number Redial", "0"});
			hashStandardHybrid.Add(9,  new string[2] {"Paging Group Key", "ALL"});
			hashStandardHybrid.Add(10, new string[2] {"None", "0"});
			hashStandardHybrid.Add(11, new string[2] {"None", "0"});
			hashStandardHybrid.Add(12, new string[2] {"None", "0"});
			hashStandardHybrid.Add(13, new string[2] {"None", "0"});
			hashStandardHybrid.Add(14, new string[2] {"Night Change Key", "0"});
			hashStandardHybrid.Add(15, new string[2] {"E911 Display Clear", "0"});
			hashStandardHybrid.Add(16, new string[2] {"Headset Control Key", "0"});
			for (int x = 17;x <= 24;x++)
				hashStandardHybrid.Add(x,  new string[2] {"None", "0"});
			hashStandardHybrid.Add(25, new string[2] {"Speaker Key", "0"});
			hashStandardHybrid.Add(26, new string[2] {"Transfer Key", "0"});
			hashStandardHybrid.Add(27, new string[2] {"Feature Operation Key", "0"});
			hashStandardHybrid.Add(28, new string[2] {"Hold/Quick Forward", "0"});
			for (int x = 29;x <= 37;x++)
				hashStandardHybrid.Add(x, new string[2] {"None", "0"});
			hashStandardHybrid.Add(38, new string[2] {"CO Line Key", "1"});
			hashStandardHybrid.Add(39, new string[2] {"CO Line Key", "2"});
			hashStandardHybrid.Add(40, new string[2] {"CO Line Key", "3"});
			hashStandardHybrid.Add(41, new string[2] {"CO Line Key", "4"});
			for (int x = 42;x <= 51;x++)
				hashStandardHybrid.Add(x, new string[2] {"None", "0"});
			hashStandardHybrid.Add(52, new string[2] {"Multiple Mail Box Key", "0"});
			// Where the square layout puts CO Line Keys 5–8, this layout puts four Trunk Group
			// Keys with "OPT", so only keys 38–41 carry CO Line Keys here.
			hashStandardHybrid.Add(53, new string[2] {"Trunk Group Key", "OPT"});
			hashStandardHybrid.Add(54, new string[2] {"Trunk Group Key", "OPT"});
			hashStandardHybrid.Add(55, new string[2] {"Trunk Group Key", "OPT"});
			hashStandardHybrid.Add(56, new string[2] {"Trunk Group Key", "OPT"});
			for (int x = 57;x <= 536;x++)
				hashStandardHybrid.Add(x, new string[2] {"None", "0"});
		}
		 
		/// <summary>
		/// ACD layout. It moves Forward, Call Log, Integrated Directory and Conference/Barge-In
		/// from keys 2–5 to keys 38–41. It puts agent functions at keys 11–15 and ACD-specific keys
		/// at 37 and 56.
		/// </summary>
		private void createStandardACD()
		{
			hashStandardACD.Add(1,  new string[2] {"Intercom Line termination Key", "0"});
			hashStandardACD.Add(2,  new string[2] {"None", "0"});
			hashStandardACD.Add(3,  new string[2] {"None", "0"});
			hashStandardACD.Add(4,  new string[2] {"None", "0"});
			hashStandardACD.Add(5,  new string[2] {"Night Change Key", "0"});
			hashStandardACD.Add(6,  new string[2] {"E911 Display Clear", "0"});
			hashStandardACD.Add(7,  new string[2] {"VM Access/Transfer", "47"});
			hashStandardACD.Add(8,  new string[2] {"Last Number Redial", "0"});
			hashStandardACD.Add(9,  new string[2] {"Paging Group Key", "ALL"});
			hashStandardACD.Add(10, new string[2] {"None", "0"});
			// Keys 11 to 15 replace the "None" entries and Night Change/E911 Display Clear slots
			// of the other standard layouts. Those two functions move up to keys 5 and 6.
			hashStandardACD.Add(11, new string[2] {"Flexible Qualify", "0"});
			hashStandardACD.Add(12, new string[2] {"Help (A)", "0"});
			hashStandardACD.Add(13, new string[2] {"Wrap-Up (A)", "0"});
			hashStandardACD.Add(14, new string[2] {"Not Available (A)", "0"});
			hashStandardACD.Add(15, new string[2] {"Agent Log In", "0"});
			hashStandardACD.Add(16, new string[2] {"Headset Control Key", "0"});
			for (int x = 17;x <= 24;x++)
				hashStandardACD.Add(x,  new string[2] {"None", "0"});
			hashStandardACD.Add(25, new string[2] {"Speaker Key", "0"});
			hashStandardACD.Add(26, new string[2] {"Transfer Key", "0"});
			hashStandardACD.Add(27, new string[2] {"Feature Operation Key", "0"});
			hashStandardACD.Add(28, new string[2] {"Hold/Quick Forward", "0"});
			for (int x = 29;x <= 36;x++)
				hashStandardACD.Add(x, new string[2] {"None", "0"});
			// Key 37 takes Queued Call Indication with "1". This is why the blank loop above stops
			// at 36 rather than 37 as in the other standard layouts, and it keeps each key added
			// once.
			hashStandardACD.Add(37, new string[2] {"Queued Call Indication", "1"});
			hashStandardACD.Add(38, new string[2] {"Forward Key", "0"});
			hashStandardACD.Add(39, new string[2] {"Call Log Key", "0"});
			hashStandardACD.Add(40, new string[2] {"Integrated Directory", "0"});
			hashStandardACD.Add(41, new string[2] {"Conference/Barge-In Key", "0"});
			for (int x = 42;x <= 51;x++)
				hashStandardACD.Add(x, new string[2] {"None", "0"});
			hashStandardACD.Add(52, new string[2] {"Multiple Mail Box Key", "0"});
			hashStandardACD.Add(53, new string[2] {"Call Park Key", "0"});
			hashStandardACD.Add(54, new string[2] {"Trunk Group Key", "OPT"});
			hashStandardACD.Add(55, new string[2] {"Trunk Group Key", "OPT"});
			// ACD Group takes "ALL", the same second value used by Paging Group Key at key 9. With
			// Call Park and two Trunk Group Keys, it fills the 53–56 block.
			hashStandardACD.Add(56, new string[2] {"ACD Group", "ALL"});
			for (int x = 57;x <= 536;x++)
				hashStandardACD.Add(x, new string[2] {"None", "0"});
		}
	}
}
