/*
 * Fills the hashVS24KThybrid table for this key pattern screen with a fixed layout: each integer
 * key maps to a two-string array of a feature name and a second value. The layout uses positions
 * 1–28 for assigned features, 129–136 for a further set of features, and 29–54 for entries named
 * "None". No other state is read or changed.
 */
using System.Windows.Forms;

namespace Programmer.Screens2
{
	public partial class KeyPatternKT2_15Screen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// Adds every entry with Add rather than by index, so the table must not already hold any
		/// of these keys when this runs. Calling it a second time on the same table, without
		/// clearing it first, would try to add the same keys again.
		/// </summary>
		private void createVS24KTHybrid()
		{
			
			// The second string varies within one feature name: both Trunk Group Key entries use
			// "1", and Group Park Key runs "1" to "3". Features listed only once use "0".
			hashVS24KThybrid.Add(1,new	string[] {"Trunk Group Key","1"});
			hashVS24KThybrid.Add(2,new	string[] {"Trunk Group Key","1"});
			hashVS24KThybrid.Add(3,new	string[] {"Call Park Key","0"});
			hashVS24KThybrid.Add(4,new	string[] {"Group Park Key","1"});
			hashVS24KThybrid.Add(5,new	string[] {"Group Park Key","2"});
			hashVS24KThybrid.Add(6,new	string[] {"Group Park Key","3"});
			// The Direct Station Signaling Key values run 2 to 6 and then 9 to 12, so the second
			// strings are not consecutive across keys 7–15.
			hashVS24KThybrid.Add(7,new	string[] {"Direct Station Signaling Key","2"});
			hashVS24KThybrid.Add(8,new	string[] {"Direct Station Signaling Key","3"});
			hashVS24KThybrid.Add(9,new	string[] {"Direct Station Signaling Key","4"});
			hashVS24KThybrid.Add(10,new		string[] {"Direct Station Signaling Key","5"});
			hashVS24KThybrid.Add(11,new		string[] {"Direct Station Signaling Key","6"});
			hashVS24KThybrid.Add(12,new		string[] {"Direct Station Signaling Key","9"});
			hashVS24KThybrid.Add(13, new	string[] {"Direct Station Signaling Key","10"});
			hashVS24KThybrid.Add(14, new	string[] {"Direct Station Signaling Key","11"});
			hashVS24KThybrid.Add(15, new	string[] {"Direct Station Signaling Key","12"});
			hashVS24KThybrid.Add(16, new	string[] {"Display Change Key","0"});
			hashVS24KThybrid.Add(17, new	string[] {"VM Access/Transfer","10"});
			hashVS24KThybrid.Add(18, new	string[] {"Night Change Key","0"});
			hashVS24KThybrid.Add(19, new	string[] {"Speed Dial (System) One-Touch Key","0"});
			hashVS24KThybrid.Add(20, new	string[] {"Speed Dial (System) One-Touch Key","1"});
			hashVS24KThybrid.Add(21, new	string[] {"Speed Dial (System) One-Touch Key","2"});
			hashVS24KThybrid.Add(22, new	string[] {"Speed Dial (System) One-Touch Key","3"});
			hashVS24KThybrid.Add(23, new	string[] {"Speed Dial (System) One-Touch Key","4"});
			hashVS24KThybrid.Add(24, new	string[] {"Speed Dial (System) One-Touch Key","5"});
			hashVS24KThybrid.Add(25, new	string[] {"Speaker Key","0"});
			hashVS24KThybrid.Add(26, new	string[] {"Transfer Key","0"});
			hashVS24KThybrid.Add(27, new	string[] {"Feature Operation Key","0"});
			hashVS24KThybrid.Add(28,new		string[] {"Hold/Do Not Disturb Key","0"});
			// Keys 129–136 form a range separate from 1–54. Adding them between 28 and 29 changes
			// only the order in which entries are inserted; lookups by key are unaffected.
			hashVS24KThybrid.Add(129, new	string[] {"Intercom Line termination Key","0"});
			hashVS24KThybrid.Add(130, new	string[] {"Speed Dial Key","0"});
			hashVS24KThybrid.Add(131, new	string[] {"E911 Display Clear","0"});
			hashVS24KThybrid.Add(132, new	string[] {"Conference/Barge-In Key","0"});
			hashVS24KThybrid.Add(133, new	string[] {"Mute Microphone Key","0"});
			hashVS24KThybrid.Add(134, new	string[] {"Forward Key","0"});
			hashVS24KThybrid.Add(135, new	string[] {"Paging All Call(Press Page) Key","0"});
			hashVS24KThybrid.Add(136, new	string[] {"Multiple Mail Box Key","0"});
			// Positions 29 through 54 all get the same {"None","0"} pair, so each of these
			// positions still has an entry when looked up.
			hashVS24KThybrid.Add(29,new		string[] {"None","0"});
			hashVS24KThybrid.Add(30,new		string[] {"None","0"});
			hashVS24KThybrid.Add(31,new		string[] {"None","0"});
			hashVS24KThybrid.Add(32,new		string[] {"None","0"});
			hashVS24KThybrid.Add(33,new		string[] {"None","0"});
			hashVS24KThybrid.Add(34,new		string[] {"None","0"});
			hashVS24KThybrid.Add(35,new		string[] {"None","0"});
			hashVS24KThybrid.Add(36,new		string[] {"None","0"});
			hashVS24KThybrid.Add(37,new		string[] {"None","0"});
			hashVS24KThybrid.Add(38,new		string[] {"None","0"});
			hashVS24KThybrid.Add(39,new		string[] {"None","0"});
			hashVS24KThybrid.Add(40,new		string[] {"None","0"});
			hashVS24KThybrid.Add(41,new		string[] {"None","0"});
			hashVS24KThybrid.Add(42,new		string[] {"None","0"});
			hashVS24KThybrid.Add(43,new		string[] {"None","0"});
			hashVS24KThybrid.Add(44,new		string[] {"None","0"});
			hashVS24KThybrid.Add(45,new		string[] {"None","0"});
			hashVS24KThybrid.Add(46,new		string[] {"None","0"});
			hashVS24KThybrid.Add(47,new		string[] {"None","0"});
			hashVS24KThybrid.Add(48,new		string[] {"None","0"});
			hashVS24KThybrid.Add(49,new		string[] {"None","0"});
			hashVS24KThybrid.Add(50,new		string[] {"None","0"});
			hashVS24KThybrid.Add(51,new		string[] {"None","0"});
			hashVS24KThybrid.Add(52,new		string[] {"None","0"});
			hashVS24KThybrid.Add(53,new		string[] {"None","0"});
			// Position 54 is the last entry in the 1–54 range; no entry is added for 55 through
			// 128.
			hashVS24KThybrid.Add(54,new		string[] {"None","0"});

		}
	}
}
