#region Using directives

using System.IO;
using System.Windows.Forms;

using Pelbetro.Data;
using Pelbetro.Metadata;

using Programmer.Controls;
using FENROREX.Primitives;
using Programmer.Branding;



#endregion

namespace Programmer.Screens2
{
	public partial class KeyPatternTempoKT_15Screen : KeyPatternTemplateScreen
	{
		#region Square StandAlone Private Methods

		/// <summary>
		/// Fills hashExecutiveSquare with the standalone layout, one entry per key number from 1 to
		/// 536, each a two-element array of function name and setting value. Calling it twice
		/// without clearing the table throws, since Add rejects a key that already exists.
		/// </summary>
		private void createExecutiveSquare()
		{
			//K1~K24	None 0
			int iCounter ;
			for (iCounter = 1 ; iCounter <= 24 ; iCounter++)
			{
				hashExecutiveSquare.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K25	Speaker Key
			hashExecutiveSquare.Add(25, new string[]{"Speaker Key", "0"});
			
			//K26	Transfer Key
			hashExecutiveSquare.Add(26, new string[]{"Transfer Key", "0"});
			
			//K27	Feature Operation Key
			hashExecutiveSquare.Add(27, new string[]{"Feature Operation Key", "0"});
			
			//K28	Hold/Quick Forward
			hashExecutiveSquare.Add(28, new string[]{"Hold/Quick Forward", "0"});
			
			//K29~K36	None 0
			for (iCounter = 29 ; iCounter <= 36 ; iCounter++)
			{
				hashExecutiveSquare.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K37	Intercom Line(termination)
			hashExecutiveSquare.Add(37, new string[]{"Intercom Line termination Key", "0"});
			
			//K38	Integrated Directory
			hashExecutiveSquare.Add(38, new string[]{"Integrated Directory", "0"});
			
			//K39	Call Log Key
			hashExecutiveSquare.Add(39, new string[]{"Call Log Key", "0"});
			
			//K40	Forward Key
			hashExecutiveSquare.Add(40, new string[]{"Forward Key", "0"});
			
			//K41	Conference/Barge-In
			hashExecutiveSquare.Add(41, new string[]{"Conference/Barge-In Key", "0"});
			
			//K42~K49	CO Line Key 1~8
			for (iCounter = 42 ; iCounter <= 49 ; iCounter++)
			{
				// The setting is the CO line number, counted from 1: key 42 gives "1" and key 49
				// gives "8".
				hashExecutiveSquare.Add(iCounter, new string[]{"CO Line Key", (iCounter - 41).ToString()});
			}
			
			//K50~K51	None 0
			for (iCounter = 50 ; iCounter <= 51 ; iCounter++)
			{
				hashExecutiveSquare.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K52	Multiple Mail Box Key
			hashExecutiveSquare.Add(52, new string[]{"Multiple Mail Box Key", "0"});
			
			//K53	Call Park
			hashExecutiveSquare.Add(53, new string[]{"Call Park Key", "0"});
			
			//K54	Flash Key (Long)
			hashExecutiveSquare.Add(54, new string[]{"Flash Key (Long)", "0"});
			
			//K55 	Paging Group Key
			hashExecutiveSquare.Add(55, new string[]{"Paging Group Key", "ALL"});
			
			//K56	Last Number Redial
			hashExecutiveSquare.Add(56, new string[]{"Last Number Redial", "0"});
			
			//K57	Voice/Tone Switching Key
			hashExecutiveSquare.Add(57, new string[]{"Voice/Tone Switching Key", "0"});
			
			//K58	Auto Repeat Dialing Key
			hashExecutiveSquare.Add(58, new string[]{"Auto Repeat Dialing Key", "0"});
			
			//K59	Abandoned Call/CID at Trunk Group
			hashExecutiveSquare.Add(59, new string[]{"Abandoned Call/CID at Trunk Group (Flexible)", "0"});
			
			//K60	Abandon Call Delete
			hashExecutiveSquare.Add(60, new string[]{"Abandon Call Delete", "0"});
			
			//K61	Virtual Key (VM Access/Transfer)
			hashExecutiveSquare.Add(61, new string[]{"VM Access/Transfer", "47"});
			
			//K62	E911 Display Clear
			hashExecutiveSquare.Add(62, new string[]{"E911 Display Clear", "0"});
			
			//K63	Night Change Key
			hashExecutiveSquare.Add(63, new string[]{"Night Change Key", "0"});
			
			//K64	Headset Control Key
			hashExecutiveSquare.Add(64, new string[]{"Headset Control Key", "0"});
			
			//K65~K66	None 0
			for (iCounter = 65 ; iCounter <= 66 ; iCounter++)
			{
				hashExecutiveSquare.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K67~K79	Direct Station Signaling Key 1~13
			for (iCounter = 67 ; iCounter <= 79 ; iCounter++)
			{
				// The setting counts from 1 at key 67, so key 67 gives "1" and key 79 gives "13".
				hashExecutiveSquare.Add(iCounter, new string[]{"Direct Station Signaling Key", (iCounter - 67 + 1 ).ToString()});
			}	
			
			//K80~K81	None 0
			for (iCounter = 80 ; iCounter <= 81 ; iCounter++)
			{
				hashExecutiveSquare.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K82~K94	Speed Dial (System) One-Touch Key 1~13
			for (iCounter = 82 ; iCounter <= 94 ; iCounter++)
			{
				// The setting counts from 1 at key 82, so key 82 gives "1" and key 94 gives "13".
				hashExecutiveSquare.Add(iCounter, new string[]{"Speed Dial (System) One-Touch Key", (iCounter - 82 + 1 ).ToString()});
			}
			
			//K95~K536	None 0
			for (iCounter = 95 ; iCounter <= 536 ; iCounter++)
			{
				// Every key up to 536 gets an entry, so a lookup on any key in that range finds a
				// value. Shortening this range leaves the upper keys without an entry.
				hashExecutiveSquare.Add(iCounter, new string[]{"None", "0"});
			}
		}

		#endregion Square StandAlone Private Methods
		
		#region Hybrid Square Private Methods

		/// <summary>
		/// Fills hashExecutiveHybrid with the hybrid layout. It matches the standalone layout
		/// except for keys 42 to 49, where trunk group, group park and busy override keys take the
		/// place of the eight CO line keys. Like the standalone method, a second call without
		/// clearing the table throws on the first duplicate key.
		/// </summary>
		private void createExecutiveHybrid()
		{
			//K1~K24	None 0
			int iCounter ;
			for (iCounter = 1 ; iCounter <= 24 ; iCounter++)
			{
				hashExecutiveHybrid.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K25	Speaker Key
			hashExecutiveHybrid.Add(25, new string[]{"Speaker Key", "0"});
			
			//K26	Transfer Key
			hashExecutiveHybrid.Add(26, new string[]{"Transfer Key", "0"});
			
			//K27	Feature Operation Key
			hashExecutiveHybrid.Add(27, new string[]{"Feature Operation Key", "0"});
			
			//K28	Hold/Quick Forward
			hashExecutiveHybrid.Add(28, new string[]{"Hold/Quick Forward", "0"});
			
			//K29~K36	None 0
			for (iCounter = 29 ; iCounter <= 36 ; iCounter++)
			{
				hashExecutiveHybrid.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K37	Intercom Line(termination)
			hashExecutiveHybrid.Add(37, new string[]{"Intercom Line termination Key", "0"});
			
			//K38	Integrated Directory
			hashExecutiveHybrid.Add(38, new string[]{"Integrated Directory", "0"});
			
			//K39	Call Log Key
			hashExecutiveHybrid.Add(39, new string[]{"Call Log Key", "0"});
			
			//K40	Forward Key
			hashExecutiveHybrid.Add(40, new string[]{"Forward Key", "0"});
			
			//K41	Conference/Barge-In
			hashExecutiveHybrid.Add(41, new string[]{"Conference/Barge-In Key", "0"});
			
			//K42~K45 Trunk Group Key
			for (iCounter = 42 ; iCounter <= 45 ; iCounter++)
			{
				// All four trunk group keys share the same setting "OPT" rather than a running
				// number.
				hashExecutiveHybrid.Add(iCounter, new string[]{"Trunk Group Key", "OPT"});
			}
			
			//K46~K48	Group Park Key 	11~13
			for (iCounter = 46 ; iCounter <= 48 ; iCounter++)
			{
				// The park group numbers start at 11, not 1: key 46 gives "11" and key 48 gives
				// "13".
				hashExecutiveHybrid.Add(iCounter, new string[]{"Group Park Key", (iCounter - 46 + 11 ).ToString()});
			}
			
			//K49	Busy Override Key
			hashExecutiveHybrid.Add(49, new string[]{"Busy Override Key", "0"});
			
			//K50~K51	None 0
			for (iCounter = 50 ; iCounter <= 51 ; iCounter++)
			{
				hashExecutiveHybrid.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K52	Multiple Mail Box Key
			hashExecutiveHybrid.Add(52, new string[]{"Multiple Mail Box Key", "0"});
			
			//K53	Call Park
			hashExecutiveHybrid.Add(53, new string[]{"Call Park Key", "0"});
			
			//K54	Flash Key (Long)
			hashExecutiveHybrid.Add(54, new string[]{"Flash Key (Long)", "0"});
			
			//K55 	Paging Group Key
			hashExecutiveHybrid.Add(55, new string[]{"Paging Group Key", "ALL"});
			
			//K56	Last Number Redial
			hashExecutiveHybrid.Add(56, new string[]{"Last Number Redial", "0"});
			
			//K57	Voice/Tone Switching Key
			hashExecutiveHybrid.Add(57, new string[]{"Voice/Tone Switching Key", "0"});
			
			//K58	Auto Repeat Dialing Key
			hashExecutiveHybrid.Add(58, new string[]{"Auto Repeat Dialing Key", "0"});
			
			//K59	Abandoned Call/CID at Trunk Group
			hashExecutiveHybrid.Add(59, new string[]{"Abandoned Call/CID at Trunk Group (Flexible)", "0"});
			
			//K60	Abandon Call Delete
			hashExecutiveHybrid.Add(60, new string[]{"Abandon Call Delete", "0"});
			
			//K61	Virtual Key (VM Access/Transfer)
			hashExecutiveHybrid.Add(61, new string[]{"VM Access/Transfer", "47"});
			
			//K62	E911 Display Clear
			hashExecutiveHybrid.Add(62, new string[]{"E911 Display Clear", "0"});
			
			//K63	Night Change Key
			hashExecutiveHybrid.Add(63, new string[]{"Night Change Key", "0"});
			
			//K64	Headset Control Key
			hashExecutiveHybrid.Add(64, new string[]{"Headset Control Key", "0"});
			
			//K65~K66	None 0
			for (iCounter = 65 ; iCounter <= 66 ; iCounter++)
			{
				hashExecutiveHybrid.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K67~K79	Direct Station Signaling Key 1~13
			for (iCounter = 67 ; iCounter <= 79 ; iCounter++)
			{
				// Same numbering as the standalone layout: key 67 gives "1" and key 79 gives "13".
				hashExecutiveHybrid.Add(iCounter, new string[]{"Direct Station Signaling Key", (iCounter - 67 + 1).ToString()});
			}	
			
			//K80~K81	None 0
			for (iCounter = 80 ; iCounter <= 81 ; iCounter++)
			{
				hashExecutiveHybrid.Add(iCounter, new string[]{"None", "0"});
			}
			
			//K82~K94	Speed Dial (System) One-Touch Key 1~13
			for (iCounter = 82 ; iCounter <= 94 ; iCounter++)
			{
				// Same numbering as the standalone layout: key 82 gives "1" and key 94 gives "13".
				hashExecutiveHybrid.Add(iCounter, new string[]{"Speed Dial (System) One-Touch Key", (iCounter - 82 + 1 ).ToString()});
			}
			
			//K95~K536	None 0
			for (iCounter = 95 ; iCounter <= 536 ; iCounter++)
			{
				// Both layouts cover the same keys from 1 to 536, so each key number has an entry
				// in either mode.
				hashExecutiveHybrid.Add(iCounter, new string[]{"None", "0"});
			}
		}

		#endregion Hybrid Square Private Methods
	}
}
