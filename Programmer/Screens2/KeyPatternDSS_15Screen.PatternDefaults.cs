/*
 * Fills hashDSS with a default key pattern in which each key number maps to a two-element array
 * holding a function name and a parameter value, such as a station number or a paging group.
 * createPatternDefaults only forwards to createDSS.
 */
namespace Programmer.Screens2
{
	public partial class KeyPatternDSS_15Screen : Programmer.Screens2.KeyPatternTemplateScreen
	{
		private void createPatternDefaults()
		{
			createDSS();
		}

		private void createDSS()
		{
			// Keys 49 and 59 share the same function name and differ only by the second field, "1"
			// or "2".
			hashDSS.Add(49, new string[2] {"Screen 1/Screen 2 Toggle", "1"});
			hashDSS.Add(50, new string[2] {"Group Night Transfer Key", "0"});
			hashDSS.Add(51, new string[2] {"Clock Adjustment Key", "0"});
			hashDSS.Add(52, new string[2] {"Call Swap Key", "0"});
			hashDSS.Add(53, new string[2] {"Headset Control Key", "0"});
			hashDSS.Add(54, new string[2] {"Call Park Key", "0"});
			hashDSS.Add(55, new string[2] {"Trunk/Trunk Group Access Control Key", "0"});
			hashDSS.Add(56, new string[2] {"Busy Override Key", "0"});
			hashDSS.Add(57, new string[2] {"Paging Group Key", "ALL"});
			hashDSS.Add(58, new string[2] {"Attendant Answering Key", "0"});
			hashDSS.Add(59, new string[2] {"Screen 1/Screen 2 Toggle", "2"});
			hashDSS.Add(60, new string[2] {"Night Change Key", "0"});
			hashDSS.Add(61, new string[2] {"Programming Key", "0"});
			hashDSS.Add(62, new string[2] {"Silent Key", "0"});
			hashDSS.Add(63, new string[2] {"Operator Call Termination Key", "0"});
			hashDSS.Add(64, new string[2] {"Call Park Pick-Up Key", "0"});
			hashDSS.Add(65, new string[2] {"Message Wait Control Key", "0"});
			hashDSS.Add(66, new string[2] {"Recall Termination Key", "0"});
			hashDSS.Add(67, new string[2] {"Release Key", "0"});
			hashDSS.Add(68, new string[2] {"Connect Key", "0"});
			// The value is the station number, counted from 3, so key 137 gets "3" and key 176
			// gets "42". Keys 69 to 136 get no entry.
			for(int i=137, v=3;i<=176;i++, v++)
				hashDSS.Add(i, new string[2] {"Direct Station Signaling Key", v.ToString()});
			hashDSS.Add(177, new string[2] {"Hunt Group Key", "47"});
			// Keys 178 to 183 get fixed message numbers "0" to "5".
			for(int i=178, v=0;i<=183;i++, v++)
				hashDSS.Add(i, new string[2] {"Text Message Key (Fixed)", v.ToString()});
			hashDSS.Add(184, new string[2] {"Forced Release Key", "0"});
			hashDSS.Add(185, new string[2] {"Direct Call Pick-Up Key", "0"});
			hashDSS.Add(186, new string[2] {"External Group Pick-Up Key", "0"});
			// Station numbering resumes at 43, right after the first loop's last value of 42, so
			// key 187 gets "43" and key 336 gets "192".
			for(int i=187, v=43;i<=336;i++, v++)
				hashDSS.Add(i, new string[2] {"Direct Station Signaling Key", v.ToString()});
			// Keys 337 to 340 are added as "None" with value "0".
			for(int i=337;i<=340;i++)
				hashDSS.Add(i, new string[2] {"None", "0"});
		}
	}
}
