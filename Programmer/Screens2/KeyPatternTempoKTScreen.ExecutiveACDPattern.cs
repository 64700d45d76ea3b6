/*
 * Fills a per-screen table of default key assignments for one key pattern, keyed by position from
 * 1 to 94. Each entry pairs a display label with a second string value, and every unassigned
 * position gets the label "None" with "0".
 */
namespace Programmer.Screens2
{
	public partial class KeyPatternTempoKTScreen : KeyPatternTemplateScreen
	{
		/// <summary>
		/// Adds each key from 1 to 94 exactly once, in ascending order with no gaps, so any lookup
		/// in that range finds an entry; the method does not clear the table first.
		/// </summary>
		private void createExecutiveACD()
		{
			// The first 24 positions start out unassigned.
			for (int i=1; i<=24; i++)
				hashExecutiveACD.Add(i, new string[]{"None","0"});

			hashExecutiveACD.Add(25, new string[]{"Speaker Key","0"});
			hashExecutiveACD.Add(26, new string[]{"Transfer Key","0"});
			hashExecutiveACD.Add(27, new string[]{"Feature Operation Key","0"});
			hashExecutiveACD.Add(28, new string[]{"Hold/Quick Forward","0"});

			for (int i=29; i<=36; i++)
				hashExecutiveACD.Add(i, new string[]{"None","0"});

			hashExecutiveACD.Add(37, new string[]{"Intercom Line termination Key","0"});
			hashExecutiveACD.Add(38, new string[]{"Forward Key","0"});
			hashExecutiveACD.Add(39, new string[]{"Call Log Key","0"});
			hashExecutiveACD.Add(40, new string[]{"Integrated Directory","0"});
			hashExecutiveACD.Add(41, new string[]{"Conference/Barge-In Key","0"});
			hashExecutiveACD.Add(42, new string[]{"None","0"});
			// Positions 43 and 44 carry the same label and both use "OPT" rather than a number as
			// their second value.
			hashExecutiveACD.Add(43, new string[]{"Trunk Group Key","OPT"});
			hashExecutiveACD.Add(44, new string[]{"Trunk Group Key","OPT"});
			hashExecutiveACD.Add(45, new string[]{"None","0"});
			hashExecutiveACD.Add(46, new string[]{"None","0"});
			hashExecutiveACD.Add(47, new string[]{"None","0"});
			hashExecutiveACD.Add(48, new string[]{"Flexible Qualify","0"});
			// This is the only entry whose second value is "1".
			hashExecutiveACD.Add(49, new string[]{"Queued Call Indication","1"});
			hashExecutiveACD.Add(50, new string[]{"None","0"});
			hashExecutiveACD.Add(51, new string[]{"None","0"});
			hashExecutiveACD.Add(52, new string[]{"Multiple Mail Box Key","0"});
			hashExecutiveACD.Add(53, new string[]{"Call Park Key","0"});
			hashExecutiveACD.Add(54, new string[]{"Paging Group Key","ALL"});
			hashExecutiveACD.Add(55, new string[]{"VM Access/Transfer","47"});
			hashExecutiveACD.Add(56, new string[]{"Last Number Redial","0"});
			hashExecutiveACD.Add(57, new string[]{"None","0"});
			hashExecutiveACD.Add(58, new string[]{"None","0"});
			hashExecutiveACD.Add(59, new string[]{"ACD Group","ALL"});
			hashExecutiveACD.Add(60, new string[]{"Help (A)","0"});
			hashExecutiveACD.Add(61, new string[]{"Wrap-Up (A)","0"});
			hashExecutiveACD.Add(62, new string[]{"Not Available (A)","0"});
			hashExecutiveACD.Add(63, new string[]{"Agent Log In","0"});
			hashExecutiveACD.Add(64, new string[]{"Headset Control Key","0"});

			// Pads the range out to 94 so the table's size matches the full key count.
			for (int i=65; i<=94; i++)
				hashExecutiveACD.Add(i, new string[]{"None","0"});
		}
	}
}
