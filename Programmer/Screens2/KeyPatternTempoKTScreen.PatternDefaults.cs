/*
 * Fills six key-pattern tables with factory defaults, one table per pattern, by adding one entry
 * per key number from 1 to 94 into the class's own hash fields. Each value is a two-element string
 * array: the key's function name first, then its setting, which is "0" unless the function takes
 * one such as "OPT", "ALL", "47" or a line number. Every slot a pattern leaves empty gets
 * "None"/"0", so each table ends up with all 94 keys and no gaps. Keys 25 to 28 hold the same four
 * functions in every table built here, while the other assigned slots differ between patterns. The
 * tables start out empty, and the builders run once, from the entry method below.
 */
using System.Windows.Forms;

using Programmer.Controls;
using Programmer.Models;

namespace Programmer.Screens2
{
    public partial class KeyPatternTempoKTScreen : KeyPatternTemplateScreen
    {
        #region Default Patterns

        /// <summary>
        /// Runs the pattern builders in a fixed order, each filling only its own table. Each
        /// builder adds keys 1 to 94 exactly once, so running this again without clearing the
        /// tables would add keys that are already present.
        /// </summary>
        private void createPatternDefaults()
        {
            createEconomy();
            createStandardSquare();
            createStandardHybrid();
            createStandardACD();
            createExecutiveSquare();
            createExecutiveHybrid();
            createExecutiveACD();
        }

        /// <summary>
        /// Puts the feature keys in the lowest slots, 1 to 9, and leaves everything else empty
        /// except the fixed block at 25 to 28.
        /// </summary>
        private void createEconomy()
        {
            hashEconomy.Add(1, new string[2] { "Multiple Mail Box Key", "0" });
            hashEconomy.Add(2, new string[2] { "Intercom Line termination Key", "0" });
            hashEconomy.Add(3, new string[2] { "Call Park Key", "0" });
            hashEconomy.Add(4, new string[2] { "Speed Dial Key", "0" });
            hashEconomy.Add(5, new string[2] { "Last Number Redial", "0" });
            hashEconomy.Add(6, new string[2] { "Forward Key", "0" });
            hashEconomy.Add(7, new string[2] { "Conference/Barge-In Key", "0" });
            // Two consecutive keys share the same function and "OPT" setting, so the key number
            // alone tells these entries apart.
            hashEconomy.Add(8, new string[2] { "Trunk Group Key", "OPT" });
            hashEconomy.Add(9, new string[2] { "Trunk Group Key", "OPT" });
            // Fills 10 to 24 so that the run from 9 to the fixed block at 25 has no missing keys.
            for (int i = 10; i <= 24; i++) hashEconomy.Add(i, new string[2] { "None", "0" });
            hashEconomy.Add(25, new string[2] { "Speaker Key", "0" });
            hashEconomy.Add(26, new string[2] { "Transfer Key", "0" });
            hashEconomy.Add(27, new string[2] { "Feature Operation Key", "0" });
            hashEconomy.Add(28, new string[2] { "Hold/Quick Forward", "0" });
            // Covers 29 through 94, the full remaining range, so this pattern's highest key
            // matches the others at 94.
            for (int i = 29; i <= 94; i++) hashEconomy.Add(i, new string[2] { "None", "0" });
        }

        /// <summary>
        /// Lays out the standard pattern with four CO line keys. It differs from the standard
        /// hybrid layout only in slots 53 to 56.
        /// </summary>
        private void createStandardSquare()
        {
            hashStandardSquare.Add(1, new string[2] { "Intercom Line termination Key", "0" });

            for (int i = 2; i <= 8; i++) hashStandardSquare.Add(i, new string[2] { "None", "0" });

            // The paging key takes "ALL" as its setting rather than "0". The same pairing appears
            // in every standard and executive table here.
            hashStandardSquare.Add(9, new string[2] { "Paging Group Key", "ALL" });

            for (int i = 10; i <= 14; i++) hashStandardSquare.Add(i, new string[2] { "None", "0" });

            // The voice mail key carries the setting "47" wherever it appears in these tables. It
            // sits at 15 here, at 7 in the ACD layout and at 55 in the executive layouts.
            hashStandardSquare.Add(15, new string[2] { "VM Access/Transfer", "47" });
            hashStandardSquare.Add(16, new string[2] { "Last Number Redial", "0" });

            for (int i = 17; i <= 24; i++) hashStandardSquare.Add(i, new string[2] { "None", "0" });

            hashStandardSquare.Add(25, new string[2] { "Speaker Key", "0" });
            hashStandardSquare.Add(26, new string[2] { "Transfer Key", "0" });
            hashStandardSquare.Add(27, new string[2] { "Feature Operation Key", "0" });
            hashStandardSquare.Add(28, new string[2] { "Hold/Quick Forward", "0" });

            for (int i = 29; i <= 33; i++) hashStandardSquare.Add(i, new string[2] { "None", "0" });

            hashStandardSquare.Add(34, new string[2] { "Headset Control Key", "0" });

            for (int i = 35; i <= 37; i++) hashStandardSquare.Add(i, new string[2] { "None", "0" });

            hashStandardSquare.Add(38, new string[2] { "Forward Key", "0" });
            hashStandardSquare.Add(39, new string[2] { "Call Log Key", "0" });
            hashStandardSquare.Add(40, new string[2] { "Integrated Directory", "0" });
            hashStandardSquare.Add(41, new string[2] { "Conference/Barge-In Key", "0" });

            for (int i = 42; i <= 51; i++) hashStandardSquare.Add(i, new string[2] { "None", "0" });

            hashStandardSquare.Add(52, new string[2] { "Multiple Mail Box Key", "0" });
            // Each CO line key is tied to a specific line by its setting, numbered 1 to 4 across
            // slots 53 to 56, instead of a shared "OPT" value.
            hashStandardSquare.Add(53, new string[2] { "CO Line Key", "1" });
            hashStandardSquare.Add(54, new string[2] { "CO Line Key", "2" });
            hashStandardSquare.Add(55, new string[2] { "CO Line Key", "3" });
            hashStandardSquare.Add(56, new string[2] { "CO Line Key", "4" });

            // Tail filler from 57 to 94, which brings this table to the same 94-key length as the
            // rest.
            for (int i = 57; i <= 94; i++) hashStandardSquare.Add(i, new string[2] { "None", "0" });
        }


        /// <summary>
        /// Matches createStandardSquare through slot 52. From 53 to 56 it uses Call Park and three
        /// "OPT" trunk-group keys instead of the four numbered CO line keys.
        /// </summary>
        private void createStandardHybrid()
        {
            hashStandardHybrid.Add(1, new string[2] { "Intercom Line termination Key", "0" });

            for (int i = 2; i <= 8; i++) hashStandardHybrid.Add(i, new string[2] { "None", "0" });

            hashStandardHybrid.Add(9, new string[2] { "Paging Group Key", "ALL" });

            for (int i = 10; i <= 14; i++) hashStandardHybrid.Add(i, new string[2] { "None", "0" });

            hashStandardHybrid.Add(15, new string[2] { "VM Access/Transfer", "47" });
            hashStandardHybrid.Add(16, new string[2] { "Last Number Redial", "0" });

            for (int i = 17; i <= 24; i++) hashStandardHybrid.Add(i, new string[2] { "None", "0" });

            hashStandardHybrid.Add(25, new string[2] { "Speaker Key", "0" });
            hashStandardHybrid.Add(26, new string[2] { "Transfer Key", "0" });
            hashStandardHybrid.Add(27, new string[2] { "Feature Operation Key", "0" });
            hashStandardHybrid.Add(28, new string[2] { "Hold/Quick Forward", "0" });

            for (int i = 29; i <= 33; i++) hashStandardHybrid.Add(i, new string[2] { "None", "0" });

            hashStandardHybrid.Add(34, new string[2] { "Headset Control Key", "0" });

            for (int i = 35; i <= 37; i++) hashStandardHybrid.Add(i, new string[2] { "None", "0" });

            hashStandardHybrid.Add(38, new string[2] { "Forward Key", "0" });
            hashStandardHybrid.Add(39, new string[2] { "Call Log Key", "0" });
            hashStandardHybrid.Add(40, new string[2] { "Integrated Directory", "0" });
            hashStandardHybrid.Add(41, new string[2] { "Conference/Barge-In Key", "0" });

            for (int i = 42; i <= 51; i++) hashStandardHybrid.Add(i, new string[2] { "None", "0" });

            hashStandardHybrid.Add(52, new string[2] { "Multiple Mail Box Key", "0" });
            // Slots 53 to 56 are where the square and hybrid variants differ. For example, key 53
            // is "CO Line Key"/"1" in the square table and "Call Park Key"/"0" here.
            hashStandardHybrid.Add(53, new string[2] { "Call Park Key", "0" });
            hashStandardHybrid.Add(54, new string[2] { "Trunk Group Key", "OPT" });
            hashStandardHybrid.Add(55, new string[2] { "Trunk Group Key", "OPT" });
            hashStandardHybrid.Add(56, new string[2] { "Trunk Group Key", "OPT" });

            for (int i = 57; i <= 94; i++) hashStandardHybrid.Add(i, new string[2] { "None", "0" });
        }

        /// <summary>
        /// ACD variant of the standard layout. It moves voice mail, redial and headset into slots 7
        /// to 16 alongside the agent keys, and leaves 34 empty.
        /// </summary>
        private void createStandardACD()
        {
            hashStandardACD.Add(1, new string[2] { "Intercom Line termination Key", "0" });

            for (int i = 2; i <= 6; i++) hashStandardACD.Add(i, new string[2] { "None", "0" });

            // Slots 7 through 16 form one unbroken run of assigned keys, with 10 the only empty
            // one, so any insertion here must keep each key number unique.
            hashStandardACD.Add(7, new string[2] { "VM Access/Transfer", "47" });
            hashStandardACD.Add(8, new string[2] { "Last Number Redial", "0" });
            hashStandardACD.Add(9, new string[2] { "Paging Group Key", "ALL" });
            hashStandardACD.Add(10, new string[2] { "None", "0" });
            hashStandardACD.Add(11, new string[2] { "Flexible Qualify", "0" });
            hashStandardACD.Add(12, new string[2] { "Help (A)", "0" });
            hashStandardACD.Add(13, new string[2] { "Wrap-Up (A)", "0" });
            hashStandardACD.Add(14, new string[2] { "Not Available (A)", "0" });
            hashStandardACD.Add(15, new string[2] { "Agent Log In", "0" });
            hashStandardACD.Add(16, new string[2] { "Headset Control Key", "0" });

            for (int i = 17; i <= 24; i++) hashStandardACD.Add(i, new string[2] { "None", "0" });

            hashStandardACD.Add(25, new string[2] { "Speaker Key", "0" });
            hashStandardACD.Add(26, new string[2] { "Transfer Key", "0" });
            hashStandardACD.Add(27, new string[2] { "Feature Operation Key", "0" });
            hashStandardACD.Add(28, new string[2] { "Hold/Quick Forward", "0" });

            // One filler run covers 29 to 37 because the headset key, at 34 in the other standard
            // tables, has moved to 16 in this one.
            for (int i = 29; i <= 37; i++) hashStandardACD.Add(i, new string[2] { "None", "0" });

            hashStandardACD.Add(38, new string[2] { "Forward Key", "0" });
            hashStandardACD.Add(39, new string[2] { "Call Log Key", "0" });
            hashStandardACD.Add(40, new string[2] { "Integrated Directory", "0" });
            hashStandardACD.Add(41, new string[2] { "Conference/Barge-In Key", "0" });

            for (int i = 42; i <= 51; i++) hashStandardACD.Add(i, new string[2] { "None", "0" });

            hashStandardACD.Add(52, new string[2] { "Multiple Mail Box Key", "0" });
            hashStandardACD.Add(53, new string[2] { "Call Park Key", "0" });
            hashStandardACD.Add(54, new string[2] { "Trunk Group Key", "OPT" });
            hashStandardACD.Add(55, new string[2] { "Trunk Group Key", "OPT" });
            // The last assigned slot uses "ACD Group" with "ALL" where the hybrid layout has a
            // third trunk-group key. It is followed by the same 57 to 94 filler.
            hashStandardACD.Add(56, new string[2] { "ACD Group", "ALL" });

            for (int i = 57; i <= 94; i++) hashStandardACD.Add(i, new string[2] { "None", "0" });
        }

        /// <summary>
        /// Executive layout that leaves 1 to 24 empty and starts its assigned keys at 37, with
        /// intercom at the front of the 37 to 41 block. Paging, voice mail and redial come after,
        /// at 54 to 56.
        /// </summary>
        private void createExecutiveSquare()
        {
            for (int i = 1; i <= 24; i++) hashExecutiveSquare.Add(i, new string[2] { "None", "0" });

            hashExecutiveSquare.Add(25, new string[2] { "Speaker Key", "0" });
            hashExecutiveSquare.Add(26, new string[2] { "Transfer Key", "0" });
            hashExecutiveSquare.Add(27, new string[2] { "Feature Operation Key", "0" });
            hashExecutiveSquare.Add(28, new string[2] { "Hold/Quick Forward", "0" });

            for (int i = 29; i <= 36; i++) hashExecutiveSquare.Add(i, new string[2] { "None", "0" });

            // The 37 to 41 block here orders its keys as directory at 38 and forward at 40. The
            // executive hybrid table swaps those two.
            hashExecutiveSquare.Add(37, new string[2] { "Intercom Line termination Key", "0" });
            hashExecutiveSquare.Add(38, new string[2] { "Integrated Directory", "0" });
            hashExecutiveSquare.Add(39, new string[2] { "Call Log Key", "0" });
            hashExecutiveSquare.Add(40, new string[2] { "Forward Key", "0" });
            hashExecutiveSquare.Add(41, new string[2] { "Conference/Barge-In Key", "0" });

            for (int i = 42; i <= 51; i++) hashExecutiveSquare.Add(i, new string[2] { "None", "0" });

            hashExecutiveSquare.Add(52, new string[2] { "Multiple Mail Box Key", "0" });
            hashExecutiveSquare.Add(53, new string[2] { "Call Park Key", "0" });
            hashExecutiveSquare.Add(54, new string[2] { "Paging Group Key", "ALL" });
            hashExecutiveSquare.Add(55, new string[2] { "VM Access/Transfer", "47" });
            hashExecutiveSquare.Add(56, new string[2] { "Last Number Redial", "0" });

            for (int i = 57; i <= 94; i++) hashExecutiveSquare.Add(i, new string[2] { "None", "0" });
        }


        /// <summary>
        /// Same skeleton as createExecutiveSquare, with keys 38 and 40 swapped and a block of three
        /// "OPT" trunk-group keys added at 62 to 64.
        /// </summary>
        private void createExecutiveHybrid()
        {
            for (int i = 1; i <= 24; i++) hashExecutiveHybrid.Add(i, new string[2] { "None", "0" });

            hashExecutiveHybrid.Add(25, new string[2] { "Speaker Key", "0" });
            hashExecutiveHybrid.Add(26, new string[2] { "Transfer Key", "0" });
            hashExecutiveHybrid.Add(27, new string[2] { "Feature Operation Key", "0" });
            hashExecutiveHybrid.Add(28, new string[2] { "Hold/Quick Forward", "0" });

            for (int i = 29; i <= 36; i++) hashExecutiveHybrid.Add(i, new string[2] { "None", "0" });

            hashExecutiveHybrid.Add(37, new string[2] { "Intercom Line termination Key", "0" });
            hashExecutiveHybrid.Add(38, new string[2] { "Forward Key", "0" });
            hashExecutiveHybrid.Add(39, new string[2] { "Call Log Key", "0" });
            hashExecutiveHybrid.Add(40, new string[2] { "Integrated Directory", "0" });
            hashExecutiveHybrid.Add(41, new string[2] { "Conference/Barge-In Key", "0" });

            for (int i = 42; i <= 51; i++) hashExecutiveHybrid.Add(i, new string[2] { "None", "0" });

            hashExecutiveHybrid.Add(52, new string[2] { "Multiple Mail Box Key", "0" });
            hashExecutiveHybrid.Add(53, new string[2] { "Call Park Key", "0" });
            hashExecutiveHybrid.Add(54, new string[2] { "Paging Group Key", "ALL" });
            hashExecutiveHybrid.Add(55, new string[2] { "VM Access/Transfer", "47" });
            hashExecutiveHybrid.Add(56, new string[2] { "Last Number Redial", "0" });
            // The filler is split around 62 to 64 so that the trunk-group keys can sit in that
            // range. Together the two filler loops still cover every key from 57 to 94 except
            // those three.
            for (int i = 57; i <= 61; i++) hashExecutiveHybrid.Add(i, new string[2] { "None", "0" });
            hashExecutiveHybrid.Add(62, new string[2] { "Trunk Group Key", "OPT" });
            hashExecutiveHybrid.Add(63, new string[2] { "Trunk Group Key", "OPT" });
            hashExecutiveHybrid.Add(64, new string[2] { "Trunk Group Key", "OPT" });

            // Closes the table at 94, the same upper bound as every other table built here.
            for (int i = 65; i <= 94; i++) hashExecutiveHybrid.Add(i, new string[2] { "None", "0" });
        }

        #endregion

    }
}
