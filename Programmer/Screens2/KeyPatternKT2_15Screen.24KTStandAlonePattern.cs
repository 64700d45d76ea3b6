/*
 * Fills the hash24KTStandAlone collection with a fixed table that maps integer keys to two-string
 * entries: a label at index 0 and a short second string at index 1. The single method only adds
 * entries; it reads nothing and returns nothing, and it needs the field to already refer to a
 * collection when it runs. The table ends up with 476 entries. Thirty-six carry a named label
 * (keys 1 to 28 and 129 to 136). The other 440 carry the label "None" with second string "0" (keys
 * 29 to 68 and 137 to 536), and no key from 69 to 128 is ever added.
 */
namespace Programmer.Screens2 {
    public partial class KeyPatternKT2_15Screen : KeyPatternTemplateScreen {
        /// <summary>
        /// Builds the table with one Add call per key, each passing a freshly allocated two-element
        /// string array. If hash24KTStandAlone is null when this runs, the first Add throws
        /// NullReferenceException and no entry is stored. Every call adds and none replaces, so a
        /// second run on the same collection would offer all 476 keys again. A collection that
        /// keeps one value per key cannot hold both copies, so clear or recreate the field before
        /// rebuilding the table.
        /// </summary>
        private void create24KTStandAlone() {
            // Keys 1 and 2 are the only entries whose second string is not made of digits ("OPT").
            // Any reader that converts index 1 to a number must treat these two keys separately,
            // or the conversion of "OPT" will not yield a number.
            this.hash24KTStandAlone.Add(1, new string[2] {
        "Trunk Group Key",
        "OPT"
      });
            // Key 2 repeats key 1's label and second string exactly, but in a separate array. Two
            // different keys can therefore map to equal content, so searching the table by label
            // or by second string cannot recover a unique key. Editing one of these arrays after
            // retrieval does not change the other.
            this.hash24KTStandAlone.Add(2, new string[2] {
        "Trunk Group Key",
        "OPT"
      });
            // Keys 3 and 4 share the label "Group Park Key" and differ only in the second string,
            // "11" and "12". Here the second string equals the key plus 8: key 3 gives 3 + 8 = 11
            // and key 4 gives 4 + 8 = 12. That relation holds only for this pair and is not a rule
            // across the table.
            this.hash24KTStandAlone.Add(3, new string[2] {
        "Group Park Key",
        "11"
      });
            // Any edit to the second string of key 3 or key 4 should keep the two values distinct,
            // since the label alone does not tell these entries apart.
            this.hash24KTStandAlone.Add(4, new string[2] {
        "Group Park Key",
        "12"
      });
            // Key 5's second string is "0", the same value every "None" entry uses. A second
            // string of "0" therefore does not by itself mark an entry as unassigned; only the
            // label distinguishes key 5 from the filler entries further down.
            this.hash24KTStandAlone.Add(5, new string[2] {
        "Call Park Key",
        "0"
      });
            // Key 6's second string "47" also appears at key 19, under a different label. The
            // second string alone does not identify an entry, so any lookup that has to tell keys
            // 6 and 19 apart must also compare the label.
            this.hash24KTStandAlone.Add(6, new string[2] {
        "VM Access/Transfer",
        "47"
      });
            // Starts a run of twelve entries, keys 7 through 18, all labelled "Direct Station
            // Signaling Key". In this run the second string is the key minus 4: key 7 gives "3"
            // and key 18 gives "14". Inserting or removing a key inside the run breaks that
            // correspondence for every key after it.
            this.hash24KTStandAlone.Add(7, new string[2] {
        "Direct Station Signaling Key",
        "3"
      });
            // Key 8 gives 8 − 4 = 4, matching the second string "4". The values step by one with
            // the key, so no second string is skipped or repeated within the run.
            this.hash24KTStandAlone.Add(8, new string[2] {
        "Direct Station Signaling Key",
        "4"
      });
            this.hash24KTStandAlone.Add(9, new string[2] {
        "Direct Station Signaling Key",
        "5"
      });
            this.hash24KTStandAlone.Add(10, new string[2] {
        "Direct Station Signaling Key",
        "6"
      });
            // Key 11 maps to "7", the midpoint of the run. These second strings are single digits
            // up to key 13 ("9"), and from key 14 onward they are two characters long. Code that
            // assumes a fixed width for index 1 must allow for both lengths.
            this.hash24KTStandAlone.Add(11, new string[2] {
        "Direct Station Signaling Key",
        "7"
      });
            this.hash24KTStandAlone.Add(12, new string[2] {
        "Direct Station Signaling Key",
        "8"
      });
            this.hash24KTStandAlone.Add(13, new string[2] {
        "Direct Station Signaling Key",
        "9"
      });
            // Key 14 gives 14 − 4 = 10, the first two-digit second string in the run.
            this.hash24KTStandAlone.Add(14, new string[2] {
        "Direct Station Signaling Key",
        "10"
      });
            this.hash24KTStandAlone.Add(15, new string[2] {
        "Direct Station Signaling Key",
        "11"
      });
            this.hash24KTStandAlone.Add(16, new string[2] {
        "Direct Station Signaling Key",
        "12"
      });
            // Key 17 gives 17 − 4 = 13. Only one more entry follows in this run.
            this.hash24KTStandAlone.Add(17, new string[2] {
        "Direct Station Signaling Key",
        "13"
      });
            // Key 18 closes the twelve-entry run with 18 − 4 = 14. From here to the end of the
            // table no second string is larger than "47", and the next larger value in the table
            // after "14" is "47" at key 19.
            this.hash24KTStandAlone.Add(18, new string[2] {
        "Direct Station Signaling Key",
        "14"
      });
            // Key 19 is the only "Hunt Group Key" entry. It reuses "47" from key 6, so any change
            // that relies on "47" must consider both keys.
            this.hash24KTStandAlone.Add(19, new string[2] {
        "Hunt Group Key",
        "47"
      });
            // Starts a four-entry run, keys 20 through 23, labelled "Speed Dial (System) One-Touch
            // Key". Here the second string is the key minus 20: key 20 gives "0", key 21 gives
            // "1", and so on.
            this.hash24KTStandAlone.Add(20, new string[2] {
        "Speed Dial (System) One-Touch Key",
        "0"
      });
            // Key 21 gives 21 − 20 = 1. Like key 5, key 20 above carries second string "0" without
            // being a filler entry.
            this.hash24KTStandAlone.Add(21, new string[2] {
        "Speed Dial (System) One-Touch Key",
        "1"
      });
            this.hash24KTStandAlone.Add(22, new string[2] {
        "Speed Dial (System) One-Touch Key",
        "2"
      });
            // Key 23 gives 23 − 20 = 3, closing the run. Adding a fifth entry of this kind would
            // need key 24, which is already taken by the next entry, so the run cannot grow in
            // place without renumbering.
            this.hash24KTStandAlone.Add(23, new string[2] {
        "Speed Dial (System) One-Touch Key",
        "3"
      });
            // Keys 24 through 28 each carry a label used nowhere else in the table, all with
            // second string "0". For these five entries the label is the only field that tells
            // them apart.
            this.hash24KTStandAlone.Add(24, new string[2] {
        "Night Change Key",
        "0"
      });
            // Key 25 follows the same shape as key 24: a unique label with "0" at index 1.
            this.hash24KTStandAlone.Add(25, new string[2] {
        "Speaker Key",
        "0"
      });
            this.hash24KTStandAlone.Add(26, new string[2] {
        "Transfer Key",
        "0"
      });
            // Key 27 is one of the five single-label entries between 24 and 28. Its second string
            // "0" matches the filler entries, so only the label separates it from them.
            this.hash24KTStandAlone.Add(27, new string[2] {
        "Feature Operation Key",
        "0"
      });
            // Key 28 ends the first contiguous block of named keys, 1 through 28. The next key
            // added is 129, not 29; keys 29 to 68 are added later as filler.
            this.hash24KTStandAlone.Add(28, new string[2] {
        "Hold/Do Not Disturb Key",
        "0"
      });
            // 0x81 is hexadecimal for 129. The hex and decimal literals in this method are all
            // plain int values, so 0x81 and 129 are the same key. Keys 129 through 136 form the
            // second and last block of named entries. They are added before the filler keys 29 to
            // 68 even though they are numerically larger.
            this.hash24KTStandAlone.Add(0x81, new string[2] {
        "Intercom Line termination Key",
        "0"
      });
            // 130 is written in decimal where its neighbours are hexadecimal; it equals 0x82 and
            // continues the block 129, 130, 131 without a gap. Every key that is a multiple of ten
            // appears in decimal in this method, and all others appear in hex, except the first 28
            // keys.
            this.hash24KTStandAlone.Add(130, new string[2] {
        "Speed Dial Key",
        "0"
      });
            // 0x83 is 131, the third key of the named block 129 to 136. Its label holds a
            // slash-free phrase, unlike several neighbours that contain "/" or parentheses. Labels
            // are stored verbatim, so any text processing on index 0 must accept those characters.
            this.hash24KTStandAlone.Add(0x83, new string[2] {
        "E911 Display Clear",
        "0"
      });
            this.hash24KTStandAlone.Add(0x84, new string[2] {
        "Conference/Barge-In Key",
        "0"
      });
            // 0x85 is 133. Keys 132 to 134 keep the pattern of a distinct label with second string
            // "0".
            this.hash24KTStandAlone.Add(0x85, new string[2] {
        "Mute Microphone Key",
        "0"
      });
            this.hash24KTStandAlone.Add(0x86, new string[2] {
        "Forward Key",
        "0"
      });
            // 0x87 is 135. This label contains parentheses with no space before the opening one;
            // the table keeps such text exactly as written.
            this.hash24KTStandAlone.Add(0x87, new string[2] {
        "Paging All Call(Press Page) Key",
        "0"
      });
            // 0x88 is 136, the last named entry. With keys 1 to 28 and 129 to 136 this makes 28 +
            // 8 = 36 named entries, and every entry after this line is labelled "None" with second
            // string "0".
            this.hash24KTStandAlone.Add(0x88, new string[2] {
        "Multiple Mail Box Key",
        "0"
      });
            // 0x1d is 29, the first filler key. Filler keys 29 through 68 follow in ascending
            // order with no gaps, 68 − 29 + 1 = 40 entries in all, each with its own new array
            // holding "None" and "0".
            this.hash24KTStandAlone.Add(0x1d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(30, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x20, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x21, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x22, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x23, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x24, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x25, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x26, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x27, new string[2] {
        "None",
        "0"
      });
            // 40 in decimal, the twelfth filler key after 29. Every filler array is a separate
            // allocation, so a caller that changes index 0 of one filler entry changes only that
            // key.
            this.hash24KTStandAlone.Add(40, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x29, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x2a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x2b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x2c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x2d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x2e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x2f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x30, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x31, new string[2] {
        "None",
        "0"
      });
            // 50 in decimal continues the filler run without a gap after 0x31 (49).
            this.hash24KTStandAlone.Add(50, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x33, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x34, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x35, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x36, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x37, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x38, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x39, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x3a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x3b, new string[2] {
        "None",
        "0"
      });
            // 60 in decimal; 0x3b just above is 59 and 0x3d just below is 61.
            this.hash24KTStandAlone.Add(60, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x3d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x3e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x3f, new string[2] {
        "None",
        "0"
      });
            // 0x40 is 64. Only four more filler keys remain in this lower block: 65, 66, 67 and
            // 68.
            this.hash24KTStandAlone.Add(0x40, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x41, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x42, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x43, new string[2] {
        "None",
        "0"
      });
            // 0x44 is 68, the last key of the lower filler block. The next key added is 0x89
            // (137), and keys 129 to 136 were added earlier, so 69 through 128 never appear.
            // Lookups for 0, for 69 to 128, or for anything above 536 find no entry, and callers
            // must handle that result.
            this.hash24KTStandAlone.Add(0x44, new string[2] {
        "None",
        "0"
      });
            // 0x89 is 137, the first key of the upper filler block. The block runs without a gap
            // up to 0x218 (536), which gives 536 − 137 + 1 = 400 entries, all labelled "None" with
            // second string "0".
            this.hash24KTStandAlone.Add(0x89, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x8a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x8b, new string[2] {
        "None",
        "0"
      });
            // 140 in decimal equals 0x8c and sits between 0x8b (139) and 0x8d (141).
            this.hash24KTStandAlone.Add(140, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x8d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x8e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x8f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x90, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x91, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x92, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x93, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x94, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x95, new string[2] {
        "None",
        "0"
      });
            // 150 in decimal; this is the fourteenth key of the upper filler block, counting 137
            // as the first.
            this.hash24KTStandAlone.Add(150, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x97, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x98, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x99, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x9a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x9b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x9c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x9d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x9e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x9f, new string[2] {
        "None",
        "0"
      });
            // 160 in decimal equals 0xa0. Filler keys continue one by one, so the table holds no
            // sparse ranges inside 137 to 536.
            this.hash24KTStandAlone.Add(160, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xa9, new string[2] {
        "None",
        "0"
      });
            // 170 in decimal equals 0xaa, between 0xa9 (169) and 0xab (171).
            this.hash24KTStandAlone.Add(170, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xab, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xac, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xad, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xae, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xaf, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb3, new string[2] {
        "None",
        "0"
      });
            // 180 in decimal equals 0xb4. By this point 180 − 137 + 1 = 44 upper filler entries
            // have been added.
            this.hash24KTStandAlone.Add(180, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xb9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xba, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xbb, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xbc, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xbd, new string[2] {
        "None",
        "0"
      });
            // 190 in decimal equals 0xbe.
            this.hash24KTStandAlone.Add(190, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xbf, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc7, new string[2] {
        "None",
        "0"
      });
            // 200 in decimal equals 0xc8; 64 upper filler entries are in place once this line
            // runs.
            this.hash24KTStandAlone.Add(200, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xc9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xca, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xcb, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xcc, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xcd, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xce, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xcf, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(210, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xd9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xda, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xdb, new string[2] {
        "None",
        "0"
      });
            // 220 in decimal equals 0xdc.
            this.hash24KTStandAlone.Add(220, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xdd, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xde, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xdf, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(230, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xe9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xea, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xeb, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xec, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xed, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xee, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xef, new string[2] {
        "None",
        "0"
      });
            // 240 in decimal equals 0xf0.
            this.hash24KTStandAlone.Add(240, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xf9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(250, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xfb, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xfc, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xfd, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0xfe, new string[2] {
        "None",
        "0"
      });
            // 0xff is 255, the largest value that fits in one unsigned byte. Keys from the next
            // line on, 256 through 536, need more than eight bits to hold.
            this.hash24KTStandAlone.Add(0xff, new string[2] {
        "None",
        "0"
      });
            // 0x100 is 256. Any code that stores these keys in a single byte would wrap this key
            // to 0 and collide with nothing in the table, since key 0 is never added, so such
            // narrowing would turn a present key into a missing one.
            this.hash24KTStandAlone.Add(0x100, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x101, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x102, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x103, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(260, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x105, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x106, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x107, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x108, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x109, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x10a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x10b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x10c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x10d, new string[2] {
        "None",
        "0"
      });
            // 270 in decimal equals 0x10e.
            this.hash24KTStandAlone.Add(270, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x10f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x110, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x111, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x112, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x113, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x114, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x115, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x116, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x117, new string[2] {
        "None",
        "0"
      });
            // 280 in decimal equals 0x118.
            this.hash24KTStandAlone.Add(280, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x119, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x11a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x11b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x11c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x11d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x11e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x11f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x120, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x121, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(290, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x123, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x124, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x125, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x126, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x127, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x128, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x129, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x12a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x12b, new string[2] {
        "None",
        "0"
      });
            // 300 in decimal equals 0x12c. 300 − 137 + 1 = 164 upper filler entries exist after
            // this line.
            this.hash24KTStandAlone.Add(300, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x12d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x12e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x12f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x130, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x131, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x132, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x133, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x134, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x135, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(310, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x137, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x138, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x139, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x13a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x13b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x13c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x13d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x13e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x13f, new string[2] {
        "None",
        "0"
      });
            // 320 in decimal equals 0x140.
            this.hash24KTStandAlone.Add(320, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x141, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x142, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x143, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x144, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x145, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x146, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x147, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x148, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x149, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(330, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x14b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x14c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x14d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x14e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x14f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x150, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x151, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x152, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x153, new string[2] {
        "None",
        "0"
      });
            // 340 in decimal equals 0x154.
            this.hash24KTStandAlone.Add(340, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x155, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x156, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x157, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x158, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x159, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x15a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x15b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x15c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x15d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(350, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x15f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x160, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x161, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x162, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x163, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x164, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x165, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x166, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x167, new string[2] {
        "None",
        "0"
      });
            // 360 in decimal equals 0x168.
            this.hash24KTStandAlone.Add(360, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x169, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x16a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x16b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x16c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x16d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x16e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x16f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x170, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x171, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(370, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x173, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x174, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x175, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x176, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x177, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x178, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x179, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x17a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x17b, new string[2] {
        "None",
        "0"
      });
            // 380 in decimal equals 0x17c.
            this.hash24KTStandAlone.Add(380, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x17d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x17e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x17f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x180, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x181, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x182, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x183, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x184, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x185, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(390, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x187, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x188, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x189, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x18a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x18b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x18c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x18d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x18e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x18f, new string[2] {
        "None",
        "0"
      });
            // 400 in decimal equals 0x190. Once this line runs, 400 − 137 + 1 = 264 of the 400
            // upper filler entries have been added.
            this.hash24KTStandAlone.Add(400, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x191, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x192, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x193, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x194, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x195, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x196, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x197, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x198, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x199, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(410, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x19b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x19c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x19d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x19e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x19f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a3, new string[2] {
        "None",
        "0"
      });
            // 420 in decimal equals 0x1a4.
            this.hash24KTStandAlone.Add(420, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1a9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1aa, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ab, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ac, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ad, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(430, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1af, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b7, new string[2] {
        "None",
        "0"
      });
            // 440 in decimal equals 0x1b8.
            this.hash24KTStandAlone.Add(440, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1b9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ba, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1bb, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1bc, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1bd, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1be, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1bf, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(450, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1c9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ca, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1cb, new string[2] {
        "None",
        "0"
      });
            // 460 in decimal equals 0x1cc.
            this.hash24KTStandAlone.Add(460, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1cd, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ce, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1cf, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(470, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1d9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1da, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1db, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1dc, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1dd, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1de, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1df, new string[2] {
        "None",
        "0"
      });
            // 480 in decimal equals 0x1e0.
            this.hash24KTStandAlone.Add(480, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e3, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e4, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1e9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(490, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1eb, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ec, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ed, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ee, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ef, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f0, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f1, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f2, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f3, new string[2] {
        "None",
        "0"
      });
            // 500 in decimal equals 0x1f4. Thirty-six filler keys remain, 501 through 536.
            this.hash24KTStandAlone.Add(500, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f5, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f6, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f7, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f8, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1f9, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1fa, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1fb, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1fc, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1fd, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(510, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x1ff, new string[2] {
        "None",
        "0"
      });
            // 0x200 is 512, so keys from here on need at least ten bits.
            this.hash24KTStandAlone.Add(0x200, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x201, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x202, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x203, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x204, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x205, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x206, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x207, new string[2] {
        "None",
        "0"
      });
            // 520 in decimal equals 0x208.
            this.hash24KTStandAlone.Add(520, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x209, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x20a, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x20b, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x20c, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x20d, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x20e, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x20f, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x210, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x211, new string[2] {
        "None",
        "0"
      });
            // 530 in decimal equals 0x212. Six keys follow, 531 through 536.
            this.hash24KTStandAlone.Add(530, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x213, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x214, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x215, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x216, new string[2] {
        "None",
        "0"
      });
            this.hash24KTStandAlone.Add(0x217, new string[2] {
        "None",
        "0"
      });
            // 0x218 is 536, the last and largest key in the table. The final count is 36 named
            // entries plus 40 lower filler entries (29 to 68) plus 400 upper filler entries (137
            // to 536), 476 in all. A new entry above 536 would need its own Add after this line,
            // and a label for an existing filler key should replace that key's Add rather than add
            // a second entry for it.
            this.hash24KTStandAlone.Add(0x218, new string[2] {
        "None",
        "0"
      });
        }
    }
}
