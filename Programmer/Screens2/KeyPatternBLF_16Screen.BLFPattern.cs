/*
 * Builds a fixed lookup table that maps each position from 1 to 400 to a pair of strings: a
 * key-type label and that type's own number written as text. The positions form two blocks of 200
 * with the same layout: 160 Direct Station Signaling entries, then 20 Trunk Group entries, then 20
 * Paging Group entries. The second block continues each type's numbering where the first block
 * stopped. createBLF only writes to the class's hashBLF collection and never reads it, so it has
 * to run before any code looks a position up. Nothing here depends on input, so every call
 * produces the same 400 entries.
 */
using Pelbetro.Data;
using Programmer.Branding;

namespace Programmer.Screens2
{
    public partial class KeyPatternBLF_16Screen : KeyPatternTemplateScreen
    {
        /// <summary>
        /// Fills hashBLF with 400 entries whose keys run from 1 to 400 with no gaps and no repeats.
        /// For a key k up to 200, the type is Direct Station Signaling for k ≤ 160, Trunk Group for
        /// 161–180 and Paging Group for 181–200, and the number is k, k − 160 or k − 180
        /// respectively. Keys above 200 repeat that pattern with the numbers shifted past the first
        /// block: k − 40, k − 340 and k − 360. If hashBLF is a Hashtable or Dictionary, a second
        /// call without clearing it throws on key 1, because Add rejects a key that is already
        /// present.
        /// </summary>
        private void createBLF()
        {
            // Keys start at 1, not 0, so position 1 maps to station number 1 and no entry exists
            // for key 0. Each entry is a new two-element array with the label at index 0 and the
            // number at index 1. Every line builds its own array, so changing one entry's strings
            // never touches another entry. The number is stored as text, so code that needs it as
            // an integer has to parse it; for example, "1" parses to 1.
            hashBLF.Add(1, new string[] { "Direct Station Signaling Key", "1" });
            hashBLF.Add(2, new string[] { "Direct Station Signaling Key", "2" });
            hashBLF.Add(3, new string[] { "Direct Station Signaling Key", "3" });
            hashBLF.Add(4, new string[] { "Direct Station Signaling Key", "4" });
            hashBLF.Add(5, new string[] { "Direct Station Signaling Key", "5" });
            hashBLF.Add(6, new string[] { "Direct Station Signaling Key", "6" });
            hashBLF.Add(7, new string[] { "Direct Station Signaling Key", "7" });
            hashBLF.Add(8, new string[] { "Direct Station Signaling Key", "8" });
            hashBLF.Add(9, new string[] { "Direct Station Signaling Key", "9" });
            hashBLF.Add(10, new string[] { "Direct Station Signaling Key", "10" });
            hashBLF.Add(11, new string[] { "Direct Station Signaling Key", "11" });
            hashBLF.Add(12, new string[] { "Direct Station Signaling Key", "12" });
            hashBLF.Add(13, new string[] { "Direct Station Signaling Key", "13" });
            hashBLF.Add(14, new string[] { "Direct Station Signaling Key", "14" });
            hashBLF.Add(15, new string[] { "Direct Station Signaling Key", "15" });
            hashBLF.Add(16, new string[] { "Direct Station Signaling Key", "16" });
            hashBLF.Add(17, new string[] { "Direct Station Signaling Key", "17" });
            hashBLF.Add(18, new string[] { "Direct Station Signaling Key", "18" });
            hashBLF.Add(19, new string[] { "Direct Station Signaling Key", "19" });
            // Key and number stay equal throughout the first station run, so key 20 holds "20".
            // Turning a station number n from 1 to 160 back into its key needs no arithmetic,
            // because the key is n itself. That identity holds only up to 160. Above that, using
            // the number as the key lands on Trunk Group or Paging Group entries instead.
            hashBLF.Add(20, new string[] { "Direct Station Signaling Key", "20" });
            hashBLF.Add(21, new string[] { "Direct Station Signaling Key", "21" });
            hashBLF.Add(22, new string[] { "Direct Station Signaling Key", "22" });
            hashBLF.Add(23, new string[] { "Direct Station Signaling Key", "23" });
            hashBLF.Add(24, new string[] { "Direct Station Signaling Key", "24" });
            hashBLF.Add(25, new string[] { "Direct Station Signaling Key", "25" });
            hashBLF.Add(26, new string[] { "Direct Station Signaling Key", "26" });
            hashBLF.Add(27, new string[] { "Direct Station Signaling Key", "27" });
            hashBLF.Add(28, new string[] { "Direct Station Signaling Key", "28" });
            hashBLF.Add(29, new string[] { "Direct Station Signaling Key", "29" });
            hashBLF.Add(30, new string[] { "Direct Station Signaling Key", "30" });
            hashBLF.Add(31, new string[] { "Direct Station Signaling Key", "31" });
            hashBLF.Add(32, new string[] { "Direct Station Signaling Key", "32" });
            hashBLF.Add(33, new string[] { "Direct Station Signaling Key", "33" });
            hashBLF.Add(34, new string[] { "Direct Station Signaling Key", "34" });
            hashBLF.Add(35, new string[] { "Direct Station Signaling Key", "35" });
            hashBLF.Add(36, new string[] { "Direct Station Signaling Key", "36" });
            hashBLF.Add(37, new string[] { "Direct Station Signaling Key", "37" });
            hashBLF.Add(38, new string[] { "Direct Station Signaling Key", "38" });
            hashBLF.Add(39, new string[] { "Direct Station Signaling Key", "39" });
            hashBLF.Add(40, new string[] { "Direct Station Signaling Key", "40" });
            hashBLF.Add(41, new string[] { "Direct Station Signaling Key", "41" });
            hashBLF.Add(42, new string[] { "Direct Station Signaling Key", "42" });
            hashBLF.Add(43, new string[] { "Direct Station Signaling Key", "43" });
            hashBLF.Add(44, new string[] { "Direct Station Signaling Key", "44" });
            hashBLF.Add(45, new string[] { "Direct Station Signaling Key", "45" });
            hashBLF.Add(46, new string[] { "Direct Station Signaling Key", "46" });
            hashBLF.Add(47, new string[] { "Direct Station Signaling Key", "47" });
            hashBLF.Add(48, new string[] { "Direct Station Signaling Key", "48" });
            hashBLF.Add(49, new string[] { "Direct Station Signaling Key", "49" });
            // The label is written out in full on every line rather than taken from one shared
            // variable, so all 320 station entries must spell it identically for their label text
            // to compare equal. Key 50 here gets exactly the same text as key 1 and key 360.
            hashBLF.Add(50, new string[] { "Direct Station Signaling Key", "50" });
            hashBLF.Add(51, new string[] { "Direct Station Signaling Key", "51" });
            hashBLF.Add(52, new string[] { "Direct Station Signaling Key", "52" });
            hashBLF.Add(53, new string[] { "Direct Station Signaling Key", "53" });
            hashBLF.Add(54, new string[] { "Direct Station Signaling Key", "54" });
            hashBLF.Add(55, new string[] { "Direct Station Signaling Key", "55" });
            hashBLF.Add(56, new string[] { "Direct Station Signaling Key", "56" });
            hashBLF.Add(57, new string[] { "Direct Station Signaling Key", "57" });
            hashBLF.Add(58, new string[] { "Direct Station Signaling Key", "58" });
            hashBLF.Add(59, new string[] { "Direct Station Signaling Key", "59" });
            hashBLF.Add(60, new string[] { "Direct Station Signaling Key", "60" });
            hashBLF.Add(61, new string[] { "Direct Station Signaling Key", "61" });
            hashBLF.Add(62, new string[] { "Direct Station Signaling Key", "62" });
            hashBLF.Add(63, new string[] { "Direct Station Signaling Key", "63" });
            hashBLF.Add(64, new string[] { "Direct Station Signaling Key", "64" });
            hashBLF.Add(65, new string[] { "Direct Station Signaling Key", "65" });
            hashBLF.Add(66, new string[] { "Direct Station Signaling Key", "66" });
            hashBLF.Add(67, new string[] { "Direct Station Signaling Key", "67" });
            hashBLF.Add(68, new string[] { "Direct Station Signaling Key", "68" });
            hashBLF.Add(69, new string[] { "Direct Station Signaling Key", "69" });
            hashBLF.Add(70, new string[] { "Direct Station Signaling Key", "70" });
            hashBLF.Add(71, new string[] { "Direct Station Signaling Key", "71" });
            hashBLF.Add(72, new string[] { "Direct Station Signaling Key", "72" });
            hashBLF.Add(73, new string[] { "Direct Station Signaling Key", "73" });
            hashBLF.Add(74, new string[] { "Direct Station Signaling Key", "74" });
            hashBLF.Add(75, new string[] { "Direct Station Signaling Key", "75" });
            hashBLF.Add(76, new string[] { "Direct Station Signaling Key", "76" });
            hashBLF.Add(77, new string[] { "Direct Station Signaling Key", "77" });
            hashBLF.Add(78, new string[] { "Direct Station Signaling Key", "78" });
            hashBLF.Add(79, new string[] { "Direct Station Signaling Key", "79" });
            // Key 80 holds station 80 and is the midpoint of the first run. Its twin in the second
            // block, key 280, holds station 240, which is 160 higher.
            hashBLF.Add(80, new string[] { "Direct Station Signaling Key", "80" });
            hashBLF.Add(81, new string[] { "Direct Station Signaling Key", "81" });
            hashBLF.Add(82, new string[] { "Direct Station Signaling Key", "82" });
            hashBLF.Add(83, new string[] { "Direct Station Signaling Key", "83" });
            hashBLF.Add(84, new string[] { "Direct Station Signaling Key", "84" });
            hashBLF.Add(85, new string[] { "Direct Station Signaling Key", "85" });
            hashBLF.Add(86, new string[] { "Direct Station Signaling Key", "86" });
            hashBLF.Add(87, new string[] { "Direct Station Signaling Key", "87" });
            hashBLF.Add(88, new string[] { "Direct Station Signaling Key", "88" });
            hashBLF.Add(89, new string[] { "Direct Station Signaling Key", "89" });
            hashBLF.Add(90, new string[] { "Direct Station Signaling Key", "90" });
            hashBLF.Add(91, new string[] { "Direct Station Signaling Key", "91" });
            hashBLF.Add(92, new string[] { "Direct Station Signaling Key", "92" });
            hashBLF.Add(93, new string[] { "Direct Station Signaling Key", "93" });
            hashBLF.Add(94, new string[] { "Direct Station Signaling Key", "94" });
            hashBLF.Add(95, new string[] { "Direct Station Signaling Key", "95" });
            hashBLF.Add(96, new string[] { "Direct Station Signaling Key", "96" });
            hashBLF.Add(97, new string[] { "Direct Station Signaling Key", "97" });
            hashBLF.Add(98, new string[] { "Direct Station Signaling Key", "98" });
            hashBLF.Add(99, new string[] { "Direct Station Signaling Key", "99" });
            // Key 100 holds station "100". Because the number is text, sorting these values as
            // strings would put "100" before "20". Ordering by station number should either parse
            // index 1 first or use the integer key, which sorts in the right order within a run.
            hashBLF.Add(100, new string[] { "Direct Station Signaling Key", "100" });
            hashBLF.Add(101, new string[] { "Direct Station Signaling Key", "101" });
            hashBLF.Add(102, new string[] { "Direct Station Signaling Key", "102" });
            hashBLF.Add(103, new string[] { "Direct Station Signaling Key", "103" });
            hashBLF.Add(104, new string[] { "Direct Station Signaling Key", "104" });
            hashBLF.Add(105, new string[] { "Direct Station Signaling Key", "105" });
            hashBLF.Add(106, new string[] { "Direct Station Signaling Key", "106" });
            hashBLF.Add(107, new string[] { "Direct Station Signaling Key", "107" });
            hashBLF.Add(108, new string[] { "Direct Station Signaling Key", "108" });
            hashBLF.Add(109, new string[] { "Direct Station Signaling Key", "109" });
            hashBLF.Add(110, new string[] { "Direct Station Signaling Key", "110" });
            hashBLF.Add(111, new string[] { "Direct Station Signaling Key", "111" });
            hashBLF.Add(112, new string[] { "Direct Station Signaling Key", "112" });
            hashBLF.Add(113, new string[] { "Direct Station Signaling Key", "113" });
            hashBLF.Add(114, new string[] { "Direct Station Signaling Key", "114" });
            hashBLF.Add(115, new string[] { "Direct Station Signaling Key", "115" });
            hashBLF.Add(116, new string[] { "Direct Station Signaling Key", "116" });
            hashBLF.Add(117, new string[] { "Direct Station Signaling Key", "117" });
            hashBLF.Add(118, new string[] { "Direct Station Signaling Key", "118" });
            hashBLF.Add(119, new string[] { "Direct Station Signaling Key", "119" });
            hashBLF.Add(120, new string[] { "Direct Station Signaling Key", "120" });
            hashBLF.Add(121, new string[] { "Direct Station Signaling Key", "121" });
            hashBLF.Add(122, new string[] { "Direct Station Signaling Key", "122" });
            hashBLF.Add(123, new string[] { "Direct Station Signaling Key", "123" });
            hashBLF.Add(124, new string[] { "Direct Station Signaling Key", "124" });
            hashBLF.Add(125, new string[] { "Direct Station Signaling Key", "125" });
            hashBLF.Add(126, new string[] { "Direct Station Signaling Key", "126" });
            hashBLF.Add(127, new string[] { "Direct Station Signaling Key", "127" });
            hashBLF.Add(128, new string[] { "Direct Station Signaling Key", "128" });
            hashBLF.Add(129, new string[] { "Direct Station Signaling Key", "129" });
            hashBLF.Add(130, new string[] { "Direct Station Signaling Key", "130" });
            hashBLF.Add(131, new string[] { "Direct Station Signaling Key", "131" });
            hashBLF.Add(132, new string[] { "Direct Station Signaling Key", "132" });
            hashBLF.Add(133, new string[] { "Direct Station Signaling Key", "133" });
            hashBLF.Add(134, new string[] { "Direct Station Signaling Key", "134" });
            hashBLF.Add(135, new string[] { "Direct Station Signaling Key", "135" });
            hashBLF.Add(136, new string[] { "Direct Station Signaling Key", "136" });
            hashBLF.Add(137, new string[] { "Direct Station Signaling Key", "137" });
            hashBLF.Add(138, new string[] { "Direct Station Signaling Key", "138" });
            hashBLF.Add(139, new string[] { "Direct Station Signaling Key", "139" });
            // Every key here is distinct, so the order of these lines decides only the order of
            // insertion, not which pair each key ends up holding.
            hashBLF.Add(140, new string[] { "Direct Station Signaling Key", "140" });
            hashBLF.Add(141, new string[] { "Direct Station Signaling Key", "141" });
            hashBLF.Add(142, new string[] { "Direct Station Signaling Key", "142" });
            hashBLF.Add(143, new string[] { "Direct Station Signaling Key", "143" });
            hashBLF.Add(144, new string[] { "Direct Station Signaling Key", "144" });
            hashBLF.Add(145, new string[] { "Direct Station Signaling Key", "145" });
            hashBLF.Add(146, new string[] { "Direct Station Signaling Key", "146" });
            hashBLF.Add(147, new string[] { "Direct Station Signaling Key", "147" });
            hashBLF.Add(148, new string[] { "Direct Station Signaling Key", "148" });
            hashBLF.Add(149, new string[] { "Direct Station Signaling Key", "149" });
            hashBLF.Add(150, new string[] { "Direct Station Signaling Key", "150" });
            hashBLF.Add(151, new string[] { "Direct Station Signaling Key", "151" });
            hashBLF.Add(152, new string[] { "Direct Station Signaling Key", "152" });
            hashBLF.Add(153, new string[] { "Direct Station Signaling Key", "153" });
            hashBLF.Add(154, new string[] { "Direct Station Signaling Key", "154" });
            hashBLF.Add(155, new string[] { "Direct Station Signaling Key", "155" });
            hashBLF.Add(156, new string[] { "Direct Station Signaling Key", "156" });
            hashBLF.Add(157, new string[] { "Direct Station Signaling Key", "157" });
            hashBLF.Add(158, new string[] { "Direct Station Signaling Key", "158" });
            hashBLF.Add(159, new string[] { "Direct Station Signaling Key", "159" });
            // Key 160 is the last station entry of the first block. Station 161 does not follow at
            // key 161 but at key 201, because the 40 trunk and paging positions of the first block
            // sit in between. Using a station number n directly as the key works only up to this
            // entry.
            hashBLF.Add(160, new string[] { "Direct Station Signaling Key", "160" });

            // First Trunk Group entry. In this run the number is the key minus 160: key 161 gives
            // "1", key 170 gives "10" and key 180 gives "20". Reversed, trunk group t from 1 to 20
            // is found at key t + 160, so trunk group 5 sits at key 165.
            hashBLF.Add(161, new string[] { "Trunk Group Key", "1" });
            hashBLF.Add(162, new string[] { "Trunk Group Key", "2" });
            hashBLF.Add(163, new string[] { "Trunk Group Key", "3" });
            hashBLF.Add(164, new string[] { "Trunk Group Key", "4" });
            hashBLF.Add(165, new string[] { "Trunk Group Key", "5" });
            hashBLF.Add(166, new string[] { "Trunk Group Key", "6" });
            hashBLF.Add(167, new string[] { "Trunk Group Key", "7" });
            hashBLF.Add(168, new string[] { "Trunk Group Key", "8" });
            // Key 169 holds trunk group 9 (169 − 160), not station 169; station 169 is at key 209
            // (169 + 40).
            hashBLF.Add(169, new string[] { "Trunk Group Key", "9" });
            hashBLF.Add(170, new string[] { "Trunk Group Key", "10" });
            hashBLF.Add(171, new string[] { "Trunk Group Key", "11" });
            hashBLF.Add(172, new string[] { "Trunk Group Key", "12" });
            hashBLF.Add(173, new string[] { "Trunk Group Key", "13" });
            hashBLF.Add(174, new string[] { "Trunk Group Key", "14" });
            hashBLF.Add(175, new string[] { "Trunk Group Key", "15" });
            hashBLF.Add(176, new string[] { "Trunk Group Key", "16" });
            hashBLF.Add(177, new string[] { "Trunk Group Key", "17" });
            hashBLF.Add(178, new string[] { "Trunk Group Key", "18" });
            hashBLF.Add(179, new string[] { "Trunk Group Key", "19" });
            // Key 180 holds trunk group 20, the last one in the first block. Trunk group 21 is at
            // key 361, 181 positions further on, after the paging entries and the whole second
            // station run.
            hashBLF.Add(180, new string[] { "Trunk Group Key", "20" });

            // Paging Group entries begin at key 181, and the number is the key minus 180: key 181
            // gives "1", key 190 gives "10" and key 200 gives "20". The inverse is paging group p
            // at key p + 180, so paging group 12 sits at key 192. Key 181 holds a paging entry
            // even though station 181 exists further on, at key 221.
            hashBLF.Add(181, new string[] { "Paging Group Key", "1" });
            hashBLF.Add(182, new string[] { "Paging Group Key", "2" });
            hashBLF.Add(183, new string[] { "Paging Group Key", "3" });
            hashBLF.Add(184, new string[] { "Paging Group Key", "4" });
            hashBLF.Add(185, new string[] { "Paging Group Key", "5" });
            hashBLF.Add(186, new string[] { "Paging Group Key", "6" });
            hashBLF.Add(187, new string[] { "Paging Group Key", "7" });
            // Key 188 holds paging group 8 (188 − 180). Paging group 28, twenty higher, is at key
            // 388, exactly 200 positions later.
            hashBLF.Add(188, new string[] { "Paging Group Key", "8" });
            hashBLF.Add(189, new string[] { "Paging Group Key", "9" });
            hashBLF.Add(190, new string[] { "Paging Group Key", "10" });
            hashBLF.Add(191, new string[] { "Paging Group Key", "11" });
            hashBLF.Add(192, new string[] { "Paging Group Key", "12" });
            hashBLF.Add(193, new string[] { "Paging Group Key", "13" });
            hashBLF.Add(194, new string[] { "Paging Group Key", "14" });
            hashBLF.Add(195, new string[] { "Paging Group Key", "15" });
            hashBLF.Add(196, new string[] { "Paging Group Key", "16" });
            hashBLF.Add(197, new string[] { "Paging Group Key", "17" });
            hashBLF.Add(198, new string[] { "Paging Group Key", "18" });
            hashBLF.Add(199, new string[] { "Paging Group Key", "19" });
            // Key 200 closes the first block with paging group 20. Every key above this one has
            // the same type as the key exactly 200 lower, so the type of any key k from 201 to 400
            // can be read from key k − 200; only the number differs.
            hashBLF.Add(200, new string[] { "Paging Group Key", "20" });


            // The second station run starts at key 201 with number 161, continuing from where key
            // 160 stopped. The offset is 40, the 20 trunk and 20 paging positions that sit between
            // the two station runs. The number is the key minus 40, so key 201 gives 161, and
            // station n from 161 to 320 lives at key n + 40.
            hashBLF.Add(201, new string[] { "Direct Station Signaling Key", "161" });
            hashBLF.Add(202, new string[] { "Direct Station Signaling Key", "162" });
            hashBLF.Add(203, new string[] { "Direct Station Signaling Key", "163" });
            hashBLF.Add(204, new string[] { "Direct Station Signaling Key", "164" });
            hashBLF.Add(205, new string[] { "Direct Station Signaling Key", "165" });
            hashBLF.Add(206, new string[] { "Direct Station Signaling Key", "166" });
            hashBLF.Add(207, new string[] { "Direct Station Signaling Key", "167" });
            hashBLF.Add(208, new string[] { "Direct Station Signaling Key", "168" });
            hashBLF.Add(209, new string[] { "Direct Station Signaling Key", "169" });
            hashBLF.Add(210, new string[] { "Direct Station Signaling Key", "170" });
            hashBLF.Add(211, new string[] { "Direct Station Signaling Key", "171" });
            hashBLF.Add(212, new string[] { "Direct Station Signaling Key", "172" });
            hashBLF.Add(213, new string[] { "Direct Station Signaling Key", "173" });
            hashBLF.Add(214, new string[] { "Direct Station Signaling Key", "174" });
            hashBLF.Add(215, new string[] { "Direct Station Signaling Key", "175" });
            hashBLF.Add(216, new string[] { "Direct Station Signaling Key", "176" });
            hashBLF.Add(217, new string[] { "Direct Station Signaling Key", "177" });
            hashBLF.Add(218, new string[] { "Direct Station Signaling Key", "178" });
            hashBLF.Add(219, new string[] { "Direct Station Signaling Key", "179" });
            hashBLF.Add(220, new string[] { "Direct Station Signaling Key", "180" });
            // Key 221 holds station "181" (221 − 40). Key 181 holds paging group 1, not station
            // 181, so a position and the number it carries coincide only in the first 160 keys.
            hashBLF.Add(221, new string[] { "Direct Station Signaling Key", "181" });
            hashBLF.Add(222, new string[] { "Direct Station Signaling Key", "182" });
            hashBLF.Add(223, new string[] { "Direct Station Signaling Key", "183" });
            hashBLF.Add(224, new string[] { "Direct Station Signaling Key", "184" });
            hashBLF.Add(225, new string[] { "Direct Station Signaling Key", "185" });
            hashBLF.Add(226, new string[] { "Direct Station Signaling Key", "186" });
            hashBLF.Add(227, new string[] { "Direct Station Signaling Key", "187" });
            hashBLF.Add(228, new string[] { "Direct Station Signaling Key", "188" });
            hashBLF.Add(229, new string[] { "Direct Station Signaling Key", "189" });
            hashBLF.Add(230, new string[] { "Direct Station Signaling Key", "190" });
            hashBLF.Add(231, new string[] { "Direct Station Signaling Key", "191" });
            hashBLF.Add(232, new string[] { "Direct Station Signaling Key", "192" });
            hashBLF.Add(233, new string[] { "Direct Station Signaling Key", "193" });
            hashBLF.Add(234, new string[] { "Direct Station Signaling Key", "194" });
            hashBLF.Add(235, new string[] { "Direct Station Signaling Key", "195" });
            hashBLF.Add(236, new string[] { "Direct Station Signaling Key", "196" });
            hashBLF.Add(237, new string[] { "Direct Station Signaling Key", "197" });
            hashBLF.Add(238, new string[] { "Direct Station Signaling Key", "198" });
            hashBLF.Add(239, new string[] { "Direct Station Signaling Key", "199" });
            // Key 240 holds station 200, while key 200 itself holds paging group 20. The number at
            // index 1 identifies an item only together with the label at index 0, never on its
            // own.
            hashBLF.Add(240, new string[] { "Direct Station Signaling Key", "200" });
            hashBLF.Add(241, new string[] { "Direct Station Signaling Key", "201" });
            hashBLF.Add(242, new string[] { "Direct Station Signaling Key", "202" });
            hashBLF.Add(243, new string[] { "Direct Station Signaling Key", "203" });
            hashBLF.Add(244, new string[] { "Direct Station Signaling Key", "204" });
            hashBLF.Add(245, new string[] { "Direct Station Signaling Key", "205" });
            hashBLF.Add(246, new string[] { "Direct Station Signaling Key", "206" });
            hashBLF.Add(247, new string[] { "Direct Station Signaling Key", "207" });
            hashBLF.Add(248, new string[] { "Direct Station Signaling Key", "208" });
            hashBLF.Add(249, new string[] { "Direct Station Signaling Key", "209" });
            hashBLF.Add(250, new string[] { "Direct Station Signaling Key", "210" });
            hashBLF.Add(251, new string[] { "Direct Station Signaling Key", "211" });
            hashBLF.Add(252, new string[] { "Direct Station Signaling Key", "212" });
            hashBLF.Add(253, new string[] { "Direct Station Signaling Key", "213" });
            hashBLF.Add(254, new string[] { "Direct Station Signaling Key", "214" });
            hashBLF.Add(255, new string[] { "Direct Station Signaling Key", "215" });
            hashBLF.Add(256, new string[] { "Direct Station Signaling Key", "216" });
            hashBLF.Add(257, new string[] { "Direct Station Signaling Key", "217" });
            hashBLF.Add(258, new string[] { "Direct Station Signaling Key", "218" });
            hashBLF.Add(259, new string[] { "Direct Station Signaling Key", "219" });
            hashBLF.Add(260, new string[] { "Direct Station Signaling Key", "220" });
            // Worked inverse: station 221 is at key 221 + 40 = 261, the entry here. The forward
            // rule checks out, since 261 − 40 = 221.
            hashBLF.Add(261, new string[] { "Direct Station Signaling Key", "221" });
            hashBLF.Add(262, new string[] { "Direct Station Signaling Key", "222" });
            hashBLF.Add(263, new string[] { "Direct Station Signaling Key", "223" });
            hashBLF.Add(264, new string[] { "Direct Station Signaling Key", "224" });
            hashBLF.Add(265, new string[] { "Direct Station Signaling Key", "225" });
            hashBLF.Add(266, new string[] { "Direct Station Signaling Key", "226" });
            hashBLF.Add(267, new string[] { "Direct Station Signaling Key", "227" });
            hashBLF.Add(268, new string[] { "Direct Station Signaling Key", "228" });
            hashBLF.Add(269, new string[] { "Direct Station Signaling Key", "229" });
            hashBLF.Add(270, new string[] { "Direct Station Signaling Key", "230" });
            hashBLF.Add(271, new string[] { "Direct Station Signaling Key", "231" });
            hashBLF.Add(272, new string[] { "Direct Station Signaling Key", "232" });
            hashBLF.Add(273, new string[] { "Direct Station Signaling Key", "233" });
            hashBLF.Add(274, new string[] { "Direct Station Signaling Key", "234" });
            hashBLF.Add(275, new string[] { "Direct Station Signaling Key", "235" });
            hashBLF.Add(276, new string[] { "Direct Station Signaling Key", "236" });
            hashBLF.Add(277, new string[] { "Direct Station Signaling Key", "237" });
            hashBLF.Add(278, new string[] { "Direct Station Signaling Key", "238" });
            hashBLF.Add(279, new string[] { "Direct Station Signaling Key", "239" });
            // Key 280 is the 80th entry of the second station run (280 − 200), so it holds station
            // 160 + 80 = 240, the halfway point between 161 and 320.
            hashBLF.Add(280, new string[] { "Direct Station Signaling Key", "240" });
            hashBLF.Add(281, new string[] { "Direct Station Signaling Key", "241" });
            hashBLF.Add(282, new string[] { "Direct Station Signaling Key", "242" });
            hashBLF.Add(283, new string[] { "Direct Station Signaling Key", "243" });
            hashBLF.Add(284, new string[] { "Direct Station Signaling Key", "244" });
            hashBLF.Add(285, new string[] { "Direct Station Signaling Key", "245" });
            hashBLF.Add(286, new string[] { "Direct Station Signaling Key", "246" });
            hashBLF.Add(287, new string[] { "Direct Station Signaling Key", "247" });
            hashBLF.Add(288, new string[] { "Direct Station Signaling Key", "248" });
            hashBLF.Add(289, new string[] { "Direct Station Signaling Key", "249" });
            hashBLF.Add(290, new string[] { "Direct Station Signaling Key", "250" });
            hashBLF.Add(291, new string[] { "Direct Station Signaling Key", "251" });
            hashBLF.Add(292, new string[] { "Direct Station Signaling Key", "252" });
            hashBLF.Add(293, new string[] { "Direct Station Signaling Key", "253" });
            hashBLF.Add(294, new string[] { "Direct Station Signaling Key", "254" });
            hashBLF.Add(295, new string[] { "Direct Station Signaling Key", "255" });
            hashBLF.Add(296, new string[] { "Direct Station Signaling Key", "256" });
            hashBLF.Add(297, new string[] { "Direct Station Signaling Key", "257" });
            hashBLF.Add(298, new string[] { "Direct Station Signaling Key", "258" });
            hashBLF.Add(299, new string[] { "Direct Station Signaling Key", "259" });
            // Key 300 holds station 260. The keys of the trunk and paging entries that follow,
            // from 361 on, depend on this run being exactly 160 entries long. Any change in that
            // length would shift every later key.
            hashBLF.Add(300, new string[] { "Direct Station Signaling Key", "260" });
            hashBLF.Add(301, new string[] { "Direct Station Signaling Key", "261" });
            hashBLF.Add(302, new string[] { "Direct Station Signaling Key", "262" });
            hashBLF.Add(303, new string[] { "Direct Station Signaling Key", "263" });
            hashBLF.Add(304, new string[] { "Direct Station Signaling Key", "264" });
            hashBLF.Add(305, new string[] { "Direct Station Signaling Key", "265" });
            hashBLF.Add(306, new string[] { "Direct Station Signaling Key", "266" });
            hashBLF.Add(307, new string[] { "Direct Station Signaling Key", "267" });
            hashBLF.Add(308, new string[] { "Direct Station Signaling Key", "268" });
            hashBLF.Add(309, new string[] { "Direct Station Signaling Key", "269" });
            hashBLF.Add(310, new string[] { "Direct Station Signaling Key", "270" });
            hashBLF.Add(311, new string[] { "Direct Station Signaling Key", "271" });
            hashBLF.Add(312, new string[] { "Direct Station Signaling Key", "272" });
            hashBLF.Add(313, new string[] { "Direct Station Signaling Key", "273" });
            hashBLF.Add(314, new string[] { "Direct Station Signaling Key", "274" });
            hashBLF.Add(315, new string[] { "Direct Station Signaling Key", "275" });
            hashBLF.Add(316, new string[] { "Direct Station Signaling Key", "276" });
            hashBLF.Add(317, new string[] { "Direct Station Signaling Key", "277" });
            hashBLF.Add(318, new string[] { "Direct Station Signaling Key", "278" });
            hashBLF.Add(319, new string[] { "Direct Station Signaling Key", "279" });
            // Key 320 holds station 280. The second run covers keys 201 to 360, exactly 160
            // positions, the same length as the first run, which keeps the type layout of the two
            // blocks identical.
            hashBLF.Add(320, new string[] { "Direct Station Signaling Key", "280" });
            hashBLF.Add(321, new string[] { "Direct Station Signaling Key", "281" });
            hashBLF.Add(322, new string[] { "Direct Station Signaling Key", "282" });
            hashBLF.Add(323, new string[] { "Direct Station Signaling Key", "283" });
            hashBLF.Add(324, new string[] { "Direct Station Signaling Key", "284" });
            hashBLF.Add(325, new string[] { "Direct Station Signaling Key", "285" });
            hashBLF.Add(326, new string[] { "Direct Station Signaling Key", "286" });
            hashBLF.Add(327, new string[] { "Direct Station Signaling Key", "287" });
            hashBLF.Add(328, new string[] { "Direct Station Signaling Key", "288" });
            hashBLF.Add(329, new string[] { "Direct Station Signaling Key", "289" });
            hashBLF.Add(330, new string[] { "Direct Station Signaling Key", "290" });
            hashBLF.Add(331, new string[] { "Direct Station Signaling Key", "291" });
            hashBLF.Add(332, new string[] { "Direct Station Signaling Key", "292" });
            hashBLF.Add(333, new string[] { "Direct Station Signaling Key", "293" });
            hashBLF.Add(334, new string[] { "Direct Station Signaling Key", "294" });
            hashBLF.Add(335, new string[] { "Direct Station Signaling Key", "295" });
            hashBLF.Add(336, new string[] { "Direct Station Signaling Key", "296" });
            hashBLF.Add(337, new string[] { "Direct Station Signaling Key", "297" });
            hashBLF.Add(338, new string[] { "Direct Station Signaling Key", "298" });
            hashBLF.Add(339, new string[] { "Direct Station Signaling Key", "299" });
            // Key 340 holds station 300, and twenty keys remain in this run, for stations 301 to
            // 320.
            hashBLF.Add(340, new string[] { "Direct Station Signaling Key", "300" });
            hashBLF.Add(341, new string[] { "Direct Station Signaling Key", "301" });
            hashBLF.Add(342, new string[] { "Direct Station Signaling Key", "302" });
            hashBLF.Add(343, new string[] { "Direct Station Signaling Key", "303" });
            hashBLF.Add(344, new string[] { "Direct Station Signaling Key", "304" });
            hashBLF.Add(345, new string[] { "Direct Station Signaling Key", "305" });
            hashBLF.Add(346, new string[] { "Direct Station Signaling Key", "306" });
            hashBLF.Add(347, new string[] { "Direct Station Signaling Key", "307" });
            hashBLF.Add(348, new string[] { "Direct Station Signaling Key", "308" });
            hashBLF.Add(349, new string[] { "Direct Station Signaling Key", "309" });
            hashBLF.Add(350, new string[] { "Direct Station Signaling Key", "310" });
            hashBLF.Add(351, new string[] { "Direct Station Signaling Key", "311" });
            hashBLF.Add(352, new string[] { "Direct Station Signaling Key", "312" });
            hashBLF.Add(353, new string[] { "Direct Station Signaling Key", "313" });
            hashBLF.Add(354, new string[] { "Direct Station Signaling Key", "314" });
            hashBLF.Add(355, new string[] { "Direct Station Signaling Key", "315" });
            hashBLF.Add(356, new string[] { "Direct Station Signaling Key", "316" });
            hashBLF.Add(357, new string[] { "Direct Station Signaling Key", "317" });
            hashBLF.Add(358, new string[] { "Direct Station Signaling Key", "318" });
            hashBLF.Add(359, new string[] { "Direct Station Signaling Key", "319" });
            // Key 360 holds station 320, the highest station number in the table. With 160 entries
            // in each block there are 320 station entries in total, and no station number above
            // 320 has an entry.
            hashBLF.Add(360, new string[] { "Direct Station Signaling Key", "320" });

            // Second Trunk Group run, with numbers 21 to 40 at keys 361 to 380. Here the number is
            // the key minus 340, which is the first-block rule shifted by 200 keys and 20 numbers:
            // 361 − 340 = 21 and 380 − 340 = 40. Trunk group t from 21 to 40 is at key t + 340, so
            // trunk group 25 sits at key 365.
            hashBLF.Add(361, new string[] { "Trunk Group Key", "21" });
            hashBLF.Add(362, new string[] { "Trunk Group Key", "22" });
            hashBLF.Add(363, new string[] { "Trunk Group Key", "23" });
            hashBLF.Add(364, new string[] { "Trunk Group Key", "24" });
            hashBLF.Add(365, new string[] { "Trunk Group Key", "25" });
            hashBLF.Add(366, new string[] { "Trunk Group Key", "26" });
            hashBLF.Add(367, new string[] { "Trunk Group Key", "27" });
            hashBLF.Add(368, new string[] { "Trunk Group Key", "28" });
            hashBLF.Add(369, new string[] { "Trunk Group Key", "29" });
            hashBLF.Add(370, new string[] { "Trunk Group Key", "30" });
            // Key 371 holds trunk group 31. The same position in the first block, key 171, holds
            // trunk group 11, twenty lower, as does every pair of keys 200 apart in the trunk
            // runs.
            hashBLF.Add(371, new string[] { "Trunk Group Key", "31" });
            hashBLF.Add(372, new string[] { "Trunk Group Key", "32" });
            hashBLF.Add(373, new string[] { "Trunk Group Key", "33" });
            hashBLF.Add(374, new string[] { "Trunk Group Key", "34" });
            hashBLF.Add(375, new string[] { "Trunk Group Key", "35" });
            hashBLF.Add(376, new string[] { "Trunk Group Key", "36" });
            hashBLF.Add(377, new string[] { "Trunk Group Key", "37" });
            hashBLF.Add(378, new string[] { "Trunk Group Key", "38" });
            hashBLF.Add(379, new string[] { "Trunk Group Key", "39" });
            // Key 380 holds trunk group 40, the last trunk entry. The two runs together give 40
            // trunk groups, numbered 1 to 40 with none missing.
            hashBLF.Add(380, new string[] { "Trunk Group Key", "40" });

            // Second Paging Group run at keys 381 to 400, where the number is the key minus 360:
            // key 381 gives 21 and key 400 gives 40. Paging group p from 21 to 40 is at key p +
            // 360, so paging group 30 sits at key 390.
            hashBLF.Add(381, new string[] { "Paging Group Key", "21" });
            hashBLF.Add(382, new string[] { "Paging Group Key", "22" });
            hashBLF.Add(383, new string[] { "Paging Group Key", "23" });
            hashBLF.Add(384, new string[] { "Paging Group Key", "24" });
            hashBLF.Add(385, new string[] { "Paging Group Key", "25" });
            hashBLF.Add(386, new string[] { "Paging Group Key", "26" });
            hashBLF.Add(387, new string[] { "Paging Group Key", "27" });
            hashBLF.Add(388, new string[] { "Paging Group Key", "28" });
            hashBLF.Add(389, new string[] { "Paging Group Key", "29" });
            hashBLF.Add(390, new string[] { "Paging Group Key", "30" });
            // Key 391 holds paging group 31, and key 191, 200 lower, holds paging group 11. The
            // label text is the same in both blocks, so only the number tells the two halves
            // apart.
            hashBLF.Add(391, new string[] { "Paging Group Key", "31" });
            hashBLF.Add(392, new string[] { "Paging Group Key", "32" });
            hashBLF.Add(393, new string[] { "Paging Group Key", "33" });
            hashBLF.Add(394, new string[] { "Paging Group Key", "34" });
            hashBLF.Add(395, new string[] { "Paging Group Key", "35" });
            hashBLF.Add(396, new string[] { "Paging Group Key", "36" });
            hashBLF.Add(397, new string[] { "Paging Group Key", "37" });
            hashBLF.Add(398, new string[] { "Paging Group Key", "38" });
            hashBLF.Add(399, new string[] { "Paging Group Key", "39" });
            // Key 400 holds paging group 40 and is the last entry. The table ends with 320
            // station, 40 trunk and 40 paging entries, 400 in all. Nothing is added for key 0 or
            // for any key above 400, so those positions have no entry to return.
            hashBLF.Add(400, new string[] { "Paging Group Key", "40" });
        }
    }
}
