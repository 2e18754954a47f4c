/*
 * Builds the per-level table for levels 1 to 99 and registers it in the shared classDataMap under
 * the key "LvCnf". The LvCnf method fills a new Dictionary keyed by level with one LvCnf record
 * per level, and the Id of each record matches its key. The dictionary is handed to classDataMap
 * only after every row is in place. Each row carries an upNeed threshold, Hp and Mp values,
 * min/max pairs for three attack kinds and two defence kinds, a Hit value and a Monkill text
 * label. Nothing is computed or read back here: every number is a literal stored as written.
 */
using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
	 	/// <summary>
	 	/// Takes no input and returns nothing. Its only lasting effect is the single Add to
	 	/// classDataMap at the end, so the level rows become visible only once this method has been
	 	/// called. The table is a new local Dictionary on each call, so the rows never collide with
	 	/// an earlier call's rows. What a second call does depends on how classDataMap treats a key
	 	/// that is already present, and this method does not check for one.
	 	/// </summary>
	 	public static void LvCnf() {
            // The capacity of 99 equals the number of Add calls below, so the dictionary is sized
            // once and does not grow while it is filled. The stored value type is ConfigBase, so a
            // caller reading a row through this dictionary must cast it to LvCnf to reach the
            // fields set here.
            Dictionary<int, ConfigBase> table = new Dictionary<int, ConfigBase>(99);
			// Dictionary.Add throws ArgumentException on a repeated key, so each level must appear
			// once. Keys run from 1 to 99 with no gaps, and Id is set to the same number as its
			// key, so a row found by key also reports its own level. Hit is 90 on every row. In
			// every row the Atk, Mtk and Dtk min/max pairs are identical, so editing one attack
			// kind without the other two breaks that pattern.
			table.Add(1,new LvCnf{Id=1,upNeed=200,Hp=19,Mp=22,MinAtk=2,MaxAtk=4,MinMtk=2,MaxMtk=4,MinDtk=2,MaxDtk=4,MinDef=1,MaxDef=2,MinMdef=1,MaxMdef=3,Hit=90,Monkill="1级怪"});
			table.Add(2,new LvCnf{Id=2,upNeed=800,Hp=24,Mp=28,MinAtk=2,MaxAtk=4,MinMtk=2,MaxMtk=4,MinDtk=2,MaxDtk=4,MinDef=1,MaxDef=2,MinMdef=1,MaxMdef=3,Hit=90,Monkill="1级怪"});
			// MinAtk, MinMtk and MinDtk follow 2 + (level + 2) / 5 with integer division, stepping
			// up at levels 3, 8, 13 and so on. Here that gives 2 + 5/5 = 3. Together with the max
			// rule at level 6, the min/max gap is 2 on the first two levels of each five-level
			// block (1–2, 6–7, …) and 1 on the other three.
			table.Add(3,new LvCnf{Id=3,upNeed=1600,Hp=30,Mp=36,MinAtk=3,MaxAtk=4,MinMtk=3,MaxMtk=4,MinDtk=3,MaxDtk=4,MinDef=1,MaxDef=2,MinMdef=1,MaxMdef=3,Hit=90,Monkill="1级怪"});
			table.Add(4,new LvCnf{Id=4,upNeed=2000,Hp=37,Mp=44,MinAtk=3,MaxAtk=4,MinMtk=3,MaxMtk=4,MinDtk=3,MaxDtk=4,MinDef=1,MaxDef=2,MinMdef=1,MaxMdef=3,Hit=90,Monkill="1级怪"});
			table.Add(5,new LvCnf{Id=5,upNeed=4000,Hp=44,Mp=52,MinAtk=3,MaxAtk=4,MinMtk=3,MaxMtk=4,MinDtk=3,MaxDtk=4,MinDef=1,MaxDef=2,MinMdef=1,MaxMdef=3,Hit=90,Monkill="1级怪"});
			// MaxAtk, MaxMtk and MaxDtk rise by one every five levels from here on, following 4 +
			// (level - 1) / 5. For example, level 6 gives 4 + 5/5 = 5 and level 99 gives 4 + 98/5
			// = 23. Monkill also changes here, from "1级怪" to "5级怪", and it keeps changing every
			// five levels in step with this rise until level 51.
			table.Add(6,new LvCnf{Id=6,upNeed=8000,Hp=52,Mp=62,MinAtk=3,MaxAtk=5,MinMtk=3,MaxMtk=5,MinDtk=3,MaxDtk=5,MinDef=1,MaxDef=2,MinMdef=1,MaxMdef=3,Hit=90,Monkill="5级怪"});
			table.Add(7,new LvCnf{Id=7,upNeed=20000,Hp=60,Mp=72,MinAtk=3,MaxAtk=5,MinMtk=3,MaxMtk=5,MinDtk=3,MaxDtk=5,MinDef=1,MaxDef=2,MinMdef=1,MaxMdef=3,Hit=90,Monkill="5级怪"});
			// From here the defence columns keep one rule. MaxDef rises by one every 13 levels, at
			// 8, 21, 34, 47, 60, 73, 86 and 99. In every row MinMdef is MaxDef - 1 and MaxMdef is
			// MaxDef + 1. For example, this row has MaxDef 3, MinMdef 2 and MaxMdef 4, and level 1
			// has 2, 1 and 3.
			table.Add(8,new LvCnf{Id=8,upNeed=50000,Hp=69,Mp=82,MinAtk=4,MaxAtk=5,MinMtk=4,MaxMtk=5,MinDtk=4,MaxDtk=5,MinDef=1,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="5级怪"});
			table.Add(9,new LvCnf{Id=9,upNeed=100000,Hp=79,Mp=94,MinAtk=4,MaxAtk=5,MinMtk=4,MaxMtk=5,MinDtk=4,MaxDtk=5,MinDef=1,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="5级怪"});
			table.Add(10,new LvCnf{Id=10,upNeed=200000,Hp=89,Mp=106,MinAtk=4,MaxAtk=5,MinMtk=4,MaxMtk=5,MinDtk=4,MaxDtk=5,MinDef=1,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="5级怪"});
			table.Add(11,new LvCnf{Id=11,upNeed=300000,Hp=100,Mp=120,MinAtk=4,MaxAtk=6,MinMtk=4,MaxMtk=6,MinDtk=4,MaxDtk=6,MinDef=1,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="10级怪"});
			table.Add(12,new LvCnf{Id=12,upNeed=420000,Hp=111,Mp=133,MinAtk=4,MaxAtk=6,MinMtk=4,MaxMtk=6,MinDtk=4,MaxDtk=6,MinDef=1,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="10级怪"});
			table.Add(13,new LvCnf{Id=13,upNeed=600000,Hp=123,Mp=147,MinAtk=5,MaxAtk=6,MinMtk=5,MaxMtk=6,MinDtk=5,MaxDtk=6,MinDef=1,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="10级怪"});
			// MinDef also rises by one every 13 levels, but offset from MaxDef, at 14, 27, 40, 53,
			// 66, 79 and 92. So the Def range is 1 to 3 on levels 8 to 13 and narrows to 2 to 3
			// here, once MinDef catches up. It widens again to 2 to 4 at level 21, when MaxDef
			// steps.
			table.Add(14,new LvCnf{Id=14,upNeed=720000,Hp=136,Mp=163,MinAtk=5,MaxAtk=6,MinMtk=5,MaxMtk=6,MinDtk=5,MaxDtk=6,MinDef=2,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="10级怪"});
			table.Add(15,new LvCnf{Id=15,upNeed=840000,Hp=149,Mp=178,MinAtk=5,MaxAtk=6,MinMtk=5,MaxMtk=6,MinDtk=5,MaxDtk=6,MinDef=2,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="10级怪"});
			table.Add(16,new LvCnf{Id=16,upNeed=960000,Hp=163,Mp=195,MinAtk=5,MaxAtk=7,MinMtk=5,MaxMtk=7,MinDtk=5,MaxDtk=7,MinDef=2,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="15级怪"});
			table.Add(17,new LvCnf{Id=17,upNeed=1080000,Hp=177,Mp=212,MinAtk=5,MaxAtk=7,MinMtk=5,MaxMtk=7,MinDtk=5,MaxDtk=7,MinDef=2,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="15级怪"});
			table.Add(18,new LvCnf{Id=18,upNeed=1200000,Hp=192,Mp=230,MinAtk=6,MaxAtk=7,MinMtk=6,MaxMtk=7,MinDtk=6,MaxDtk=7,MinDef=2,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="15级怪"});
			table.Add(19,new LvCnf{Id=19,upNeed=1800000,Hp=208,Mp=249,MinAtk=6,MaxAtk=7,MinMtk=6,MaxMtk=7,MinDtk=6,MaxDtk=7,MinDef=2,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="15级怪"});
			table.Add(20,new LvCnf{Id=20,upNeed=2200000,Hp=224,Mp=268,MinAtk=6,MaxAtk=7,MinMtk=6,MaxMtk=7,MinDtk=6,MaxDtk=7,MinDef=2,MaxDef=3,MinMdef=2,MaxMdef=4,Hit=90,Monkill="15级怪"});
			table.Add(21,new LvCnf{Id=21,upNeed=2600000,Hp=241,Mp=289,MinAtk=6,MaxAtk=8,MinMtk=6,MaxMtk=8,MinDtk=6,MaxDtk=8,MinDef=2,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="20级怪"});
			table.Add(22,new LvCnf{Id=22,upNeed=3000000,Hp=258,Mp=309,MinAtk=6,MaxAtk=8,MinMtk=6,MaxMtk=8,MinDtk=6,MaxDtk=8,MinDef=2,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="20级怪"});
			table.Add(23,new LvCnf{Id=23,upNeed=3400000,Hp=276,Mp=331,MinAtk=7,MaxAtk=8,MinMtk=7,MaxMtk=8,MinDtk=7,MaxDtk=8,MinDef=2,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="20级怪"});
			table.Add(24,new LvCnf{Id=24,upNeed=3800000,Hp=295,Mp=354,MinAtk=7,MaxAtk=8,MinMtk=7,MaxMtk=8,MinDtk=7,MaxDtk=8,MinDef=2,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="20级怪"});
			table.Add(25,new LvCnf{Id=25,upNeed=4200000,Hp=318,Mp=382,MinAtk=7,MaxAtk=8,MinMtk=7,MaxMtk=8,MinDtk=7,MaxDtk=8,MinDef=2,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="20级怪"});
			table.Add(26,new LvCnf{Id=26,upNeed=4600000,Hp=344,Mp=412,MinAtk=7,MaxAtk=9,MinMtk=7,MaxMtk=9,MinDtk=7,MaxDtk=9,MinDef=2,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="25级怪"});
			table.Add(27,new LvCnf{Id=27,upNeed=5000000,Hp=371,Mp=445,MinAtk=7,MaxAtk=9,MinMtk=7,MaxMtk=9,MinDtk=7,MaxDtk=9,MinDef=3,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="25级怪"});
			table.Add(28,new LvCnf{Id=28,upNeed=5400000,Hp=401,Mp=481,MinAtk=8,MaxAtk=9,MinMtk=8,MaxMtk=9,MinDtk=8,MaxDtk=9,MinDef=3,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="25级怪"});
			table.Add(29,new LvCnf{Id=29,upNeed=5800000,Hp=433,Mp=520,MinAtk=8,MaxAtk=9,MinMtk=8,MaxMtk=9,MinDtk=8,MaxDtk=9,MinDef=3,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="25级怪"});
			table.Add(30,new LvCnf{Id=30,upNeed=6200000,Hp=468,Mp=561,MinAtk=8,MaxAtk=9,MinMtk=8,MaxMtk=9,MinDtk=8,MaxDtk=9,MinDef=3,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="25级怪"});
			table.Add(31,new LvCnf{Id=31,upNeed=7600000,Hp=505,Mp=606,MinAtk=8,MaxAtk=10,MinMtk=8,MaxMtk=10,MinDtk=8,MaxDtk=10,MinDef=3,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="30级怪"});
			table.Add(32,new LvCnf{Id=32,upNeed=9000000,Hp=546,Mp=655,MinAtk=8,MaxAtk=10,MinMtk=8,MaxMtk=10,MinDtk=8,MaxDtk=10,MinDef=3,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="30级怪"});
			table.Add(33,new LvCnf{Id=33,upNeed=10400000,Hp=589,Mp=707,MinAtk=9,MaxAtk=10,MinMtk=9,MaxMtk=10,MinDtk=9,MaxDtk=10,MinDef=3,MaxDef=4,MinMdef=3,MaxMdef=5,Hit=90,Monkill="30级怪"});
			// upNeed doubles at this row, from 10400000 at level 33 to 20800000. It stays strictly
			// increasing from level 1 to level 70, so comparing a stored progress value against
			// the current level's upNeed gives a threshold that never shrinks as the level rises
			// through that range.
			table.Add(34,new LvCnf{Id=34,upNeed=20800000,Hp=636,Mp=764,MinAtk=9,MaxAtk=10,MinMtk=9,MaxMtk=10,MinDtk=9,MaxDtk=10,MinDef=3,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="30级怪"});
			table.Add(35,new LvCnf{Id=35,upNeed=31200000,Hp=687,Mp=825,MinAtk=9,MaxAtk=10,MinMtk=9,MaxMtk=10,MinDtk=9,MaxDtk=10,MinDef=3,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="30级怪"});
			table.Add(36,new LvCnf{Id=36,upNeed=41600000,Hp=742,Mp=891,MinAtk=9,MaxAtk=11,MinMtk=9,MaxMtk=11,MinDtk=9,MaxDtk=11,MinDef=3,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="35级怪"});
			table.Add(37,new LvCnf{Id=37,upNeed=60000000,Hp=802,Mp=962,MinAtk=9,MaxAtk=11,MinMtk=9,MaxMtk=11,MinDtk=9,MaxDtk=11,MinDef=3,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="35级怪"});
			table.Add(38,new LvCnf{Id=38,upNeed=78400000,Hp=866,Mp=1039,MinAtk=10,MaxAtk=11,MinMtk=10,MaxMtk=11,MinDtk=10,MaxDtk=11,MinDef=3,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="35级怪"});
			table.Add(39,new LvCnf{Id=39,upNeed=96800000,Hp=935,Mp=1122,MinAtk=10,MaxAtk=11,MinMtk=10,MaxMtk=11,MinDtk=10,MaxDtk=11,MinDef=3,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="35级怪"});
			// Hp grows by about 8% per level in these rows, for example 935 at level 39 to 1010
			// here (1010 / 935 ≈ 1.08). Mp stays close to 1.2 × Hp: here 1010 × 1.2 = 1212
			// exactly, and at level 99 94755 × 1.2 = 113706. The ratio is not exact on every row;
			// level 50 has 2181 × 1.2 = 2617.2 against a stored 2618.
			table.Add(40,new LvCnf{Id=40,upNeed=115200000,Hp=1010,Mp=1212,MinAtk=10,MaxAtk=11,MinMtk=10,MaxMtk=11,MinDtk=10,MaxDtk=11,MinDef=4,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="35级怪"});
			table.Add(41,new LvCnf{Id=41,upNeed=230800000,Hp=1091,Mp=1309,MinAtk=10,MaxAtk=12,MinMtk=10,MaxMtk=12,MinDtk=10,MaxDtk=12,MinDef=4,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="40级怪"});
			table.Add(42,new LvCnf{Id=42,upNeed=346400000,Hp=1178,Mp=1414,MinAtk=10,MaxAtk=12,MinMtk=10,MaxMtk=12,MinDtk=10,MaxDtk=12,MinDef=4,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="40级怪"});
			table.Add(43,new LvCnf{Id=43,upNeed=462000000,Hp=1273,Mp=1527,MinAtk=11,MaxAtk=12,MinMtk=11,MaxMtk=12,MinDtk=11,MaxDtk=12,MinDef=4,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="40级怪"});
			table.Add(44,new LvCnf{Id=44,upNeed=577600000,Hp=1374,Mp=1649,MinAtk=11,MaxAtk=12,MinMtk=11,MaxMtk=12,MinDtk=11,MaxDtk=12,MinDef=4,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="40级怪"});
			table.Add(45,new LvCnf{Id=45,upNeed=693200000,Hp=1484,Mp=1781,MinAtk=11,MaxAtk=12,MinMtk=11,MaxMtk=12,MinDtk=11,MaxDtk=12,MinDef=4,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="40级怪"});
			table.Add(46,new LvCnf{Id=46,upNeed=753200001,Hp=1603,Mp=1924,MinAtk=11,MaxAtk=13,MinMtk=11,MaxMtk=13,MinDtk=11,MaxDtk=13,MinDef=4,MaxDef=5,MinMdef=4,MaxMdef=6,Hit=90,Monkill="45级怪"});
			table.Add(47,new LvCnf{Id=47,upNeed=813200002,Hp=1732,Mp=2078,MinAtk=11,MaxAtk=13,MinMtk=11,MaxMtk=13,MinDtk=11,MaxDtk=13,MinDef=4,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="45级怪"});
			table.Add(48,new LvCnf{Id=48,upNeed=873200003,Hp=1870,Mp=2244,MinAtk=12,MaxAtk=13,MinMtk=12,MaxMtk=13,MinDtk=12,MaxDtk=13,MinDef=4,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="45级怪"});
			table.Add(49,new LvCnf{Id=49,upNeed=933200004,Hp=2020,Mp=2424,MinAtk=12,MaxAtk=13,MinMtk=12,MaxMtk=13,MinDtk=12,MaxDtk=13,MinDef=4,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="45级怪"});
			table.Add(50,new LvCnf{Id=50,upNeed=993200005,Hp=2181,Mp=2618,MinAtk=12,MaxAtk=13,MinMtk=12,MaxMtk=13,MinDtk=12,MaxDtk=13,MinDef=4,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="45级怪"});
			// Monkill becomes "50级怪" at this row and stays the same on every row through level 99.
			// It therefore stops tracking the five-level steps of the attack maxima from here on.
			table.Add(51,new LvCnf{Id=51,upNeed=1053200006,Hp=2356,Mp=2827,MinAtk=12,MaxAtk=14,MinMtk=12,MaxMtk=14,MinDtk=12,MaxDtk=14,MinDef=4,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(52,new LvCnf{Id=52,upNeed=1400000000,Hp=2544,Mp=3053,MinAtk=12,MaxAtk=14,MinMtk=12,MaxMtk=14,MinDtk=12,MaxDtk=14,MinDef=4,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(53,new LvCnf{Id=53,upNeed=2000000000,Hp=2748,Mp=3298,MinAtk=13,MaxAtk=14,MinMtk=13,MaxMtk=14,MinDtk=13,MaxDtk=14,MinDef=5,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			// 4000000000 is above int.MaxValue (2,147,483,647), so upNeed must be a type wider
			// than int for this line to compile. The next row's value is above uint.MaxValue as
			// well. Any code that narrows upNeed to int cannot hold this value or any later one.
			// Level 53's 2000000000 is the last value that still fits.
			table.Add(54,new LvCnf{Id=54,upNeed=4000000000,Hp=2968,Mp=3562,MinAtk=13,MaxAtk=14,MinMtk=13,MaxMtk=14,MinDtk=13,MaxDtk=14,MinDef=5,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(55,new LvCnf{Id=55,upNeed=6000000000,Hp=3205,Mp=3847,MinAtk=13,MaxAtk=14,MinMtk=13,MaxMtk=14,MinDtk=13,MaxDtk=14,MinDef=5,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(56,new LvCnf{Id=56,upNeed=8000000000,Hp=3462,Mp=4154,MinAtk=13,MaxAtk=15,MinMtk=13,MaxMtk=15,MinDtk=13,MaxDtk=15,MinDef=5,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(57,new LvCnf{Id=57,upNeed=13000000000,Hp=3739,Mp=4487,MinAtk=13,MaxAtk=15,MinMtk=13,MaxMtk=15,MinDtk=13,MaxDtk=15,MinDef=5,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(58,new LvCnf{Id=58,upNeed=23200000000,Hp=4038,Mp=4846,MinAtk=14,MaxAtk=15,MinMtk=14,MaxMtk=15,MinDtk=14,MaxDtk=15,MinDef=5,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(59,new LvCnf{Id=59,upNeed=43200000000,Hp=4361,Mp=5234,MinAtk=14,MaxAtk=15,MinMtk=14,MaxMtk=15,MinDtk=14,MaxDtk=15,MinDef=5,MaxDef=6,MinMdef=5,MaxMdef=7,Hit=90,Monkill="50级怪"});
			table.Add(60,new LvCnf{Id=60,upNeed=63200000000,Hp=4710,Mp=5652,MinAtk=14,MaxAtk=15,MinMtk=14,MaxMtk=15,MinDtk=14,MaxDtk=15,MinDef=5,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(61,new LvCnf{Id=61,upNeed=83200000000,Hp=5087,Mp=6104,MinAtk=14,MaxAtk=16,MinMtk=14,MaxMtk=16,MinDtk=14,MaxDtk=16,MinDef=5,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(62,new LvCnf{Id=62,upNeed=123200000000,Hp=5494,Mp=6593,MinAtk=14,MaxAtk=16,MinMtk=14,MaxMtk=16,MinDtk=14,MaxDtk=16,MinDef=5,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(63,new LvCnf{Id=63,upNeed=243200000000,Hp=5934,Mp=7120,MinAtk=15,MaxAtk=16,MinMtk=15,MaxMtk=16,MinDtk=15,MaxDtk=16,MinDef=5,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(64,new LvCnf{Id=64,upNeed=393200000000,Hp=6408,Mp=7690,MinAtk=15,MaxAtk=16,MinMtk=15,MaxMtk=16,MinDtk=15,MaxDtk=16,MinDef=5,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(65,new LvCnf{Id=65,upNeed=493200000000,Hp=6921,Mp=8305,MinAtk=15,MaxAtk=16,MinMtk=15,MaxMtk=16,MinDtk=15,MaxDtk=16,MinDef=5,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(66,new LvCnf{Id=66,upNeed=593200000000,Hp=7475,Mp=8970,MinAtk=15,MaxAtk=17,MinMtk=15,MaxMtk=17,MinDtk=15,MaxDtk=17,MinDef=6,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(67,new LvCnf{Id=67,upNeed=693200000000,Hp=8073,Mp=9687,MinAtk=15,MaxAtk=17,MinMtk=15,MaxMtk=17,MinDtk=15,MaxDtk=17,MinDef=6,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(68,new LvCnf{Id=68,upNeed=793200000000,Hp=8719,Mp=10462,MinAtk=16,MaxAtk=17,MinMtk=16,MaxMtk=17,MinDtk=16,MaxDtk=17,MinDef=6,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(69,new LvCnf{Id=69,upNeed=893200000000,Hp=9416,Mp=11299,MinAtk=16,MaxAtk=17,MinMtk=16,MaxMtk=17,MinDtk=16,MaxDtk=17,MinDef=6,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			// upNeed reaches 993200000000 here. Every row from level 71 to level 99 repeats that
			// same value, so any lookup at level 70 or above returns the same threshold.
			table.Add(70,new LvCnf{Id=70,upNeed=993200000000,Hp=10169,Mp=12203,MinAtk=16,MaxAtk=17,MinMtk=16,MaxMtk=17,MinDtk=16,MaxDtk=17,MinDef=6,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(71,new LvCnf{Id=71,upNeed=993200000000,Hp=10983,Mp=13180,MinAtk=16,MaxAtk=18,MinMtk=16,MaxMtk=18,MinDtk=16,MaxDtk=18,MinDef=6,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(72,new LvCnf{Id=72,upNeed=993200000000,Hp=11862,Mp=14234,MinAtk=16,MaxAtk=18,MinMtk=16,MaxMtk=18,MinDtk=16,MaxDtk=18,MinDef=6,MaxDef=7,MinMdef=6,MaxMdef=8,Hit=90,Monkill="50级怪"});
			table.Add(73,new LvCnf{Id=73,upNeed=993200000000,Hp=12811,Mp=15373,MinAtk=17,MaxAtk=18,MinMtk=17,MaxMtk=18,MinDtk=17,MaxDtk=18,MinDef=6,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(74,new LvCnf{Id=74,upNeed=993200000000,Hp=13835,Mp=16603,MinAtk=17,MaxAtk=18,MinMtk=17,MaxMtk=18,MinDtk=17,MaxDtk=18,MinDef=6,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(75,new LvCnf{Id=75,upNeed=993200000000,Hp=14942,Mp=17931,MinAtk=17,MaxAtk=18,MinMtk=17,MaxMtk=18,MinDtk=17,MaxDtk=18,MinDef=6,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(76,new LvCnf{Id=76,upNeed=993200000000,Hp=16138,Mp=19365,MinAtk=17,MaxAtk=19,MinMtk=17,MaxMtk=19,MinDtk=17,MaxDtk=19,MinDef=6,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(77,new LvCnf{Id=77,upNeed=993200000000,Hp=17429,Mp=20915,MinAtk=17,MaxAtk=19,MinMtk=17,MaxMtk=19,MinDtk=17,MaxDtk=19,MinDef=6,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(78,new LvCnf{Id=78,upNeed=993200000000,Hp=18823,Mp=22588,MinAtk=18,MaxAtk=19,MinMtk=18,MaxMtk=19,MinDtk=18,MaxDtk=19,MinDef=6,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(79,new LvCnf{Id=79,upNeed=993200000000,Hp=20329,Mp=24395,MinAtk=18,MaxAtk=19,MinMtk=18,MaxMtk=19,MinDtk=18,MaxDtk=19,MinDef=7,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(80,new LvCnf{Id=80,upNeed=993200000000,Hp=21955,Mp=26347,MinAtk=18,MaxAtk=19,MinMtk=18,MaxMtk=19,MinDtk=18,MaxDtk=19,MinDef=7,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(81,new LvCnf{Id=81,upNeed=993200000000,Hp=23712,Mp=28454,MinAtk=18,MaxAtk=20,MinMtk=18,MaxMtk=20,MinDtk=18,MaxDtk=20,MinDef=7,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(82,new LvCnf{Id=82,upNeed=993200000000,Hp=25609,Mp=30731,MinAtk=18,MaxAtk=20,MinMtk=18,MaxMtk=20,MinDtk=18,MaxDtk=20,MinDef=7,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(83,new LvCnf{Id=83,upNeed=993200000000,Hp=27658,Mp=33189,MinAtk=19,MaxAtk=20,MinMtk=19,MaxMtk=20,MinDtk=19,MaxDtk=20,MinDef=7,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(84,new LvCnf{Id=84,upNeed=993200000000,Hp=29870,Mp=35845,MinAtk=19,MaxAtk=20,MinMtk=19,MaxMtk=20,MinDtk=19,MaxDtk=20,MinDef=7,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(85,new LvCnf{Id=85,upNeed=993200000000,Hp=32260,Mp=38712,MinAtk=19,MaxAtk=20,MinMtk=19,MaxMtk=20,MinDtk=19,MaxDtk=20,MinDef=7,MaxDef=8,MinMdef=7,MaxMdef=9,Hit=90,Monkill="50级怪"});
			table.Add(86,new LvCnf{Id=86,upNeed=993200000000,Hp=34841,Mp=41809,MinAtk=19,MaxAtk=21,MinMtk=19,MaxMtk=21,MinDtk=19,MaxDtk=21,MinDef=7,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(87,new LvCnf{Id=87,upNeed=993200000000,Hp=37628,Mp=45154,MinAtk=19,MaxAtk=21,MinMtk=19,MaxMtk=21,MinDtk=19,MaxDtk=21,MinDef=7,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(88,new LvCnf{Id=88,upNeed=993200000000,Hp=40638,Mp=48766,MinAtk=20,MaxAtk=21,MinMtk=20,MaxMtk=21,MinDtk=20,MaxDtk=21,MinDef=7,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(89,new LvCnf{Id=89,upNeed=993200000000,Hp=43890,Mp=52668,MinAtk=20,MaxAtk=21,MinMtk=20,MaxMtk=21,MinDtk=20,MaxDtk=21,MinDef=7,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(90,new LvCnf{Id=90,upNeed=993200000000,Hp=47401,Mp=56881,MinAtk=20,MaxAtk=21,MinMtk=20,MaxMtk=21,MinDtk=20,MaxDtk=21,MinDef=7,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(91,new LvCnf{Id=91,upNeed=993200000000,Hp=51193,Mp=61432,MinAtk=20,MaxAtk=22,MinMtk=20,MaxMtk=22,MinDtk=20,MaxDtk=22,MinDef=7,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(92,new LvCnf{Id=92,upNeed=993200000000,Hp=55288,Mp=66346,MinAtk=20,MaxAtk=22,MinMtk=20,MaxMtk=22,MinDtk=20,MaxDtk=22,MinDef=8,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(93,new LvCnf{Id=93,upNeed=993200000000,Hp=59711,Mp=71654,MinAtk=21,MaxAtk=22,MinMtk=21,MaxMtk=22,MinDtk=21,MaxDtk=22,MinDef=8,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(94,new LvCnf{Id=94,upNeed=993200000000,Hp=64488,Mp=77386,MinAtk=21,MaxAtk=22,MinMtk=21,MaxMtk=22,MinDtk=21,MaxDtk=22,MinDef=8,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(95,new LvCnf{Id=95,upNeed=993200000000,Hp=69648,Mp=83577,MinAtk=21,MaxAtk=22,MinMtk=21,MaxMtk=22,MinDtk=21,MaxDtk=22,MinDef=8,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(96,new LvCnf{Id=96,upNeed=993200000000,Hp=75219,Mp=90263,MinAtk=21,MaxAtk=23,MinMtk=21,MaxMtk=23,MinDtk=21,MaxDtk=23,MinDef=8,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(97,new LvCnf{Id=97,upNeed=993200000000,Hp=81237,Mp=97484,MinAtk=21,MaxAtk=23,MinMtk=21,MaxMtk=23,MinDtk=21,MaxDtk=23,MinDef=8,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			table.Add(98,new LvCnf{Id=98,upNeed=993200000000,Hp=87736,Mp=105283,MinAtk=22,MaxAtk=23,MinMtk=22,MaxMtk=23,MinDtk=22,MaxDtk=23,MinDef=8,MaxDef=9,MinMdef=8,MaxMdef=10,Hit=90,Monkill="50级怪"});
			// Level 99 is the highest key, and level 1 the lowest. A lookup for 0 or below, or for
			// 100 or above, finds no row here. With Dictionary's indexer such a lookup throws
			// KeyNotFoundException, while TryGetValue returns false, so callers need to bound the
			// level before looking it up.
			table.Add(99,new LvCnf{Id=99,upNeed=993200000000,Hp=94755,Mp=113706,MinAtk=22,MaxAtk=23,MinMtk=22,MaxMtk=23,MinDtk=22,MaxDtk=23,MinDef=8,MaxDef=10,MinMdef=9,MaxMdef=11,Hit=90,Monkill="50级怪"});
			// Registration happens only after all 99 Adds have succeeded. If any Add above threw,
			// the method would exit before this line and classDataMap would receive no "LvCnf"
			// entry at all, rather than a partly filled table.
			classDataMap.Add("LvCnf",table);
		}
    }
}
