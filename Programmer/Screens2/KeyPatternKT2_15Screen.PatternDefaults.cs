/*
 * Fills the default key-pattern tables for this screen: each table maps a numeric key position to
 * a two-string array holding a function label and a second value, such as a line, group or slot
 * number, or "OPT". createPatternDefaults runs the table builders one after another, and each
 * builder adds its fixed rows to its own table with Add. The two builders here share one layout:
 * positions 1 to 28 hold the pattern-specific functions, 129 to 136 hold the same fixed function
 * keys in both, and 29 to 54 are filled with "None" rows. Positions 55 to 128 get no entry.
 */
using System.Windows.Forms;

namespace Programmer.Screens2
{
    public partial class KeyPatternKT2_15Screen : KeyPatternTemplateScreen
    {
        #region Pattern Defaults

        /// <summary>
        /// Runs the builders in order. create24KTDSSHybrid and create24KTDSSSquared each touch only
        /// their own table, so swapping those two calls changes nothing. As on the standard
        /// dictionary types, Add rejects a key that is already present, so this expects the tables
        /// not to hold these keys yet; running it a second time without clearing them would fail on
        /// the first repeated key.
        /// </summary>
        private void createPatternDefaults()
        {
            create24KTDSSHybrid();
            create24KTDSSSquared();
            create24KTStandAlone();
            createVS24KTHybrid();
        }

        /// <summary>
        /// Builds the hybrid pattern: trunk group, park and voice-mail keys first, then
        /// single-press features, then a block of twelve system speed-dial keys.
        /// </summary>
        private void create24KTDSSHybrid()
        {
            // Positions 1 to 3 share the same label and carry "OPT" instead of a number. Each row
            // is a separate new array, so changing one position's array later leaves the other two
            // untouched.
            hash24KTDSShybrid.Add(1, new string[] { "Trunk Group Key", "OPT" });
            hash24KTDSShybrid.Add(2, new string[] { "Trunk Group Key", "OPT" });
            hash24KTDSShybrid.Add(3, new string[] { "Trunk Group Key", "OPT" });
            // The two Group Park Keys carry consecutive values: position 4 gets "11" and position
            // 5 gets "12".
            hash24KTDSShybrid.Add(4, new string[] { "Group Park Key", "11" });
            hash24KTDSShybrid.Add(5, new string[] { "Group Park Key", "12" });
            // VM Access/Transfer carries "47" here at position 6. The squared table gives it the
            // same value at position 24, so a change to this value belongs in both tables.
            hash24KTDSShybrid.Add(6, new string[] { "VM Access/Transfer", "47" });
            hash24KTDSShybrid.Add(7, new string[] { "Last Number Redial", "0" });
            hash24KTDSShybrid.Add(8, new string[] { "Save/Redial Key", "0" });
            hash24KTDSShybrid.Add(9, new string[] { "Intercom Line Call Back Key", "0" });
            hash24KTDSShybrid.Add(10, new string[] { "Display Change Key", "0" });
            hash24KTDSShybrid.Add(11, new string[] { "Abandoned Call/CID at Trunk Group (Flexible)", "0" });
            hash24KTDSShybrid.Add(12, new string[] { "Abandon Call Delete", "0" });
            // Positions 13 to 24 form a run of one-touch speed-dial keys whose second value is the
            // position minus 13. For example, position 14 gives "1" and position 24 gives "11".
            // Inserting or moving a key inside this run means shifting the values so they stay
            // consecutive from "0".
            hash24KTDSShybrid.Add(13, new string[] { "Speed Dial (System) One-Touch Key", "0" });
            hash24KTDSShybrid.Add(14, new string[] { "Speed Dial (System) One-Touch Key", "1" });
            hash24KTDSShybrid.Add(15, new string[] { "Speed Dial (System) One-Touch Key", "2" });
            hash24KTDSShybrid.Add(16, new string[] { "Speed Dial (System) One-Touch Key", "3" });
            hash24KTDSShybrid.Add(17, new string[] { "Speed Dial (System) One-Touch Key", "4" });
            hash24KTDSShybrid.Add(18, new string[] { "Speed Dial (System) One-Touch Key", "5" });
            hash24KTDSShybrid.Add(19, new string[] { "Speed Dial (System) One-Touch Key", "6" });
            hash24KTDSShybrid.Add(20, new string[] { "Speed Dial (System) One-Touch Key", "7" });
            hash24KTDSShybrid.Add(21, new string[] { "Speed Dial (System) One-Touch Key", "8" });
            hash24KTDSShybrid.Add(22, new string[] { "Speed Dial (System) One-Touch Key", "9" });
            hash24KTDSShybrid.Add(23, new string[] { "Speed Dial (System) One-Touch Key", "10" });
            hash24KTDSShybrid.Add(24, new string[] { "Speed Dial (System) One-Touch Key", "11" });
            // Positions 25 to 28 and 129 to 136 are identical row for row to the squared table, so
            // editing one table without the other makes the two patterns drift apart at these
            // keys.
            hash24KTDSShybrid.Add(25, new string[] { "Speaker Key", "0" });
            hash24KTDSShybrid.Add(26, new string[] { "Transfer Key", "0" });
            hash24KTDSShybrid.Add(27, new string[] { "Feature Operation Key", "0" });
            hash24KTDSShybrid.Add(28, new string[] { "Hold/Do Not Disturb Key", "0" });
            // The 129 to 136 block is added before positions 29 to 54. Lookups go by key, so this
            // call order has no effect on what a position returns. Keys 55 to 128 are never added,
            // so a lookup for a position such as 60 finds no entry.
            hash24KTDSShybrid.Add(129, new string[] { "Intercom Line termination Key", "0" });
            hash24KTDSShybrid.Add(130, new string[] { "Speed Dial Key", "0" });
            hash24KTDSShybrid.Add(131, new string[] { "E911 Display Clear", "0" });
            hash24KTDSShybrid.Add(132, new string[] { "Conference/Barge-In Key", "0" });
            hash24KTDSShybrid.Add(133, new string[] { "Mute Microphone Key", "0" });
            hash24KTDSShybrid.Add(134, new string[] { "Forward Key", "0" });
            hash24KTDSShybrid.Add(135, new string[] { "Paging All Call(Press Page) Key", "0" });
            hash24KTDSShybrid.Add(136, new string[] { "Multiple Mail Box Key", "0" });
            // Positions 29 to 54 are filler: 26 rows, each labelled "None" with value "0". With 1
            // to 28 and 129 to 136, the table ends up with 62 entries.
            hash24KTDSShybrid.Add(29, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(30, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(31, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(32, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(33, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(34, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(35, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(36, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(37, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(38, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(39, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(40, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(41, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(42, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(43, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(44, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(45, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(46, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(47, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(48, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(49, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(50, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(51, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(52, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(53, new string[] { "None", "0" });
            hash24KTDSShybrid.Add(54, new string[] { "None", "0" });
        }

        /// <summary>
        /// Builds the squared pattern. Its first twelve positions are line keys, the speed-dial run
        /// shrinks to six keys, and the features that the hybrid pattern places near the front move
        /// to positions 19 to 24.
        /// </summary>
        private void create24KTDSSSquared()
        {
            // For positions 1 to 12, each CO Line Key's second value equals its position. For
            // example, position 7 gives "7", so the line numbers run 1 to 12 with no gaps.
            hash24KTDSSSquared.Add(1, new string[] { "CO Line Key", "1" });
            hash24KTDSSSquared.Add(2, new string[] { "CO Line Key", "2" });
            hash24KTDSSSquared.Add(3, new string[] { "CO Line Key", "3" });
            hash24KTDSSSquared.Add(4, new string[] { "CO Line Key", "4" });
            hash24KTDSSSquared.Add(5, new string[] { "CO Line Key", "5" });
            hash24KTDSSSquared.Add(6, new string[] { "CO Line Key", "6" });
            hash24KTDSSSquared.Add(7, new string[] { "CO Line Key", "7" });
            hash24KTDSSSquared.Add(8, new string[] { "CO Line Key", "8" });
            hash24KTDSSSquared.Add(9, new string[] { "CO Line Key", "9" });
            hash24KTDSSSquared.Add(10, new string[] { "CO Line Key", "10" });
            hash24KTDSSSquared.Add(11, new string[] { "CO Line Key", "11" });
            hash24KTDSSSquared.Add(12, new string[] { "CO Line Key", "12" });
            // The speed-dial run here covers positions 13 to 18. The value is still the position
            // minus 13, giving "0" to "5", half the twelve slots of the hybrid pattern.
            hash24KTDSSSquared.Add(13, new string[] { "Speed Dial (System) One-Touch Key", "0" });
            hash24KTDSSSquared.Add(14, new string[] { "Speed Dial (System) One-Touch Key", "1" });
            hash24KTDSSSquared.Add(15, new string[] { "Speed Dial (System) One-Touch Key", "2" });
            hash24KTDSSSquared.Add(16, new string[] { "Speed Dial (System) One-Touch Key", "3" });
            hash24KTDSSSquared.Add(17, new string[] { "Speed Dial (System) One-Touch Key", "4" });
            hash24KTDSSSquared.Add(18, new string[] { "Speed Dial (System) One-Touch Key", "5" });
            // These six features hold the same labels and values as in the hybrid table, only at
            // new positions. For example, Last Number Redial moves from position 7 there to 19
            // here. Save/Redial Key has no place in this pattern.
            hash24KTDSSSquared.Add(19, new string[] { "Last Number Redial", "0" });
            hash24KTDSSSquared.Add(20, new string[] { "Intercom Line Call Back Key", "0" });
            hash24KTDSSSquared.Add(21, new string[] { "Abandoned Call/CID at Trunk Group (Flexible)", "0" });
            hash24KTDSSSquared.Add(22, new string[] { "Abandon Call Delete", "0" });
            hash24KTDSSSquared.Add(23, new string[] { "Display Change Key", "0" });
            hash24KTDSSSquared.Add(24, new string[] { "VM Access/Transfer", "47" });
            hash24KTDSSSquared.Add(25, new string[] { "Speaker Key", "0" });
            hash24KTDSSSquared.Add(26, new string[] { "Transfer Key", "0" });
            hash24KTDSSSquared.Add(27, new string[] { "Feature Operation Key", "0" });
            hash24KTDSSSquared.Add(28, new string[] { "Hold/Do Not Disturb Key", "0" });
            // Same fixed block as the hybrid table, with identical labels and values. It leaves
            // keys 55 to 128 without entries here too.
            hash24KTDSSSquared.Add(129, new string[] { "Intercom Line termination Key", "0" });
            hash24KTDSSSquared.Add(130, new string[] { "Speed Dial Key", "0" });
            hash24KTDSSSquared.Add(131, new string[] { "E911 Display Clear", "0" });
            hash24KTDSSSquared.Add(132, new string[] { "Conference/Barge-In Key", "0" });
            hash24KTDSSSquared.Add(133, new string[] { "Mute Microphone Key", "0" });
            hash24KTDSSSquared.Add(134, new string[] { "Forward Key", "0" });
            hash24KTDSSSquared.Add(135, new string[] { "Paging All Call(Press Page) Key", "0" });
            hash24KTDSSSquared.Add(136, new string[] { "Multiple Mail Box Key", "0" });
            // Filler rows for 29 to 54 match the hybrid table, so both tables hold the same 62
            // keys and differ only in the contents of positions 1 to 24.
            hash24KTDSSSquared.Add(29, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(30, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(31, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(32, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(33, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(34, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(35, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(36, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(37, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(38, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(39, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(40, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(41, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(42, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(43, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(44, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(45, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(46, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(47, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(48, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(49, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(50, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(51, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(52, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(53, new string[] { "None", "0" });
            hash24KTDSSSquared.Add(54, new string[] { "None", "0" });
        }
        #endregion
    }
}
