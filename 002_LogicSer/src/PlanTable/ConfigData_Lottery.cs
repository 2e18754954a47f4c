/*
 * Builds the in-memory Lottery table: one method fills an int-keyed dictionary with 343 hard-coded
 * Lottery rows, then registers that dictionary in the shared classDataMap under the key "Lottery".
 * Each row sets only Id, Group and Item, and each dictionary key is the same number as that row's
 * Id, so a lookup by key and a search by Id reach the same row. Rows are sorted into Group values
 * 0 through 9, but a group's rows need not sit in one unbroken Id range, as Group 5 shows. Nothing
 * is read from a file here, and this method is what adds the "Lottery" key, so readers of that key
 * depend on Lottery() having run.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace PlanTable
{
    internal partial class ConfigData
    {
        /// <summary>
        /// Takes no input and returns nothing; its only visible effect is the single
        /// classDataMap.Add at the end, so all 343 rows are built first and the table is handed
        /// over in one step. Rows go in through Dictionary.Add, which throws ArgumentException on a
        /// repeated key, so a duplicated Id in the list below would stop the method before anything
        /// reaches classDataMap.
        /// </summary>
        public static void Lottery()
        {
            // Capacity 343 matches the exact row count (Ids 1 to 343), so the dictionary never has
            // to grow while it is filled; a smaller number would still work but cause resizes.
            // Values are typed as ConfigBase so this table can sit in classDataMap beside other
            // tables, which means readers must cast each value back to Lottery to reach Group and
            // Item.
            var Lotterys = new Dictionary<int, ConfigBase>(343);
            // Item holds two numbers joined by '#', kept as a plain string; this method never
            // splits or checks it, so a value without '#' would be stored as it is. The number
            // after '#' is 2 in Ids 1 to 3, 10 in Id 151, and 1 in every other row.
            Lotterys.Add(1, new Lottery() {Id = 1, Group = 1, Item = "29#2"});
            Lotterys.Add(2, new Lottery() {Id = 2, Group = 1, Item = "30#2"});
            Lotterys.Add(3, new Lottery() {Id = 3, Group = 1, Item = "40#2"});
            // Group 1 runs from Id 1 to Id 50, 50 rows, the largest group in the table. From Id 5
            // its first parts climb by one from 152 to 168 (Ids 5 to 21), a run that no other
            // group repeats in full.
            Lotterys.Add(4, new Lottery() {Id = 4, Group = 1, Item = "42#1"});
            Lotterys.Add(5, new Lottery() {Id = 5, Group = 1, Item = "152#1"});
            Lotterys.Add(6, new Lottery() {Id = 6, Group = 1, Item = "153#1"});
            Lotterys.Add(7, new Lottery() {Id = 7, Group = 1, Item = "154#1"});
            Lotterys.Add(8, new Lottery() {Id = 8, Group = 1, Item = "155#1"});
            Lotterys.Add(9, new Lottery() {Id = 9, Group = 1, Item = "156#1"});
            Lotterys.Add(10, new Lottery() {Id = 10, Group = 1, Item = "157#1"});
            Lotterys.Add(11, new Lottery() {Id = 11, Group = 1, Item = "158#1"});
            Lotterys.Add(12, new Lottery() {Id = 12, Group = 1, Item = "159#1"});
            Lotterys.Add(13, new Lottery() {Id = 13, Group = 1, Item = "160#1"});
            Lotterys.Add(14, new Lottery() {Id = 14, Group = 1, Item = "161#1"});
            Lotterys.Add(15, new Lottery() {Id = 15, Group = 1, Item = "162#1"});
            Lotterys.Add(16, new Lottery() {Id = 16, Group = 1, Item = "163#1"});
            Lotterys.Add(17, new Lottery() {Id = 17, Group = 1, Item = "164#1"});
            Lotterys.Add(18, new Lottery() {Id = 18, Group = 1, Item = "165#1"});
            Lotterys.Add(19, new Lottery() {Id = 19, Group = 1, Item = "166#1"});
            Lotterys.Add(20, new Lottery() {Id = 20, Group = 1, Item = "167#1"});
            Lotterys.Add(21, new Lottery() {Id = 21, Group = 1, Item = "168#1"});
            // First parts jump here from 168 to 349 and step by four to 377 (Ids 22 to 29); the
            // same eight values also appear in groups 2 and 3 but nowhere from group 4 on.
            Lotterys.Add(22, new Lottery() {Id = 22, Group = 1, Item = "349#1"});
            Lotterys.Add(23, new Lottery() {Id = 23, Group = 1, Item = "353#1"});
            Lotterys.Add(24, new Lottery() {Id = 24, Group = 1, Item = "357#1"});
            Lotterys.Add(25, new Lottery() {Id = 25, Group = 1, Item = "361#1"});
            Lotterys.Add(26, new Lottery() {Id = 26, Group = 1, Item = "365#1"});
            Lotterys.Add(27, new Lottery() {Id = 27, Group = 1, Item = "369#1"});
            Lotterys.Add(28, new Lottery() {Id = 28, Group = 1, Item = "373#1"});
            Lotterys.Add(29, new Lottery() {Id = 29, Group = 1, Item = "377#1"});
            // From Id 30 the step becomes six, 381 to 423 over Ids 30 to 37; this eight-value run
            // returns in group 2, as the whole of group 0, and in groups 6 and 7.
            Lotterys.Add(30, new Lottery() {Id = 30, Group = 1, Item = "381#1"});
            Lotterys.Add(31, new Lottery() {Id = 31, Group = 1, Item = "387#1"});
            Lotterys.Add(32, new Lottery() {Id = 32, Group = 1, Item = "393#1"});
            Lotterys.Add(33, new Lottery() {Id = 33, Group = 1, Item = "399#1"});
            Lotterys.Add(34, new Lottery() {Id = 34, Group = 1, Item = "405#1"});
            Lotterys.Add(35, new Lottery() {Id = 35, Group = 1, Item = "411#1"});
            Lotterys.Add(36, new Lottery() {Id = 36, Group = 1, Item = "417#1"});
            Lotterys.Add(37, new Lottery() {Id = 37, Group = 1, Item = "423#1"});
            // Ids 38 to 46 begin a nine-value run, 185, 203, 221, 240, 259, 277, 295, 313, 331,
            // that recurs in the same order in every group from 1 to 9. The gaps between its
            // values are 18 or 19, not one fixed step.
            Lotterys.Add(38, new Lottery() {Id = 38, Group = 1, Item = "185#1"});
            Lotterys.Add(39, new Lottery() {Id = 39, Group = 1, Item = "203#1"});
            Lotterys.Add(40, new Lottery() {Id = 40, Group = 1, Item = "221#1"});
            Lotterys.Add(41, new Lottery() {Id = 41, Group = 1, Item = "240#1"});
            Lotterys.Add(42, new Lottery() {Id = 42, Group = 1, Item = "259#1"});
            Lotterys.Add(43, new Lottery() {Id = 43, Group = 1, Item = "277#1"});
            Lotterys.Add(44, new Lottery() {Id = 44, Group = 1, Item = "295#1"});
            Lotterys.Add(45, new Lottery() {Id = 45, Group = 1, Item = "313#1"});
            Lotterys.Add(46, new Lottery() {Id = 46, Group = 1, Item = "331#1"});
            // Ids 47 to 50 close group 1 with first parts 107, 75, 44 and 42, all below every
            // earlier value in the group; rows are ordered by Id only, never by Item.
            Lotterys.Add(47, new Lottery() {Id = 47, Group = 1, Item = "107#1"});
            Lotterys.Add(48, new Lottery() {Id = 48, Group = 1, Item = "75#1"});
            Lotterys.Add(49, new Lottery() {Id = 49, Group = 1, Item = "44#1"});
            // Id 50 repeats the Item "42#1" already held by Id 4 in the same group. Keys are Ids,
            // not Items, so both rows are kept, and anything that lists group 1's Items will meet
            // this value twice.
            Lotterys.Add(50, new Lottery() {Id = 50, Group = 1, Item = "42#1"});
            // Group 2 covers Ids 51 to 87, 37 rows, and repeats group 1 from Id 14 onward in the
            // same order: Id n here holds the Item of Id n−37 there, so Id 51 and Id 14 both hold
            // "161#1" and Id 87 and Id 50 both hold "42#1".
            Lotterys.Add(51, new Lottery() {Id = 51, Group = 2, Item = "161#1"});
            Lotterys.Add(52, new Lottery() {Id = 52, Group = 2, Item = "162#1"});
            Lotterys.Add(53, new Lottery() {Id = 53, Group = 2, Item = "163#1"});
            Lotterys.Add(54, new Lottery() {Id = 54, Group = 2, Item = "164#1"});
            Lotterys.Add(55, new Lottery() {Id = 55, Group = 2, Item = "165#1"});
            Lotterys.Add(56, new Lottery() {Id = 56, Group = 2, Item = "166#1"});
            Lotterys.Add(57, new Lottery() {Id = 57, Group = 2, Item = "167#1"});
            Lotterys.Add(58, new Lottery() {Id = 58, Group = 2, Item = "168#1"});
            Lotterys.Add(59, new Lottery() {Id = 59, Group = 2, Item = "349#1"});
            Lotterys.Add(60, new Lottery() {Id = 60, Group = 2, Item = "353#1"});
            Lotterys.Add(61, new Lottery() {Id = 61, Group = 2, Item = "357#1"});
            Lotterys.Add(62, new Lottery() {Id = 62, Group = 2, Item = "361#1"});
            Lotterys.Add(63, new Lottery() {Id = 63, Group = 2, Item = "365#1"});
            Lotterys.Add(64, new Lottery() {Id = 64, Group = 2, Item = "369#1"});
            Lotterys.Add(65, new Lottery() {Id = 65, Group = 2, Item = "373#1"});
            Lotterys.Add(66, new Lottery() {Id = 66, Group = 2, Item = "377#1"});
            Lotterys.Add(67, new Lottery() {Id = 67, Group = 2, Item = "381#1"});
            Lotterys.Add(68, new Lottery() {Id = 68, Group = 2, Item = "387#1"});
            Lotterys.Add(69, new Lottery() {Id = 69, Group = 2, Item = "393#1"});
            Lotterys.Add(70, new Lottery() {Id = 70, Group = 2, Item = "399#1"});
            Lotterys.Add(71, new Lottery() {Id = 71, Group = 2, Item = "405#1"});
            Lotterys.Add(72, new Lottery() {Id = 72, Group = 2, Item = "411#1"});
            Lotterys.Add(73, new Lottery() {Id = 73, Group = 2, Item = "417#1"});
            Lotterys.Add(74, new Lottery() {Id = 74, Group = 2, Item = "423#1"});
            Lotterys.Add(75, new Lottery() {Id = 75, Group = 2, Item = "185#1"});
            Lotterys.Add(76, new Lottery() {Id = 76, Group = 2, Item = "203#1"});
            Lotterys.Add(77, new Lottery() {Id = 77, Group = 2, Item = "221#1"});
            Lotterys.Add(78, new Lottery() {Id = 78, Group = 2, Item = "240#1"});
            Lotterys.Add(79, new Lottery() {Id = 79, Group = 2, Item = "259#1"});
            Lotterys.Add(80, new Lottery() {Id = 80, Group = 2, Item = "277#1"});
            Lotterys.Add(81, new Lottery() {Id = 81, Group = 2, Item = "295#1"});
            Lotterys.Add(82, new Lottery() {Id = 82, Group = 2, Item = "313#1"});
            Lotterys.Add(83, new Lottery() {Id = 83, Group = 2, Item = "331#1"});
            Lotterys.Add(84, new Lottery() {Id = 84, Group = 2, Item = "107#1"});
            Lotterys.Add(85, new Lottery() {Id = 85, Group = 2, Item = "75#1"});
            Lotterys.Add(86, new Lottery() {Id = 86, Group = 2, Item = "44#1"});
            Lotterys.Add(87, new Lottery() {Id = 87, Group = 2, Item = "42#1"});
            // Group 3 covers Ids 88 to 126, 39 rows. It starts further back than group 2, at 155,
            // climbs by one to 168 (Ids 88 to 101), then takes the four-step run 349 to 377 (Ids
            // 102 to 109).
            Lotterys.Add(88, new Lottery() {Id = 88, Group = 3, Item = "155#1"});
            Lotterys.Add(89, new Lottery() {Id = 89, Group = 3, Item = "156#1"});
            Lotterys.Add(90, new Lottery() {Id = 90, Group = 3, Item = "157#1"});
            Lotterys.Add(91, new Lottery() {Id = 91, Group = 3, Item = "158#1"});
            Lotterys.Add(92, new Lottery() {Id = 92, Group = 3, Item = "159#1"});
            Lotterys.Add(93, new Lottery() {Id = 93, Group = 3, Item = "160#1"});
            Lotterys.Add(94, new Lottery() {Id = 94, Group = 3, Item = "161#1"});
            Lotterys.Add(95, new Lottery() {Id = 95, Group = 3, Item = "162#1"});
            Lotterys.Add(96, new Lottery() {Id = 96, Group = 3, Item = "163#1"});
            Lotterys.Add(97, new Lottery() {Id = 97, Group = 3, Item = "164#1"});
            Lotterys.Add(98, new Lottery() {Id = 98, Group = 3, Item = "165#1"});
            Lotterys.Add(99, new Lottery() {Id = 99, Group = 3, Item = "166#1"});
            Lotterys.Add(100, new Lottery() {Id = 100, Group = 3, Item = "167#1"});
            Lotterys.Add(101, new Lottery() {Id = 101, Group = 3, Item = "168#1"});
            Lotterys.Add(102, new Lottery() {Id = 102, Group = 3, Item = "349#1"});
            Lotterys.Add(103, new Lottery() {Id = 103, Group = 3, Item = "353#1"});
            Lotterys.Add(104, new Lottery() {Id = 104, Group = 3, Item = "357#1"});
            Lotterys.Add(105, new Lottery() {Id = 105, Group = 3, Item = "361#1"});
            Lotterys.Add(106, new Lottery() {Id = 106, Group = 3, Item = "365#1"});
            Lotterys.Add(107, new Lottery() {Id = 107, Group = 3, Item = "369#1"});
            Lotterys.Add(108, new Lottery() {Id = 108, Group = 3, Item = "373#1"});
            Lotterys.Add(109, new Lottery() {Id = 109, Group = 3, Item = "377#1"});
            // Here group 3 leaves the pattern of groups 1 and 2: after 377 it takes a six-step run
            // one higher, 382 to 424, instead of 381 to 423. It then ends with the nine-value run
            // and, unlike groups 1 and 2, has no rows for 107, 75, 44 or 42.
            Lotterys.Add(110, new Lottery() {Id = 110, Group = 3, Item = "382#1"});
            Lotterys.Add(111, new Lottery() {Id = 111, Group = 3, Item = "388#1"});
            Lotterys.Add(112, new Lottery() {Id = 112, Group = 3, Item = "394#1"});
            Lotterys.Add(113, new Lottery() {Id = 113, Group = 3, Item = "400#1"});
            Lotterys.Add(114, new Lottery() {Id = 114, Group = 3, Item = "406#1"});
            Lotterys.Add(115, new Lottery() {Id = 115, Group = 3, Item = "412#1"});
            Lotterys.Add(116, new Lottery() {Id = 116, Group = 3, Item = "418#1"});
            Lotterys.Add(117, new Lottery() {Id = 117, Group = 3, Item = "424#1"});
            Lotterys.Add(118, new Lottery() {Id = 118, Group = 3, Item = "185#1"});
            Lotterys.Add(119, new Lottery() {Id = 119, Group = 3, Item = "203#1"});
            Lotterys.Add(120, new Lottery() {Id = 120, Group = 3, Item = "221#1"});
            Lotterys.Add(121, new Lottery() {Id = 121, Group = 3, Item = "240#1"});
            Lotterys.Add(122, new Lottery() {Id = 122, Group = 3, Item = "259#1"});
            Lotterys.Add(123, new Lottery() {Id = 123, Group = 3, Item = "277#1"});
            Lotterys.Add(124, new Lottery() {Id = 124, Group = 3, Item = "295#1"});
            Lotterys.Add(125, new Lottery() {Id = 125, Group = 3, Item = "313#1"});
            Lotterys.Add(126, new Lottery() {Id = 126, Group = 3, Item = "331#1"});
            // Group 4 covers Ids 127 to 147, 21 rows: the 382 to 424 run (eight rows), the
            // nine-value run, then 107, 75, 44 and 42, the same four closing values as groups 1
            // and 2, giving 8 + 9 + 4 = 21.
            Lotterys.Add(127, new Lottery() {Id = 127, Group = 4, Item = "382#1"});
            Lotterys.Add(128, new Lottery() {Id = 128, Group = 4, Item = "388#1"});
            Lotterys.Add(129, new Lottery() {Id = 129, Group = 4, Item = "394#1"});
            Lotterys.Add(130, new Lottery() {Id = 130, Group = 4, Item = "400#1"});
            Lotterys.Add(131, new Lottery() {Id = 131, Group = 4, Item = "406#1"});
            Lotterys.Add(132, new Lottery() {Id = 132, Group = 4, Item = "412#1"});
            Lotterys.Add(133, new Lottery() {Id = 133, Group = 4, Item = "418#1"});
            Lotterys.Add(134, new Lottery() {Id = 134, Group = 4, Item = "424#1"});
            Lotterys.Add(135, new Lottery() {Id = 135, Group = 4, Item = "185#1"});
            Lotterys.Add(136, new Lottery() {Id = 136, Group = 4, Item = "203#1"});
            Lotterys.Add(137, new Lottery() {Id = 137, Group = 4, Item = "221#1"});
            Lotterys.Add(138, new Lottery() {Id = 138, Group = 4, Item = "240#1"});
            Lotterys.Add(139, new Lottery() {Id = 139, Group = 4, Item = "259#1"});
            Lotterys.Add(140, new Lottery() {Id = 140, Group = 4, Item = "277#1"});
            Lotterys.Add(141, new Lottery() {Id = 141, Group = 4, Item = "295#1"});
            Lotterys.Add(142, new Lottery() {Id = 142, Group = 4, Item = "313#1"});
            Lotterys.Add(143, new Lottery() {Id = 143, Group = 4, Item = "331#1"});
            Lotterys.Add(144, new Lottery() {Id = 144, Group = 4, Item = "107#1"});
            Lotterys.Add(145, new Lottery() {Id = 145, Group = 4, Item = "75#1"});
            Lotterys.Add(146, new Lottery() {Id = 146, Group = 4, Item = "44#1"});
            Lotterys.Add(147, new Lottery() {Id = 147, Group = 4, Item = "42#1"});
            // Group 5 opens here with Ids 148 to 156, nine rows, and resumes after the Group 0
            // block at Id 165, ending at Id 190, so its 35 rows lie in two separate Id ranges.
            // Gathering a group's rows therefore means filtering the whole table on Group, not
            // taking one span of Ids.
            Lotterys.Add(148, new Lottery() {Id = 148, Group = 5, Item = "107#1"});
            Lotterys.Add(149, new Lottery() {Id = 149, Group = 5, Item = "75#1"});
            Lotterys.Add(150, new Lottery() {Id = 150, Group = 5, Item = "44#1"});
            // Id 151 is the only row whose number after '#' is 10; the same first part 42 appears
            // with 1 after '#' in Ids 4, 50, 87 and 147.
            Lotterys.Add(151, new Lottery() {Id = 151, Group = 5, Item = "42#10"});
            // Ids 152 to 156 bring in first parts 114, 106, 429, 430 and 431, which no lower group
            // uses; 114 and 429 to 431 return in group 6, while 106 appears only here.
            Lotterys.Add(152, new Lottery() {Id = 152, Group = 5, Item = "114#1"});
            Lotterys.Add(153, new Lottery() {Id = 153, Group = 5, Item = "106#1"});
            Lotterys.Add(154, new Lottery() {Id = 154, Group = 5, Item = "429#1"});
            Lotterys.Add(155, new Lottery() {Id = 155, Group = 5, Item = "430#1"});
            Lotterys.Add(156, new Lottery() {Id = 156, Group = 5, Item = "431#1"});
            // Ids 157 to 164 are the only rows with Group 0: eight rows holding exactly the 381 to
            // 423 six-step run, and they sit between the two halves of group 5.
            Lotterys.Add(157, new Lottery() {Id = 157, Group = 0, Item = "381#1"});
            Lotterys.Add(158, new Lottery() {Id = 158, Group = 0, Item = "387#1"});
            Lotterys.Add(159, new Lottery() {Id = 159, Group = 0, Item = "393#1"});
            Lotterys.Add(160, new Lottery() {Id = 160, Group = 0, Item = "399#1"});
            Lotterys.Add(161, new Lottery() {Id = 161, Group = 0, Item = "405#1"});
            Lotterys.Add(162, new Lottery() {Id = 162, Group = 0, Item = "411#1"});
            Lotterys.Add(163, new Lottery() {Id = 163, Group = 0, Item = "417#1"});
            Lotterys.Add(164, new Lottery() {Id = 164, Group = 0, Item = "423#1"});
            // Group 5 resumes at Id 165 with the 382 to 424 run (Ids 165 to 172), followed by the
            // nine-value run at Ids 173 to 181.
            Lotterys.Add(165, new Lottery() {Id = 165, Group = 5, Item = "382#1"});
            Lotterys.Add(166, new Lottery() {Id = 166, Group = 5, Item = "388#1"});
            Lotterys.Add(167, new Lottery() {Id = 167, Group = 5, Item = "394#1"});
            Lotterys.Add(168, new Lottery() {Id = 168, Group = 5, Item = "400#1"});
            Lotterys.Add(169, new Lottery() {Id = 169, Group = 5, Item = "406#1"});
            Lotterys.Add(170, new Lottery() {Id = 170, Group = 5, Item = "412#1"});
            Lotterys.Add(171, new Lottery() {Id = 171, Group = 5, Item = "418#1"});
            Lotterys.Add(172, new Lottery() {Id = 172, Group = 5, Item = "424#1"});
            Lotterys.Add(173, new Lottery() {Id = 173, Group = 5, Item = "185#1"});
            Lotterys.Add(174, new Lottery() {Id = 174, Group = 5, Item = "203#1"});
            Lotterys.Add(175, new Lottery() {Id = 175, Group = 5, Item = "221#1"});
            Lotterys.Add(176, new Lottery() {Id = 176, Group = 5, Item = "240#1"});
            Lotterys.Add(177, new Lottery() {Id = 177, Group = 5, Item = "259#1"});
            Lotterys.Add(178, new Lottery() {Id = 178, Group = 5, Item = "277#1"});
            Lotterys.Add(179, new Lottery() {Id = 179, Group = 5, Item = "295#1"});
            Lotterys.Add(180, new Lottery() {Id = 180, Group = 5, Item = "313#1"});
            Lotterys.Add(181, new Lottery() {Id = 181, Group = 5, Item = "331#1"});
            // Ids 182 to 190 hold a run one higher in each value than the nine-value run, 186,
            // 204, 222, 241, 260, 278, 296, 314, 332; it appears in groups 5 through 9 only.
            Lotterys.Add(182, new Lottery() {Id = 182, Group = 5, Item = "186#1"});
            Lotterys.Add(183, new Lottery() {Id = 183, Group = 5, Item = "204#1"});
            Lotterys.Add(184, new Lottery() {Id = 184, Group = 5, Item = "222#1"});
            Lotterys.Add(185, new Lottery() {Id = 185, Group = 5, Item = "241#1"});
            Lotterys.Add(186, new Lottery() {Id = 186, Group = 5, Item = "260#1"});
            Lotterys.Add(187, new Lottery() {Id = 187, Group = 5, Item = "278#1"});
            Lotterys.Add(188, new Lottery() {Id = 188, Group = 5, Item = "296#1"});
            Lotterys.Add(189, new Lottery() {Id = 189, Group = 5, Item = "314#1"});
            Lotterys.Add(190, new Lottery() {Id = 190, Group = 5, Item = "332#1"});
            // Group 6 covers Ids 191 to 238, 48 rows: 114, 108 and 429 to 431 (five rows), both
            // six-step runs, the nine-value run, the one-higher run and a two-higher run, 5 + 8 +
            // 8 + 9 + 9 + 9 = 48. The first part 108 at Id 192 appears in no other row.
            Lotterys.Add(191, new Lottery() {Id = 191, Group = 6, Item = "114#1"});
            Lotterys.Add(192, new Lottery() {Id = 192, Group = 6, Item = "108#1"});
            Lotterys.Add(193, new Lottery() {Id = 193, Group = 6, Item = "429#1"});
            Lotterys.Add(194, new Lottery() {Id = 194, Group = 6, Item = "430#1"});
            Lotterys.Add(195, new Lottery() {Id = 195, Group = 6, Item = "431#1"});
            Lotterys.Add(196, new Lottery() {Id = 196, Group = 6, Item = "381#1"});
            Lotterys.Add(197, new Lottery() {Id = 197, Group = 6, Item = "387#1"});
            Lotterys.Add(198, new Lottery() {Id = 198, Group = 6, Item = "393#1"});
            Lotterys.Add(199, new Lottery() {Id = 199, Group = 6, Item = "399#1"});
            Lotterys.Add(200, new Lottery() {Id = 200, Group = 6, Item = "405#1"});
            Lotterys.Add(201, new Lottery() {Id = 201, Group = 6, Item = "411#1"});
            Lotterys.Add(202, new Lottery() {Id = 202, Group = 6, Item = "417#1"});
            Lotterys.Add(203, new Lottery() {Id = 203, Group = 6, Item = "423#1"});
            // Ids 204 to 211 hold the 382 to 424 run right after the 381 to 423 run, so each pair
            // such as 381 and 382 sits eight Ids apart within this group.
            Lotterys.Add(204, new Lottery() {Id = 204, Group = 6, Item = "382#1"});
            Lotterys.Add(205, new Lottery() {Id = 205, Group = 6, Item = "388#1"});
            Lotterys.Add(206, new Lottery() {Id = 206, Group = 6, Item = "394#1"});
            Lotterys.Add(207, new Lottery() {Id = 207, Group = 6, Item = "400#1"});
            Lotterys.Add(208, new Lottery() {Id = 208, Group = 6, Item = "406#1"});
            Lotterys.Add(209, new Lottery() {Id = 209, Group = 6, Item = "412#1"});
            Lotterys.Add(210, new Lottery() {Id = 210, Group = 6, Item = "418#1"});
            Lotterys.Add(211, new Lottery() {Id = 211, Group = 6, Item = "424#1"});
            Lotterys.Add(212, new Lottery() {Id = 212, Group = 6, Item = "185#1"});
            Lotterys.Add(213, new Lottery() {Id = 213, Group = 6, Item = "203#1"});
            Lotterys.Add(214, new Lottery() {Id = 214, Group = 6, Item = "221#1"});
            Lotterys.Add(215, new Lottery() {Id = 215, Group = 6, Item = "240#1"});
            Lotterys.Add(216, new Lottery() {Id = 216, Group = 6, Item = "259#1"});
            Lotterys.Add(217, new Lottery() {Id = 217, Group = 6, Item = "277#1"});
            Lotterys.Add(218, new Lottery() {Id = 218, Group = 6, Item = "295#1"});
            Lotterys.Add(219, new Lottery() {Id = 219, Group = 6, Item = "313#1"});
            Lotterys.Add(220, new Lottery() {Id = 220, Group = 6, Item = "331#1"});
            Lotterys.Add(221, new Lottery() {Id = 221, Group = 6, Item = "186#1"});
            Lotterys.Add(222, new Lottery() {Id = 222, Group = 6, Item = "204#1"});
            Lotterys.Add(223, new Lottery() {Id = 223, Group = 6, Item = "222#1"});
            Lotterys.Add(224, new Lottery() {Id = 224, Group = 6, Item = "241#1"});
            Lotterys.Add(225, new Lottery() {Id = 225, Group = 6, Item = "260#1"});
            Lotterys.Add(226, new Lottery() {Id = 226, Group = 6, Item = "278#1"});
            Lotterys.Add(227, new Lottery() {Id = 227, Group = 6, Item = "296#1"});
            Lotterys.Add(228, new Lottery() {Id = 228, Group = 6, Item = "314#1"});
            Lotterys.Add(229, new Lottery() {Id = 229, Group = 6, Item = "332#1"});
            // Ids 230 to 238 add the run two higher than the nine-value run, 187, 205, 223, 242,
            // 261, 279, 297, 315, 333; these same nine rows close every group from 6 to 9.
            Lotterys.Add(230, new Lottery() {Id = 230, Group = 6, Item = "187#1"});
            Lotterys.Add(231, new Lottery() {Id = 231, Group = 6, Item = "205#1"});
            Lotterys.Add(232, new Lottery() {Id = 232, Group = 6, Item = "223#1"});
            Lotterys.Add(233, new Lottery() {Id = 233, Group = 6, Item = "242#1"});
            Lotterys.Add(234, new Lottery() {Id = 234, Group = 6, Item = "261#1"});
            Lotterys.Add(235, new Lottery() {Id = 235, Group = 6, Item = "279#1"});
            Lotterys.Add(236, new Lottery() {Id = 236, Group = 6, Item = "297#1"});
            Lotterys.Add(237, new Lottery() {Id = 237, Group = 6, Item = "315#1"});
            Lotterys.Add(238, new Lottery() {Id = 238, Group = 6, Item = "333#1"});
            // Group 7 covers Ids 239 to 281, 43 rows, and matches group 6 from Id 196 onward in
            // the same order, Id n here holding the Item of Id n−43 there; only group 6's first
            // five rows (114, 108, 429, 430, 431) are left out.
            Lotterys.Add(239, new Lottery() {Id = 239, Group = 7, Item = "381#1"});
            Lotterys.Add(240, new Lottery() {Id = 240, Group = 7, Item = "387#1"});
            Lotterys.Add(241, new Lottery() {Id = 241, Group = 7, Item = "393#1"});
            Lotterys.Add(242, new Lottery() {Id = 242, Group = 7, Item = "399#1"});
            Lotterys.Add(243, new Lottery() {Id = 243, Group = 7, Item = "405#1"});
            Lotterys.Add(244, new Lottery() {Id = 244, Group = 7, Item = "411#1"});
            Lotterys.Add(245, new Lottery() {Id = 245, Group = 7, Item = "417#1"});
            Lotterys.Add(246, new Lottery() {Id = 246, Group = 7, Item = "423#1"});
            // As in group 6, the 382 to 424 run follows the 381 to 423 run; group 8's rows match
            // this group from Id 247 onward.
            Lotterys.Add(247, new Lottery() {Id = 247, Group = 7, Item = "382#1"});
            Lotterys.Add(248, new Lottery() {Id = 248, Group = 7, Item = "388#1"});
            Lotterys.Add(249, new Lottery() {Id = 249, Group = 7, Item = "394#1"});
            Lotterys.Add(250, new Lottery() {Id = 250, Group = 7, Item = "400#1"});
            Lotterys.Add(251, new Lottery() {Id = 251, Group = 7, Item = "406#1"});
            Lotterys.Add(252, new Lottery() {Id = 252, Group = 7, Item = "412#1"});
            Lotterys.Add(253, new Lottery() {Id = 253, Group = 7, Item = "418#1"});
            Lotterys.Add(254, new Lottery() {Id = 254, Group = 7, Item = "424#1"});
            Lotterys.Add(255, new Lottery() {Id = 255, Group = 7, Item = "185#1"});
            Lotterys.Add(256, new Lottery() {Id = 256, Group = 7, Item = "203#1"});
            Lotterys.Add(257, new Lottery() {Id = 257, Group = 7, Item = "221#1"});
            Lotterys.Add(258, new Lottery() {Id = 258, Group = 7, Item = "240#1"});
            Lotterys.Add(259, new Lottery() {Id = 259, Group = 7, Item = "259#1"});
            Lotterys.Add(260, new Lottery() {Id = 260, Group = 7, Item = "277#1"});
            Lotterys.Add(261, new Lottery() {Id = 261, Group = 7, Item = "295#1"});
            Lotterys.Add(262, new Lottery() {Id = 262, Group = 7, Item = "313#1"});
            Lotterys.Add(263, new Lottery() {Id = 263, Group = 7, Item = "331#1"});
            Lotterys.Add(264, new Lottery() {Id = 264, Group = 7, Item = "186#1"});
            Lotterys.Add(265, new Lottery() {Id = 265, Group = 7, Item = "204#1"});
            Lotterys.Add(266, new Lottery() {Id = 266, Group = 7, Item = "222#1"});
            Lotterys.Add(267, new Lottery() {Id = 267, Group = 7, Item = "241#1"});
            Lotterys.Add(268, new Lottery() {Id = 268, Group = 7, Item = "260#1"});
            Lotterys.Add(269, new Lottery() {Id = 269, Group = 7, Item = "278#1"});
            Lotterys.Add(270, new Lottery() {Id = 270, Group = 7, Item = "296#1"});
            Lotterys.Add(271, new Lottery() {Id = 271, Group = 7, Item = "314#1"});
            Lotterys.Add(272, new Lottery() {Id = 272, Group = 7, Item = "332#1"});
            Lotterys.Add(273, new Lottery() {Id = 273, Group = 7, Item = "187#1"});
            Lotterys.Add(274, new Lottery() {Id = 274, Group = 7, Item = "205#1"});
            Lotterys.Add(275, new Lottery() {Id = 275, Group = 7, Item = "223#1"});
            Lotterys.Add(276, new Lottery() {Id = 276, Group = 7, Item = "242#1"});
            Lotterys.Add(277, new Lottery() {Id = 277, Group = 7, Item = "261#1"});
            Lotterys.Add(278, new Lottery() {Id = 278, Group = 7, Item = "279#1"});
            Lotterys.Add(279, new Lottery() {Id = 279, Group = 7, Item = "297#1"});
            Lotterys.Add(280, new Lottery() {Id = 280, Group = 7, Item = "315#1"});
            Lotterys.Add(281, new Lottery() {Id = 281, Group = 7, Item = "333#1"});
            // Group 8 covers Ids 282 to 316, 35 rows, and drops the 381 to 423 run as well,
            // keeping the 382 to 424 run and the three nine-value runs; Id n here holds the Item
            // of Id n−35 in group 7.
            Lotterys.Add(282, new Lottery() {Id = 282, Group = 8, Item = "382#1"});
            Lotterys.Add(283, new Lottery() {Id = 283, Group = 8, Item = "388#1"});
            Lotterys.Add(284, new Lottery() {Id = 284, Group = 8, Item = "394#1"});
            Lotterys.Add(285, new Lottery() {Id = 285, Group = 8, Item = "400#1"});
            Lotterys.Add(286, new Lottery() {Id = 286, Group = 8, Item = "406#1"});
            Lotterys.Add(287, new Lottery() {Id = 287, Group = 8, Item = "412#1"});
            Lotterys.Add(288, new Lottery() {Id = 288, Group = 8, Item = "418#1"});
            Lotterys.Add(289, new Lottery() {Id = 289, Group = 8, Item = "424#1"});
            Lotterys.Add(290, new Lottery() {Id = 290, Group = 8, Item = "185#1"});
            Lotterys.Add(291, new Lottery() {Id = 291, Group = 8, Item = "203#1"});
            Lotterys.Add(292, new Lottery() {Id = 292, Group = 8, Item = "221#1"});
            Lotterys.Add(293, new Lottery() {Id = 293, Group = 8, Item = "240#1"});
            Lotterys.Add(294, new Lottery() {Id = 294, Group = 8, Item = "259#1"});
            Lotterys.Add(295, new Lottery() {Id = 295, Group = 8, Item = "277#1"});
            Lotterys.Add(296, new Lottery() {Id = 296, Group = 8, Item = "295#1"});
            Lotterys.Add(297, new Lottery() {Id = 297, Group = 8, Item = "313#1"});
            Lotterys.Add(298, new Lottery() {Id = 298, Group = 8, Item = "331#1"});
            Lotterys.Add(299, new Lottery() {Id = 299, Group = 8, Item = "186#1"});
            Lotterys.Add(300, new Lottery() {Id = 300, Group = 8, Item = "204#1"});
            Lotterys.Add(301, new Lottery() {Id = 301, Group = 8, Item = "222#1"});
            Lotterys.Add(302, new Lottery() {Id = 302, Group = 8, Item = "241#1"});
            Lotterys.Add(303, new Lottery() {Id = 303, Group = 8, Item = "260#1"});
            Lotterys.Add(304, new Lottery() {Id = 304, Group = 8, Item = "278#1"});
            Lotterys.Add(305, new Lottery() {Id = 305, Group = 8, Item = "296#1"});
            Lotterys.Add(306, new Lottery() {Id = 306, Group = 8, Item = "314#1"});
            Lotterys.Add(307, new Lottery() {Id = 307, Group = 8, Item = "332#1"});
            // Ids 308 to 316 close group 8 with the two-higher run, the same nine values in the
            // same order as the last nine rows of groups 6, 7 and 9.
            Lotterys.Add(308, new Lottery() {Id = 308, Group = 8, Item = "187#1"});
            Lotterys.Add(309, new Lottery() {Id = 309, Group = 8, Item = "205#1"});
            Lotterys.Add(310, new Lottery() {Id = 310, Group = 8, Item = "223#1"});
            Lotterys.Add(311, new Lottery() {Id = 311, Group = 8, Item = "242#1"});
            Lotterys.Add(312, new Lottery() {Id = 312, Group = 8, Item = "261#1"});
            Lotterys.Add(313, new Lottery() {Id = 313, Group = 8, Item = "279#1"});
            Lotterys.Add(314, new Lottery() {Id = 314, Group = 8, Item = "297#1"});
            Lotterys.Add(315, new Lottery() {Id = 315, Group = 8, Item = "315#1"});
            Lotterys.Add(316, new Lottery() {Id = 316, Group = 8, Item = "333#1"});
            // Group 9, Ids 317 to 343, keeps only the three nine-value runs, 27 rows, matching
            // group 8 from Id 290 onward (Id n here, Id n−27 there). Groups 6 to 9 thus shrink
            // from the front, each later one being the one before with its leading rows removed.
            Lotterys.Add(317, new Lottery() {Id = 317, Group = 9, Item = "185#1"});
            Lotterys.Add(318, new Lottery() {Id = 318, Group = 9, Item = "203#1"});
            Lotterys.Add(319, new Lottery() {Id = 319, Group = 9, Item = "221#1"});
            Lotterys.Add(320, new Lottery() {Id = 320, Group = 9, Item = "240#1"});
            Lotterys.Add(321, new Lottery() {Id = 321, Group = 9, Item = "259#1"});
            Lotterys.Add(322, new Lottery() {Id = 322, Group = 9, Item = "277#1"});
            Lotterys.Add(323, new Lottery() {Id = 323, Group = 9, Item = "295#1"});
            Lotterys.Add(324, new Lottery() {Id = 324, Group = 9, Item = "313#1"});
            Lotterys.Add(325, new Lottery() {Id = 325, Group = 9, Item = "331#1"});
            Lotterys.Add(326, new Lottery() {Id = 326, Group = 9, Item = "186#1"});
            Lotterys.Add(327, new Lottery() {Id = 327, Group = 9, Item = "204#1"});
            Lotterys.Add(328, new Lottery() {Id = 328, Group = 9, Item = "222#1"});
            Lotterys.Add(329, new Lottery() {Id = 329, Group = 9, Item = "241#1"});
            Lotterys.Add(330, new Lottery() {Id = 330, Group = 9, Item = "260#1"});
            Lotterys.Add(331, new Lottery() {Id = 331, Group = 9, Item = "278#1"});
            Lotterys.Add(332, new Lottery() {Id = 332, Group = 9, Item = "296#1"});
            Lotterys.Add(333, new Lottery() {Id = 333, Group = 9, Item = "314#1"});
            Lotterys.Add(334, new Lottery() {Id = 334, Group = 9, Item = "332#1"});
            Lotterys.Add(335, new Lottery() {Id = 335, Group = 9, Item = "187#1"});
            Lotterys.Add(336, new Lottery() {Id = 336, Group = 9, Item = "205#1"});
            Lotterys.Add(337, new Lottery() {Id = 337, Group = 9, Item = "223#1"});
            Lotterys.Add(338, new Lottery() {Id = 338, Group = 9, Item = "242#1"});
            Lotterys.Add(339, new Lottery() {Id = 339, Group = 9, Item = "261#1"});
            Lotterys.Add(340, new Lottery() {Id = 340, Group = 9, Item = "279#1"});
            Lotterys.Add(341, new Lottery() {Id = 341, Group = 9, Item = "297#1"});
            Lotterys.Add(342, new Lottery() {Id = 342, Group = 9, Item = "315#1"});
            // Id 343 is the last row and the highest key, equal to the capacity passed to the
            // dictionary above; adding a row means raising that capacity too if filling is to stay
            // free of resizes.
            Lotterys.Add(343, new Lottery() {Id = 343, Group = 9, Item = "333#1"});
            // Registration comes last, so the dictionary is handed to classDataMap only once all
            // 343 rows are in it. nameof with the qualified PlanTable.Lottery names the row type
            // rather than this method of the same name; either would yield the string "Lottery",
            // which is the key readers must use to find this table.
            classDataMap.Add(nameof(PlanTable.Lottery), Lotterys);
        }
    }
}
