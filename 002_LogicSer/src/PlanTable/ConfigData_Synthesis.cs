/*
 * Builds the Synthesis configuration table in memory from literal rows and registers it with
 * ConfigData under the name "Synthesis". The static Synthesis method fills a local Dictionary
 * keyed by Id with 335 Synthesis records, each holding Deduct, Reward and Money values. It hands
 * the finished map to classDataMap only after the last row is added. The rows form runs in which
 * one row's Reward equals the next row's Deduct, so matching Reward to Deduct walks a run step by
 * step. Callers get the records back as ConfigBase and must cast them to Synthesis to read the
 * fields.
 */
namespace PlanTable
{
	// 配置表数据
	partial class ConfigData
	{
		// 将Synthesis表转换为 map
		public static void Synthesis()
		{
			// The capacity of 335 equals the number of Add calls below (Ids 1 through 335), so the
			// dictionary never has to grow while it loads. Adding or removing rows without
			// changing this number still works, but the capacity no longer matches. The value type
			// is ConfigBase, so each Synthesis stored here is kept under its base type and has to
			// be cast back when read.
			var sMapData = new System.Collections.Generic.Dictionary<int, ConfigBase>( 335 );
			// Each key passed to Add equals the Id set in its initializer. They must stay equal,
			// because lookups go by key while a record reports only its Id. Dictionary.Add throws
			// ArgumentException on a repeated key, so a duplicated row stops the method before the
			// map is registered. This row opens the first run: Deduct 185, Reward 186, Money 1000.
			sMapData.Add(1, new Synthesis
			{
				Id = 1,
				Deduct = 185,
				Reward = 186,
				Money = 1000,
			});

			// Deduct 186 here is the Reward of the row above, and that link chains Ids 1 to 17:
			// Reward 186 feeds this row, Reward 187 feeds Id 3, and so on up to Reward 202. The
			// map is keyed by Id, not by Deduct, so finding the next step means searching for the
			// row whose Deduct matches the current Reward.
			sMapData.Add(2, new Synthesis
			{
				Id = 2,
				Deduct = 186,
				Reward = 187,
				Money = 2000,
			});

			// Money in this run follows no single formula. It doubles over the first four steps
			// (1000, 2000, 4000, 8000) and then rises by uneven amounts, so the cost of any step
			// can only be read from its own row.
			sMapData.Add(3, new Synthesis
			{
				Id = 3,
				Deduct = 187,
				Reward = 188,
				Money = 4000,
			});

			sMapData.Add(4, new Synthesis
			{
				Id = 4,
				Deduct = 188,
				Reward = 189,
				Money = 8000,
			});

			sMapData.Add(5, new Synthesis
			{
				Id = 5,
				Deduct = 189,
				Reward = 190,
				Money = 12000,
			});

			sMapData.Add(6, new Synthesis
			{
				Id = 6,
				Deduct = 190,
				Reward = 191,
				Money = 20000,
			});

			// Ids 6 and 7 both charge Money 20000. The same repeat sits at the same position in
			// each of the long runs (Ids 23 and 24, 40 and 41, 58 and 59, and so on), so Money
			// does not strictly rise along a run.
			sMapData.Add(7, new Synthesis
			{
				Id = 7,
				Deduct = 191,
				Reward = 192,
				Money = 20000,
			});

			sMapData.Add(8, new Synthesis
			{
				Id = 8,
				Deduct = 192,
				Reward = 193,
				Money = 40000,
			});

			sMapData.Add(9, new Synthesis
			{
				Id = 9,
				Deduct = 193,
				Reward = 194,
				Money = 60000,
			});

			sMapData.Add(10, new Synthesis
			{
				Id = 10,
				Deduct = 194,
				Reward = 195,
				Money = 100000,
			});

			sMapData.Add(11, new Synthesis
			{
				Id = 11,
				Deduct = 195,
				Reward = 196,
				Money = 200000,
			});

			sMapData.Add(12, new Synthesis
			{
				Id = 12,
				Deduct = 196,
				Reward = 197,
				Money = 400000,
			});

			sMapData.Add(13, new Synthesis
			{
				Id = 13,
				Deduct = 197,
				Reward = 198,
				Money = 600000,
			});

			sMapData.Add(14, new Synthesis
			{
				Id = 14,
				Deduct = 198,
				Reward = 199,
				Money = 800000,
			});

			// From this step Money climbs to 1000000, then 2000000 and 3000000 at Ids 16 and 17.
			// The last three rows alone make up 6,000,000 of the run's total.
			sMapData.Add(15, new Synthesis
			{
				Id = 15,
				Deduct = 199,
				Reward = 200,
				Money = 1000000,
			});

			sMapData.Add(16, new Synthesis
			{
				Id = 16,
				Deduct = 200,
				Reward = 201,
				Money = 2000000,
			});

			// Last row of the first run: no row in the table has Deduct 202, so the chain that
			// starts at 185 ends here. Summing Money over Ids 1 to 17 gives 8,267,000, the total
			// for walking from 185 to 202 one row at a time.
			sMapData.Add(17, new Synthesis
			{
				Id = 17,
				Deduct = 201,
				Reward = 202,
				Money = 3000000,
			});

			// A new run starts at Deduct 203, one past the previous run's last Reward of 202, so
			// this run and the first share no value. Ids 18 to 34 repeat the first run's Money
			// sequence exactly, from 1000 up to 3000000, over 17 rows that end at Reward 220.
			sMapData.Add(18, new Synthesis
			{
				Id = 18,
				Deduct = 203,
				Reward = 204,
				Money = 1000,
			});

			sMapData.Add(19, new Synthesis
			{
				Id = 19,
				Deduct = 204,
				Reward = 205,
				Money = 2000,
			});

			sMapData.Add(20, new Synthesis
			{
				Id = 20,
				Deduct = 205,
				Reward = 206,
				Money = 4000,
			});

			sMapData.Add(21, new Synthesis
			{
				Id = 21,
				Deduct = 206,
				Reward = 207,
				Money = 8000,
			});

			sMapData.Add(22, new Synthesis
			{
				Id = 22,
				Deduct = 207,
				Reward = 208,
				Money = 12000,
			});

			sMapData.Add(23, new Synthesis
			{
				Id = 23,
				Deduct = 208,
				Reward = 209,
				Money = 20000,
			});

			sMapData.Add(24, new Synthesis
			{
				Id = 24,
				Deduct = 209,
				Reward = 210,
				Money = 20000,
			});

			sMapData.Add(25, new Synthesis
			{
				Id = 25,
				Deduct = 210,
				Reward = 211,
				Money = 40000,
			});

			sMapData.Add(26, new Synthesis
			{
				Id = 26,
				Deduct = 211,
				Reward = 212,
				Money = 60000,
			});

			sMapData.Add(27, new Synthesis
			{
				Id = 27,
				Deduct = 212,
				Reward = 213,
				Money = 100000,
			});

			sMapData.Add(28, new Synthesis
			{
				Id = 28,
				Deduct = 213,
				Reward = 214,
				Money = 200000,
			});

			sMapData.Add(29, new Synthesis
			{
				Id = 29,
				Deduct = 214,
				Reward = 215,
				Money = 400000,
			});

			sMapData.Add(30, new Synthesis
			{
				Id = 30,
				Deduct = 215,
				Reward = 216,
				Money = 600000,
			});

			sMapData.Add(31, new Synthesis
			{
				Id = 31,
				Deduct = 216,
				Reward = 217,
				Money = 800000,
			});

			sMapData.Add(32, new Synthesis
			{
				Id = 32,
				Deduct = 217,
				Reward = 218,
				Money = 1000000,
			});

			sMapData.Add(33, new Synthesis
			{
				Id = 33,
				Deduct = 218,
				Reward = 219,
				Money = 2000000,
			});

			sMapData.Add(34, new Synthesis
			{
				Id = 34,
				Deduct = 219,
				Reward = 220,
				Money = 3000000,
			});

			// Ids 35 to 52 form an 18-row run from Deduct 221 to Reward 239. It uses the same
			// Money values as the 17-row runs, plus one extra step at the end.
			sMapData.Add(35, new Synthesis
			{
				Id = 35,
				Deduct = 221,
				Reward = 222,
				Money = 1000,
			});

			sMapData.Add(36, new Synthesis
			{
				Id = 36,
				Deduct = 222,
				Reward = 223,
				Money = 2000,
			});

			sMapData.Add(37, new Synthesis
			{
				Id = 37,
				Deduct = 223,
				Reward = 224,
				Money = 4000,
			});

			sMapData.Add(38, new Synthesis
			{
				Id = 38,
				Deduct = 224,
				Reward = 225,
				Money = 8000,
			});

			sMapData.Add(39, new Synthesis
			{
				Id = 39,
				Deduct = 225,
				Reward = 226,
				Money = 12000,
			});

			sMapData.Add(40, new Synthesis
			{
				Id = 40,
				Deduct = 226,
				Reward = 227,
				Money = 20000,
			});

			sMapData.Add(41, new Synthesis
			{
				Id = 41,
				Deduct = 227,
				Reward = 228,
				Money = 20000,
			});

			sMapData.Add(42, new Synthesis
			{
				Id = 42,
				Deduct = 228,
				Reward = 229,
				Money = 40000,
			});

			sMapData.Add(43, new Synthesis
			{
				Id = 43,
				Deduct = 229,
				Reward = 230,
				Money = 60000,
			});

			sMapData.Add(44, new Synthesis
			{
				Id = 44,
				Deduct = 230,
				Reward = 231,
				Money = 100000,
			});

			sMapData.Add(45, new Synthesis
			{
				Id = 45,
				Deduct = 231,
				Reward = 232,
				Money = 200000,
			});

			sMapData.Add(46, new Synthesis
			{
				Id = 46,
				Deduct = 232,
				Reward = 233,
				Money = 400000,
			});

			sMapData.Add(47, new Synthesis
			{
				Id = 47,
				Deduct = 233,
				Reward = 234,
				Money = 600000,
			});

			sMapData.Add(48, new Synthesis
			{
				Id = 48,
				Deduct = 234,
				Reward = 235,
				Money = 800000,
			});

			sMapData.Add(49, new Synthesis
			{
				Id = 49,
				Deduct = 235,
				Reward = 236,
				Money = 1000000,
			});

			sMapData.Add(50, new Synthesis
			{
				Id = 50,
				Deduct = 236,
				Reward = 237,
				Money = 2000000,
			});

			sMapData.Add(51, new Synthesis
			{
				Id = 51,
				Deduct = 237,
				Reward = 238,
				Money = 3000000,
			});

			// The extra eighteenth step charges Money 4000000, the largest Money in the table. The
			// run from 221 to 239 therefore totals 12,267,000, which is 8,267,000 plus this row.
			sMapData.Add(52, new Synthesis
			{
				Id = 52,
				Deduct = 238,
				Reward = 239,
				Money = 4000000,
			});

			// Second 18-row run, from Deduct 240 to Reward 258, with the same Money sequence as
			// Ids 35 to 52.
			sMapData.Add(53, new Synthesis
			{
				Id = 53,
				Deduct = 240,
				Reward = 241,
				Money = 1000,
			});

			sMapData.Add(54, new Synthesis
			{
				Id = 54,
				Deduct = 241,
				Reward = 242,
				Money = 2000,
			});

			sMapData.Add(55, new Synthesis
			{
				Id = 55,
				Deduct = 242,
				Reward = 243,
				Money = 4000,
			});

			sMapData.Add(56, new Synthesis
			{
				Id = 56,
				Deduct = 243,
				Reward = 244,
				Money = 8000,
			});

			sMapData.Add(57, new Synthesis
			{
				Id = 57,
				Deduct = 244,
				Reward = 245,
				Money = 12000,
			});

			sMapData.Add(58, new Synthesis
			{
				Id = 58,
				Deduct = 245,
				Reward = 246,
				Money = 20000,
			});

			sMapData.Add(59, new Synthesis
			{
				Id = 59,
				Deduct = 246,
				Reward = 247,
				Money = 20000,
			});

			sMapData.Add(60, new Synthesis
			{
				Id = 60,
				Deduct = 247,
				Reward = 248,
				Money = 40000,
			});

			sMapData.Add(61, new Synthesis
			{
				Id = 61,
				Deduct = 248,
				Reward = 249,
				Money = 60000,
			});

			sMapData.Add(62, new Synthesis
			{
				Id = 62,
				Deduct = 249,
				Reward = 250,
				Money = 100000,
			});

			sMapData.Add(63, new Synthesis
			{
				Id = 63,
				Deduct = 250,
				Reward = 251,
				Money = 200000,
			});

			sMapData.Add(64, new Synthesis
			{
				Id = 64,
				Deduct = 251,
				Reward = 252,
				Money = 400000,
			});

			sMapData.Add(65, new Synthesis
			{
				Id = 65,
				Deduct = 252,
				Reward = 253,
				Money = 600000,
			});

			sMapData.Add(66, new Synthesis
			{
				Id = 66,
				Deduct = 253,
				Reward = 254,
				Money = 800000,
			});

			sMapData.Add(67, new Synthesis
			{
				Id = 67,
				Deduct = 254,
				Reward = 255,
				Money = 1000000,
			});

			sMapData.Add(68, new Synthesis
			{
				Id = 68,
				Deduct = 255,
				Reward = 256,
				Money = 2000000,
			});

			sMapData.Add(69, new Synthesis
			{
				Id = 69,
				Deduct = 256,
				Reward = 257,
				Money = 3000000,
			});

			// Same 4000000 closing step as Id 52. Ids 71 to 155 go back to 17-row runs.
			sMapData.Add(70, new Synthesis
			{
				Id = 70,
				Deduct = 257,
				Reward = 258,
				Money = 4000000,
			});

			// Ids 71 to 87 cover 259 to 276. Each run from here to Id 155 starts one value past
			// the previous run's last Reward: 277, 295, 313 and 331 in turn.
			sMapData.Add(71, new Synthesis
			{
				Id = 71,
				Deduct = 259,
				Reward = 260,
				Money = 1000,
			});

			sMapData.Add(72, new Synthesis
			{
				Id = 72,
				Deduct = 260,
				Reward = 261,
				Money = 2000,
			});

			sMapData.Add(73, new Synthesis
			{
				Id = 73,
				Deduct = 261,
				Reward = 262,
				Money = 4000,
			});

			sMapData.Add(74, new Synthesis
			{
				Id = 74,
				Deduct = 262,
				Reward = 263,
				Money = 8000,
			});

			sMapData.Add(75, new Synthesis
			{
				Id = 75,
				Deduct = 263,
				Reward = 264,
				Money = 12000,
			});

			sMapData.Add(76, new Synthesis
			{
				Id = 76,
				Deduct = 264,
				Reward = 265,
				Money = 20000,
			});

			sMapData.Add(77, new Synthesis
			{
				Id = 77,
				Deduct = 265,
				Reward = 266,
				Money = 20000,
			});

			sMapData.Add(78, new Synthesis
			{
				Id = 78,
				Deduct = 266,
				Reward = 267,
				Money = 40000,
			});

			sMapData.Add(79, new Synthesis
			{
				Id = 79,
				Deduct = 267,
				Reward = 268,
				Money = 60000,
			});

			sMapData.Add(80, new Synthesis
			{
				Id = 80,
				Deduct = 268,
				Reward = 269,
				Money = 100000,
			});

			sMapData.Add(81, new Synthesis
			{
				Id = 81,
				Deduct = 269,
				Reward = 270,
				Money = 200000,
			});

			sMapData.Add(82, new Synthesis
			{
				Id = 82,
				Deduct = 270,
				Reward = 271,
				Money = 400000,
			});

			sMapData.Add(83, new Synthesis
			{
				Id = 83,
				Deduct = 271,
				Reward = 272,
				Money = 600000,
			});

			sMapData.Add(84, new Synthesis
			{
				Id = 84,
				Deduct = 272,
				Reward = 273,
				Money = 800000,
			});

			sMapData.Add(85, new Synthesis
			{
				Id = 85,
				Deduct = 273,
				Reward = 274,
				Money = 1000000,
			});

			sMapData.Add(86, new Synthesis
			{
				Id = 86,
				Deduct = 274,
				Reward = 275,
				Money = 2000000,
			});

			sMapData.Add(87, new Synthesis
			{
				Id = 87,
				Deduct = 275,
				Reward = 276,
				Money = 3000000,
			});

			// Run from 277 to 294, using the standard 17-step Money sequence from 1000 to 3000000.
			sMapData.Add(88, new Synthesis
			{
				Id = 88,
				Deduct = 277,
				Reward = 278,
				Money = 1000,
			});

			sMapData.Add(89, new Synthesis
			{
				Id = 89,
				Deduct = 278,
				Reward = 279,
				Money = 2000,
			});

			sMapData.Add(90, new Synthesis
			{
				Id = 90,
				Deduct = 279,
				Reward = 280,
				Money = 4000,
			});

			sMapData.Add(91, new Synthesis
			{
				Id = 91,
				Deduct = 280,
				Reward = 281,
				Money = 8000,
			});

			sMapData.Add(92, new Synthesis
			{
				Id = 92,
				Deduct = 281,
				Reward = 282,
				Money = 12000,
			});

			sMapData.Add(93, new Synthesis
			{
				Id = 93,
				Deduct = 282,
				Reward = 283,
				Money = 20000,
			});

			sMapData.Add(94, new Synthesis
			{
				Id = 94,
				Deduct = 283,
				Reward = 284,
				Money = 20000,
			});

			sMapData.Add(95, new Synthesis
			{
				Id = 95,
				Deduct = 284,
				Reward = 285,
				Money = 40000,
			});

			sMapData.Add(96, new Synthesis
			{
				Id = 96,
				Deduct = 285,
				Reward = 286,
				Money = 60000,
			});

			sMapData.Add(97, new Synthesis
			{
				Id = 97,
				Deduct = 286,
				Reward = 287,
				Money = 100000,
			});

			sMapData.Add(98, new Synthesis
			{
				Id = 98,
				Deduct = 287,
				Reward = 288,
				Money = 200000,
			});

			sMapData.Add(99, new Synthesis
			{
				Id = 99,
				Deduct = 288,
				Reward = 289,
				Money = 400000,
			});

			sMapData.Add(100, new Synthesis
			{
				Id = 100,
				Deduct = 289,
				Reward = 290,
				Money = 600000,
			});

			sMapData.Add(101, new Synthesis
			{
				Id = 101,
				Deduct = 290,
				Reward = 291,
				Money = 800000,
			});

			sMapData.Add(102, new Synthesis
			{
				Id = 102,
				Deduct = 291,
				Reward = 292,
				Money = 1000000,
			});

			sMapData.Add(103, new Synthesis
			{
				Id = 103,
				Deduct = 292,
				Reward = 293,
				Money = 2000000,
			});

			sMapData.Add(104, new Synthesis
			{
				Id = 104,
				Deduct = 293,
				Reward = 294,
				Money = 3000000,
			});

			// Run from 295 to 312. Its Rewards, like those of every long run, stay one above the
			// matching Deducts.
			sMapData.Add(105, new Synthesis
			{
				Id = 105,
				Deduct = 295,
				Reward = 296,
				Money = 1000,
			});

			sMapData.Add(106, new Synthesis
			{
				Id = 106,
				Deduct = 296,
				Reward = 297,
				Money = 2000,
			});

			sMapData.Add(107, new Synthesis
			{
				Id = 107,
				Deduct = 297,
				Reward = 298,
				Money = 4000,
			});

			sMapData.Add(108, new Synthesis
			{
				Id = 108,
				Deduct = 298,
				Reward = 299,
				Money = 8000,
			});

			sMapData.Add(109, new Synthesis
			{
				Id = 109,
				Deduct = 299,
				Reward = 300,
				Money = 12000,
			});

			sMapData.Add(110, new Synthesis
			{
				Id = 110,
				Deduct = 300,
				Reward = 301,
				Money = 20000,
			});

			sMapData.Add(111, new Synthesis
			{
				Id = 111,
				Deduct = 301,
				Reward = 302,
				Money = 20000,
			});

			sMapData.Add(112, new Synthesis
			{
				Id = 112,
				Deduct = 302,
				Reward = 303,
				Money = 40000,
			});

			sMapData.Add(113, new Synthesis
			{
				Id = 113,
				Deduct = 303,
				Reward = 304,
				Money = 60000,
			});

			sMapData.Add(114, new Synthesis
			{
				Id = 114,
				Deduct = 304,
				Reward = 305,
				Money = 100000,
			});

			sMapData.Add(115, new Synthesis
			{
				Id = 115,
				Deduct = 305,
				Reward = 306,
				Money = 200000,
			});

			sMapData.Add(116, new Synthesis
			{
				Id = 116,
				Deduct = 306,
				Reward = 307,
				Money = 400000,
			});

			sMapData.Add(117, new Synthesis
			{
				Id = 117,
				Deduct = 307,
				Reward = 308,
				Money = 600000,
			});

			sMapData.Add(118, new Synthesis
			{
				Id = 118,
				Deduct = 308,
				Reward = 309,
				Money = 800000,
			});

			sMapData.Add(119, new Synthesis
			{
				Id = 119,
				Deduct = 309,
				Reward = 310,
				Money = 1000000,
			});

			sMapData.Add(120, new Synthesis
			{
				Id = 120,
				Deduct = 310,
				Reward = 311,
				Money = 2000000,
			});

			sMapData.Add(121, new Synthesis
			{
				Id = 121,
				Deduct = 311,
				Reward = 312,
				Money = 3000000,
			});

			// Run from 313 to 330, following the same 17-step pattern and the same 8,267,000
			// total.
			sMapData.Add(122, new Synthesis
			{
				Id = 122,
				Deduct = 313,
				Reward = 314,
				Money = 1000,
			});

			sMapData.Add(123, new Synthesis
			{
				Id = 123,
				Deduct = 314,
				Reward = 315,
				Money = 2000,
			});

			sMapData.Add(124, new Synthesis
			{
				Id = 124,
				Deduct = 315,
				Reward = 316,
				Money = 4000,
			});

			sMapData.Add(125, new Synthesis
			{
				Id = 125,
				Deduct = 316,
				Reward = 317,
				Money = 8000,
			});

			sMapData.Add(126, new Synthesis
			{
				Id = 126,
				Deduct = 317,
				Reward = 318,
				Money = 12000,
			});

			sMapData.Add(127, new Synthesis
			{
				Id = 127,
				Deduct = 318,
				Reward = 319,
				Money = 20000,
			});

			sMapData.Add(128, new Synthesis
			{
				Id = 128,
				Deduct = 319,
				Reward = 320,
				Money = 20000,
			});

			sMapData.Add(129, new Synthesis
			{
				Id = 129,
				Deduct = 320,
				Reward = 321,
				Money = 40000,
			});

			sMapData.Add(130, new Synthesis
			{
				Id = 130,
				Deduct = 321,
				Reward = 322,
				Money = 60000,
			});

			sMapData.Add(131, new Synthesis
			{
				Id = 131,
				Deduct = 322,
				Reward = 323,
				Money = 100000,
			});

			sMapData.Add(132, new Synthesis
			{
				Id = 132,
				Deduct = 323,
				Reward = 324,
				Money = 200000,
			});

			sMapData.Add(133, new Synthesis
			{
				Id = 133,
				Deduct = 324,
				Reward = 325,
				Money = 400000,
			});

			sMapData.Add(134, new Synthesis
			{
				Id = 134,
				Deduct = 325,
				Reward = 326,
				Money = 600000,
			});

			sMapData.Add(135, new Synthesis
			{
				Id = 135,
				Deduct = 326,
				Reward = 327,
				Money = 800000,
			});

			sMapData.Add(136, new Synthesis
			{
				Id = 136,
				Deduct = 327,
				Reward = 328,
				Money = 1000000,
			});

			sMapData.Add(137, new Synthesis
			{
				Id = 137,
				Deduct = 328,
				Reward = 329,
				Money = 2000000,
			});

			sMapData.Add(138, new Synthesis
			{
				Id = 138,
				Deduct = 329,
				Reward = 330,
				Money = 3000000,
			});

			// Last of the 17-row runs, from 331 to 348. Its final row, Id 155, charges 3000000 and
			// ends at Reward 348.
			sMapData.Add(139, new Synthesis
			{
				Id = 139,
				Deduct = 331,
				Reward = 332,
				Money = 1000,
			});

			sMapData.Add(140, new Synthesis
			{
				Id = 140,
				Deduct = 332,
				Reward = 333,
				Money = 2000,
			});

			sMapData.Add(141, new Synthesis
			{
				Id = 141,
				Deduct = 333,
				Reward = 334,
				Money = 4000,
			});

			sMapData.Add(142, new Synthesis
			{
				Id = 142,
				Deduct = 334,
				Reward = 335,
				Money = 8000,
			});

			sMapData.Add(143, new Synthesis
			{
				Id = 143,
				Deduct = 335,
				Reward = 336,
				Money = 12000,
			});

			sMapData.Add(144, new Synthesis
			{
				Id = 144,
				Deduct = 336,
				Reward = 337,
				Money = 20000,
			});

			sMapData.Add(145, new Synthesis
			{
				Id = 145,
				Deduct = 337,
				Reward = 338,
				Money = 20000,
			});

			sMapData.Add(146, new Synthesis
			{
				Id = 146,
				Deduct = 338,
				Reward = 339,
				Money = 40000,
			});

			sMapData.Add(147, new Synthesis
			{
				Id = 147,
				Deduct = 339,
				Reward = 340,
				Money = 60000,
			});

			sMapData.Add(148, new Synthesis
			{
				Id = 148,
				Deduct = 340,
				Reward = 341,
				Money = 100000,
			});

			sMapData.Add(149, new Synthesis
			{
				Id = 149,
				Deduct = 341,
				Reward = 342,
				Money = 200000,
			});

			sMapData.Add(150, new Synthesis
			{
				Id = 150,
				Deduct = 342,
				Reward = 343,
				Money = 400000,
			});

			sMapData.Add(151, new Synthesis
			{
				Id = 151,
				Deduct = 343,
				Reward = 344,
				Money = 600000,
			});

			sMapData.Add(152, new Synthesis
			{
				Id = 152,
				Deduct = 344,
				Reward = 345,
				Money = 800000,
			});

			sMapData.Add(153, new Synthesis
			{
				Id = 153,
				Deduct = 345,
				Reward = 346,
				Money = 1000000,
			});

			sMapData.Add(154, new Synthesis
			{
				Id = 154,
				Deduct = 346,
				Reward = 347,
				Money = 2000000,
			});

			sMapData.Add(155, new Synthesis
			{
				Id = 155,
				Deduct = 347,
				Reward = 348,
				Money = 3000000,
			});

			// Money drops to hundreds here. Ids 156 to 179 are eight short runs of three rows
			// each, charging 200, 500 and 800. This run goes 349 to 350 to 351 to 352, for a total
			// of 1500.
			sMapData.Add(156, new Synthesis
			{
				Id = 156,
				Deduct = 349,
				Reward = 350,
				Money = 200,
			});

			sMapData.Add(157, new Synthesis
			{
				Id = 157,
				Deduct = 350,
				Reward = 351,
				Money = 500,
			});

			sMapData.Add(158, new Synthesis
			{
				Id = 158,
				Deduct = 351,
				Reward = 352,
				Money = 800,
			});

			// This run starts at 353, so 352 is never used as a Deduct, just as each long run's
			// final Reward is not. Each three-row run starts four values after the one before
			// (349, 353, 357 and so on up to 377).
			sMapData.Add(159, new Synthesis
			{
				Id = 159,
				Deduct = 353,
				Reward = 354,
				Money = 200,
			});

			sMapData.Add(160, new Synthesis
			{
				Id = 160,
				Deduct = 354,
				Reward = 355,
				Money = 500,
			});

			// Ends the second three-row run at Reward 356. Like each of the three-row runs, it
			// totals 200 + 500 + 800 = 1500.
			sMapData.Add(161, new Synthesis
			{
				Id = 161,
				Deduct = 355,
				Reward = 356,
				Money = 800,
			});

			sMapData.Add(162, new Synthesis
			{
				Id = 162,
				Deduct = 357,
				Reward = 358,
				Money = 200,
			});

			sMapData.Add(163, new Synthesis
			{
				Id = 163,
				Deduct = 358,
				Reward = 359,
				Money = 500,
			});

			sMapData.Add(164, new Synthesis
			{
				Id = 164,
				Deduct = 359,
				Reward = 360,
				Money = 800,
			});

			sMapData.Add(165, new Synthesis
			{
				Id = 165,
				Deduct = 361,
				Reward = 362,
				Money = 200,
			});

			sMapData.Add(166, new Synthesis
			{
				Id = 166,
				Deduct = 362,
				Reward = 363,
				Money = 500,
			});

			sMapData.Add(167, new Synthesis
			{
				Id = 167,
				Deduct = 363,
				Reward = 364,
				Money = 800,
			});

			sMapData.Add(168, new Synthesis
			{
				Id = 168,
				Deduct = 365,
				Reward = 366,
				Money = 200,
			});

			sMapData.Add(169, new Synthesis
			{
				Id = 169,
				Deduct = 366,
				Reward = 367,
				Money = 500,
			});

			sMapData.Add(170, new Synthesis
			{
				Id = 170,
				Deduct = 367,
				Reward = 368,
				Money = 800,
			});

			sMapData.Add(171, new Synthesis
			{
				Id = 171,
				Deduct = 369,
				Reward = 370,
				Money = 200,
			});

			sMapData.Add(172, new Synthesis
			{
				Id = 172,
				Deduct = 370,
				Reward = 371,
				Money = 500,
			});

			sMapData.Add(173, new Synthesis
			{
				Id = 173,
				Deduct = 371,
				Reward = 372,
				Money = 800,
			});

			sMapData.Add(174, new Synthesis
			{
				Id = 174,
				Deduct = 373,
				Reward = 374,
				Money = 200,
			});

			sMapData.Add(175, new Synthesis
			{
				Id = 175,
				Deduct = 374,
				Reward = 375,
				Money = 500,
			});

			sMapData.Add(176, new Synthesis
			{
				Id = 176,
				Deduct = 375,
				Reward = 376,
				Money = 800,
			});

			// Last three-row run, from 377 to 380. The next run starts at 381, so 380 also closes
			// its chain.
			sMapData.Add(177, new Synthesis
			{
				Id = 177,
				Deduct = 377,
				Reward = 378,
				Money = 200,
			});

			sMapData.Add(178, new Synthesis
			{
				Id = 178,
				Deduct = 378,
				Reward = 379,
				Money = 500,
			});

			sMapData.Add(179, new Synthesis
			{
				Id = 179,
				Deduct = 379,
				Reward = 380,
				Money = 800,
			});

			// Ids 180 to 219 switch to eight five-row runs with Money 300, 500, 800, 1000 and
			// 2000, which totals 4600 per run. This run goes from 381 to 386. Each run starts six
			// values after the one before: 381, 387, 393 and so on up to 423.
			sMapData.Add(180, new Synthesis
			{
				Id = 180,
				Deduct = 381,
				Reward = 382,
				Money = 300,
			});

			sMapData.Add(181, new Synthesis
			{
				Id = 181,
				Deduct = 382,
				Reward = 383,
				Money = 500,
			});

			sMapData.Add(182, new Synthesis
			{
				Id = 182,
				Deduct = 383,
				Reward = 384,
				Money = 800,
			});

			sMapData.Add(183, new Synthesis
			{
				Id = 183,
				Deduct = 384,
				Reward = 385,
				Money = 1000,
			});

			sMapData.Add(184, new Synthesis
			{
				Id = 184,
				Deduct = 385,
				Reward = 386,
				Money = 2000,
			});

			// Second five-row run, from 387 to 392, with the same 4600 total.
			sMapData.Add(185, new Synthesis
			{
				Id = 185,
				Deduct = 387,
				Reward = 388,
				Money = 300,
			});

			sMapData.Add(186, new Synthesis
			{
				Id = 186,
				Deduct = 388,
				Reward = 389,
				Money = 500,
			});

			sMapData.Add(187, new Synthesis
			{
				Id = 187,
				Deduct = 389,
				Reward = 390,
				Money = 800,
			});

			sMapData.Add(188, new Synthesis
			{
				Id = 188,
				Deduct = 390,
				Reward = 391,
				Money = 1000,
			});

			sMapData.Add(189, new Synthesis
			{
				Id = 189,
				Deduct = 391,
				Reward = 392,
				Money = 2000,
			});

			sMapData.Add(190, new Synthesis
			{
				Id = 190,
				Deduct = 393,
				Reward = 394,
				Money = 300,
			});

			sMapData.Add(191, new Synthesis
			{
				Id = 191,
				Deduct = 394,
				Reward = 395,
				Money = 500,
			});

			sMapData.Add(192, new Synthesis
			{
				Id = 192,
				Deduct = 395,
				Reward = 396,
				Money = 800,
			});

			sMapData.Add(193, new Synthesis
			{
				Id = 193,
				Deduct = 396,
				Reward = 397,
				Money = 1000,
			});

			sMapData.Add(194, new Synthesis
			{
				Id = 194,
				Deduct = 397,
				Reward = 398,
				Money = 2000,
			});

			sMapData.Add(195, new Synthesis
			{
				Id = 195,
				Deduct = 399,
				Reward = 400,
				Money = 300,
			});

			sMapData.Add(196, new Synthesis
			{
				Id = 196,
				Deduct = 400,
				Reward = 401,
				Money = 500,
			});

			sMapData.Add(197, new Synthesis
			{
				Id = 197,
				Deduct = 401,
				Reward = 402,
				Money = 800,
			});

			sMapData.Add(198, new Synthesis
			{
				Id = 198,
				Deduct = 402,
				Reward = 403,
				Money = 1000,
			});

			sMapData.Add(199, new Synthesis
			{
				Id = 199,
				Deduct = 403,
				Reward = 404,
				Money = 2000,
			});

			sMapData.Add(200, new Synthesis
			{
				Id = 200,
				Deduct = 405,
				Reward = 406,
				Money = 300,
			});

			sMapData.Add(201, new Synthesis
			{
				Id = 201,
				Deduct = 406,
				Reward = 407,
				Money = 500,
			});

			sMapData.Add(202, new Synthesis
			{
				Id = 202,
				Deduct = 407,
				Reward = 408,
				Money = 800,
			});

			sMapData.Add(203, new Synthesis
			{
				Id = 203,
				Deduct = 408,
				Reward = 409,
				Money = 1000,
			});

			sMapData.Add(204, new Synthesis
			{
				Id = 204,
				Deduct = 409,
				Reward = 410,
				Money = 2000,
			});

			sMapData.Add(205, new Synthesis
			{
				Id = 205,
				Deduct = 411,
				Reward = 412,
				Money = 300,
			});

			sMapData.Add(206, new Synthesis
			{
				Id = 206,
				Deduct = 412,
				Reward = 413,
				Money = 500,
			});

			sMapData.Add(207, new Synthesis
			{
				Id = 207,
				Deduct = 413,
				Reward = 414,
				Money = 800,
			});

			sMapData.Add(208, new Synthesis
			{
				Id = 208,
				Deduct = 414,
				Reward = 415,
				Money = 1000,
			});

			sMapData.Add(209, new Synthesis
			{
				Id = 209,
				Deduct = 415,
				Reward = 416,
				Money = 2000,
			});

			sMapData.Add(210, new Synthesis
			{
				Id = 210,
				Deduct = 417,
				Reward = 418,
				Money = 300,
			});

			sMapData.Add(211, new Synthesis
			{
				Id = 211,
				Deduct = 418,
				Reward = 419,
				Money = 500,
			});

			sMapData.Add(212, new Synthesis
			{
				Id = 212,
				Deduct = 419,
				Reward = 420,
				Money = 800,
			});

			sMapData.Add(213, new Synthesis
			{
				Id = 213,
				Deduct = 420,
				Reward = 421,
				Money = 1000,
			});

			sMapData.Add(214, new Synthesis
			{
				Id = 214,
				Deduct = 421,
				Reward = 422,
				Money = 2000,
			});

			// Last five-row run, from 423 to 428. The five-row runs end with Id 219.
			sMapData.Add(215, new Synthesis
			{
				Id = 215,
				Deduct = 423,
				Reward = 424,
				Money = 300,
			});

			sMapData.Add(216, new Synthesis
			{
				Id = 216,
				Deduct = 424,
				Reward = 425,
				Money = 500,
			});

			sMapData.Add(217, new Synthesis
			{
				Id = 217,
				Deduct = 425,
				Reward = 426,
				Money = 800,
			});

			sMapData.Add(218, new Synthesis
			{
				Id = 218,
				Deduct = 426,
				Reward = 427,
				Money = 1000,
			});

			sMapData.Add(219, new Synthesis
			{
				Id = 219,
				Deduct = 427,
				Reward = 428,
				Money = 2000,
			});

			// A single row with no neighbour: Deduct 432 and Reward 433 appear in no other row,
			// and no row uses 429 to 431. This entry is a one-step chain at Money 2000.
			sMapData.Add(220, new Synthesis
			{
				Id = 220,
				Deduct = 432,
				Reward = 433,
				Money = 2000,
			});

			// Ids 221 to 240 break the one-apart pattern: Reward is always Deduct plus 5 (77 to
			// 82, 78 to 83, and so on). That interleaves five chains, each of which advances every
			// fifth row, for example 77 to 82 (Id 221), 82 to 87 (Id 226), 87 to 92 (Id 231), 92
			// to 97 (Id 236). These chains use the values 77 to 101, well below the rest of the
			// table.
			sMapData.Add(221, new Synthesis
			{
				Id = 221,
				Deduct = 77,
				Reward = 82,
				Money = 200,
			});

			sMapData.Add(222, new Synthesis
			{
				Id = 222,
				Deduct = 78,
				Reward = 83,
				Money = 200,
			});

			sMapData.Add(223, new Synthesis
			{
				Id = 223,
				Deduct = 79,
				Reward = 84,
				Money = 200,
			});

			sMapData.Add(224, new Synthesis
			{
				Id = 224,
				Deduct = 80,
				Reward = 85,
				Money = 200,
			});

			sMapData.Add(225, new Synthesis
			{
				Id = 225,
				Deduct = 81,
				Reward = 86,
				Money = 200,
			});

			// Second tier of the interleaved chains, at Money 500 for all five rows, Ids 226 to
			// 230. Deduct 82 to 86 are the Rewards of Ids 221 to 225.
			sMapData.Add(226, new Synthesis
			{
				Id = 226,
				Deduct = 82,
				Reward = 87,
				Money = 500,
			});

			sMapData.Add(227, new Synthesis
			{
				Id = 227,
				Deduct = 83,
				Reward = 88,
				Money = 500,
			});

			sMapData.Add(228, new Synthesis
			{
				Id = 228,
				Deduct = 84,
				Reward = 89,
				Money = 500,
			});

			sMapData.Add(229, new Synthesis
			{
				Id = 229,
				Deduct = 85,
				Reward = 90,
				Money = 500,
			});

			sMapData.Add(230, new Synthesis
			{
				Id = 230,
				Deduct = 86,
				Reward = 91,
				Money = 500,
			});

			// Third tier at Money 800 for Ids 231 to 235. Their Deducts, 87 to 91, are the Rewards
			// of Ids 226 to 230.
			sMapData.Add(231, new Synthesis
			{
				Id = 231,
				Deduct = 87,
				Reward = 92,
				Money = 800,
			});

			sMapData.Add(232, new Synthesis
			{
				Id = 232,
				Deduct = 88,
				Reward = 93,
				Money = 800,
			});

			sMapData.Add(233, new Synthesis
			{
				Id = 233,
				Deduct = 89,
				Reward = 94,
				Money = 800,
			});

			sMapData.Add(234, new Synthesis
			{
				Id = 234,
				Deduct = 90,
				Reward = 95,
				Money = 800,
			});

			sMapData.Add(235, new Synthesis
			{
				Id = 235,
				Deduct = 91,
				Reward = 96,
				Money = 800,
			});

			// Final tier at Money 1200. Rewards 97 to 101 are not the Deduct of any row, so each
			// of the five chains costs 200 + 500 + 800 + 1200 = 2700 in total.
			sMapData.Add(236, new Synthesis
			{
				Id = 236,
				Deduct = 92,
				Reward = 97,
				Money = 1200,
			});

			sMapData.Add(237, new Synthesis
			{
				Id = 237,
				Deduct = 93,
				Reward = 98,
				Money = 1200,
			});

			sMapData.Add(238, new Synthesis
			{
				Id = 238,
				Deduct = 94,
				Reward = 99,
				Money = 1200,
			});

			sMapData.Add(239, new Synthesis
			{
				Id = 239,
				Deduct = 95,
				Reward = 100,
				Money = 1200,
			});

			sMapData.Add(240, new Synthesis
			{
				Id = 240,
				Deduct = 96,
				Reward = 101,
				Money = 1200,
			});

			// Ids 241 to 290 are five ten-row chains. Each chain's first Deduct comes from a
			// separate low range (109, 110, 111, 113, 112), while every later step sits between
			// 437 and 486. Money stays flat within each chain. This chain charges 2000 per step,
			// 20000 over ten rows, and ends at Reward 446.
			sMapData.Add(241, new Synthesis
			{
				Id = 241,
				Deduct = 109,
				Reward = 437,
				Money = 2000,
			});

			sMapData.Add(242, new Synthesis
			{
				Id = 242,
				Deduct = 437,
				Reward = 438,
				Money = 2000,
			});

			sMapData.Add(243, new Synthesis
			{
				Id = 243,
				Deduct = 438,
				Reward = 439,
				Money = 2000,
			});

			sMapData.Add(244, new Synthesis
			{
				Id = 244,
				Deduct = 439,
				Reward = 440,
				Money = 2000,
			});

			sMapData.Add(245, new Synthesis
			{
				Id = 245,
				Deduct = 440,
				Reward = 441,
				Money = 2000,
			});

			sMapData.Add(246, new Synthesis
			{
				Id = 246,
				Deduct = 441,
				Reward = 442,
				Money = 2000,
			});

			sMapData.Add(247, new Synthesis
			{
				Id = 247,
				Deduct = 442,
				Reward = 443,
				Money = 2000,
			});

			sMapData.Add(248, new Synthesis
			{
				Id = 248,
				Deduct = 443,
				Reward = 444,
				Money = 2000,
			});

			sMapData.Add(249, new Synthesis
			{
				Id = 249,
				Deduct = 444,
				Reward = 445,
				Money = 2000,
			});

			sMapData.Add(250, new Synthesis
			{
				Id = 250,
				Deduct = 445,
				Reward = 446,
				Money = 2000,
			});

			// Chain from 110 through 447 to 456, at a flat Money of 1000, so 10000 over ten rows.
			sMapData.Add(251, new Synthesis
			{
				Id = 251,
				Deduct = 110,
				Reward = 447,
				Money = 1000,
			});

			sMapData.Add(252, new Synthesis
			{
				Id = 252,
				Deduct = 447,
				Reward = 448,
				Money = 1000,
			});

			sMapData.Add(253, new Synthesis
			{
				Id = 253,
				Deduct = 448,
				Reward = 449,
				Money = 1000,
			});

			sMapData.Add(254, new Synthesis
			{
				Id = 254,
				Deduct = 449,
				Reward = 450,
				Money = 1000,
			});

			sMapData.Add(255, new Synthesis
			{
				Id = 255,
				Deduct = 450,
				Reward = 451,
				Money = 1000,
			});

			sMapData.Add(256, new Synthesis
			{
				Id = 256,
				Deduct = 451,
				Reward = 452,
				Money = 1000,
			});

			sMapData.Add(257, new Synthesis
			{
				Id = 257,
				Deduct = 452,
				Reward = 453,
				Money = 1000,
			});

			sMapData.Add(258, new Synthesis
			{
				Id = 258,
				Deduct = 453,
				Reward = 454,
				Money = 1000,
			});

			sMapData.Add(259, new Synthesis
			{
				Id = 259,
				Deduct = 454,
				Reward = 455,
				Money = 1000,
			});

			sMapData.Add(260, new Synthesis
			{
				Id = 260,
				Deduct = 455,
				Reward = 456,
				Money = 1000,
			});

			// Chain from 111 through 457 to 466, at Money 1000 per step.
			sMapData.Add(261, new Synthesis
			{
				Id = 261,
				Deduct = 111,
				Reward = 457,
				Money = 1000,
			});

			sMapData.Add(262, new Synthesis
			{
				Id = 262,
				Deduct = 457,
				Reward = 458,
				Money = 1000,
			});

			sMapData.Add(263, new Synthesis
			{
				Id = 263,
				Deduct = 458,
				Reward = 459,
				Money = 1000,
			});

			sMapData.Add(264, new Synthesis
			{
				Id = 264,
				Deduct = 459,
				Reward = 460,
				Money = 1000,
			});

			sMapData.Add(265, new Synthesis
			{
				Id = 265,
				Deduct = 460,
				Reward = 461,
				Money = 1000,
			});

			sMapData.Add(266, new Synthesis
			{
				Id = 266,
				Deduct = 461,
				Reward = 462,
				Money = 1000,
			});

			sMapData.Add(267, new Synthesis
			{
				Id = 267,
				Deduct = 462,
				Reward = 463,
				Money = 1000,
			});

			sMapData.Add(268, new Synthesis
			{
				Id = 268,
				Deduct = 463,
				Reward = 464,
				Money = 1000,
			});

			sMapData.Add(269, new Synthesis
			{
				Id = 269,
				Deduct = 464,
				Reward = 465,
				Money = 1000,
			});

			sMapData.Add(270, new Synthesis
			{
				Id = 270,
				Deduct = 465,
				Reward = 466,
				Money = 1000,
			});

			// The starting Deducts are listed as 109, 110, 111, 113 and then 112, so their order
			// does not follow key order. This chain runs from 113 through 467 to 476 at Money
			// 1000.
			sMapData.Add(271, new Synthesis
			{
				Id = 271,
				Deduct = 113,
				Reward = 467,
				Money = 1000,
			});

			sMapData.Add(272, new Synthesis
			{
				Id = 272,
				Deduct = 467,
				Reward = 468,
				Money = 1000,
			});

			sMapData.Add(273, new Synthesis
			{
				Id = 273,
				Deduct = 468,
				Reward = 469,
				Money = 1000,
			});

			sMapData.Add(274, new Synthesis
			{
				Id = 274,
				Deduct = 469,
				Reward = 470,
				Money = 1000,
			});

			sMapData.Add(275, new Synthesis
			{
				Id = 275,
				Deduct = 470,
				Reward = 471,
				Money = 1000,
			});

			sMapData.Add(276, new Synthesis
			{
				Id = 276,
				Deduct = 471,
				Reward = 472,
				Money = 1000,
			});

			sMapData.Add(277, new Synthesis
			{
				Id = 277,
				Deduct = 472,
				Reward = 473,
				Money = 1000,
			});

			sMapData.Add(278, new Synthesis
			{
				Id = 278,
				Deduct = 473,
				Reward = 474,
				Money = 1000,
			});

			sMapData.Add(279, new Synthesis
			{
				Id = 279,
				Deduct = 474,
				Reward = 475,
				Money = 1000,
			});

			sMapData.Add(280, new Synthesis
			{
				Id = 280,
				Deduct = 475,
				Reward = 476,
				Money = 1000,
			});

			// Chain from 112 through 477 to 486. It is the only one of the five at Money 500,
			// totalling 5000.
			sMapData.Add(281, new Synthesis
			{
				Id = 281,
				Deduct = 112,
				Reward = 477,
				Money = 500,
			});

			sMapData.Add(282, new Synthesis
			{
				Id = 282,
				Deduct = 477,
				Reward = 478,
				Money = 500,
			});

			sMapData.Add(283, new Synthesis
			{
				Id = 283,
				Deduct = 478,
				Reward = 479,
				Money = 500,
			});

			sMapData.Add(284, new Synthesis
			{
				Id = 284,
				Deduct = 479,
				Reward = 480,
				Money = 500,
			});

			sMapData.Add(285, new Synthesis
			{
				Id = 285,
				Deduct = 480,
				Reward = 481,
				Money = 500,
			});

			sMapData.Add(286, new Synthesis
			{
				Id = 286,
				Deduct = 481,
				Reward = 482,
				Money = 500,
			});

			sMapData.Add(287, new Synthesis
			{
				Id = 287,
				Deduct = 482,
				Reward = 483,
				Money = 500,
			});

			sMapData.Add(288, new Synthesis
			{
				Id = 288,
				Deduct = 483,
				Reward = 484,
				Money = 500,
			});

			sMapData.Add(289, new Synthesis
			{
				Id = 289,
				Deduct = 484,
				Reward = 485,
				Money = 500,
			});

			sMapData.Add(290, new Synthesis
			{
				Id = 290,
				Deduct = 485,
				Reward = 486,
				Money = 500,
			});

			// Ids 291 to 335 are three 15-row runs whose Money rises linearly, 10000 times the
			// step number: 10000, 20000, up to 150000. A full run costs 10000 × (1 + 2 + … + 15) =
			// 1,200,000. This run goes from 489 to 504; no row uses 487 or 488.
			sMapData.Add(291, new Synthesis
			{
				Id = 291,
				Deduct = 489,
				Reward = 490,
				Money = 10000,
			});

			sMapData.Add(292, new Synthesis
			{
				Id = 292,
				Deduct = 490,
				Reward = 491,
				Money = 20000,
			});

			sMapData.Add(293, new Synthesis
			{
				Id = 293,
				Deduct = 491,
				Reward = 492,
				Money = 30000,
			});

			sMapData.Add(294, new Synthesis
			{
				Id = 294,
				Deduct = 492,
				Reward = 493,
				Money = 40000,
			});

			sMapData.Add(295, new Synthesis
			{
				Id = 295,
				Deduct = 493,
				Reward = 494,
				Money = 50000,
			});

			sMapData.Add(296, new Synthesis
			{
				Id = 296,
				Deduct = 494,
				Reward = 495,
				Money = 60000,
			});

			sMapData.Add(297, new Synthesis
			{
				Id = 297,
				Deduct = 495,
				Reward = 496,
				Money = 70000,
			});

			sMapData.Add(298, new Synthesis
			{
				Id = 298,
				Deduct = 496,
				Reward = 497,
				Money = 80000,
			});

			sMapData.Add(299, new Synthesis
			{
				Id = 299,
				Deduct = 497,
				Reward = 498,
				Money = 90000,
			});

			// Money here is 100000, which is 10 × 10000 for the tenth step. The nine rows before
			// it in this run sum to 450000.
			sMapData.Add(300, new Synthesis
			{
				Id = 300,
				Deduct = 498,
				Reward = 499,
				Money = 100000,
			});

			sMapData.Add(301, new Synthesis
			{
				Id = 301,
				Deduct = 499,
				Reward = 500,
				Money = 110000,
			});

			sMapData.Add(302, new Synthesis
			{
				Id = 302,
				Deduct = 500,
				Reward = 501,
				Money = 120000,
			});

			sMapData.Add(303, new Synthesis
			{
				Id = 303,
				Deduct = 501,
				Reward = 502,
				Money = 130000,
			});

			sMapData.Add(304, new Synthesis
			{
				Id = 304,
				Deduct = 502,
				Reward = 503,
				Money = 140000,
			});

			sMapData.Add(305, new Synthesis
			{
				Id = 305,
				Deduct = 503,
				Reward = 504,
				Money = 150000,
			});

			// Second linear run, from 505 to 520, starting one past the previous run's last Reward
			// of 504.
			sMapData.Add(306, new Synthesis
			{
				Id = 306,
				Deduct = 505,
				Reward = 506,
				Money = 10000,
			});

			sMapData.Add(307, new Synthesis
			{
				Id = 307,
				Deduct = 506,
				Reward = 507,
				Money = 20000,
			});

			sMapData.Add(308, new Synthesis
			{
				Id = 308,
				Deduct = 507,
				Reward = 508,
				Money = 30000,
			});

			sMapData.Add(309, new Synthesis
			{
				Id = 309,
				Deduct = 508,
				Reward = 509,
				Money = 40000,
			});

			sMapData.Add(310, new Synthesis
			{
				Id = 310,
				Deduct = 509,
				Reward = 510,
				Money = 50000,
			});

			sMapData.Add(311, new Synthesis
			{
				Id = 311,
				Deduct = 510,
				Reward = 511,
				Money = 60000,
			});

			sMapData.Add(312, new Synthesis
			{
				Id = 312,
				Deduct = 511,
				Reward = 512,
				Money = 70000,
			});

			sMapData.Add(313, new Synthesis
			{
				Id = 313,
				Deduct = 512,
				Reward = 513,
				Money = 80000,
			});

			sMapData.Add(314, new Synthesis
			{
				Id = 314,
				Deduct = 513,
				Reward = 514,
				Money = 90000,
			});

			sMapData.Add(315, new Synthesis
			{
				Id = 315,
				Deduct = 514,
				Reward = 515,
				Money = 100000,
			});

			sMapData.Add(316, new Synthesis
			{
				Id = 316,
				Deduct = 515,
				Reward = 516,
				Money = 110000,
			});

			sMapData.Add(317, new Synthesis
			{
				Id = 317,
				Deduct = 516,
				Reward = 517,
				Money = 120000,
			});

			sMapData.Add(318, new Synthesis
			{
				Id = 318,
				Deduct = 517,
				Reward = 518,
				Money = 130000,
			});

			sMapData.Add(319, new Synthesis
			{
				Id = 319,
				Deduct = 518,
				Reward = 519,
				Money = 140000,
			});

			sMapData.Add(320, new Synthesis
			{
				Id = 320,
				Deduct = 519,
				Reward = 520,
				Money = 150000,
			});

			// Third linear run, from 521 to 536, with the same 1,200,000 total.
			sMapData.Add(321, new Synthesis
			{
				Id = 321,
				Deduct = 521,
				Reward = 522,
				Money = 10000,
			});

			sMapData.Add(322, new Synthesis
			{
				Id = 322,
				Deduct = 522,
				Reward = 523,
				Money = 20000,
			});

			sMapData.Add(323, new Synthesis
			{
				Id = 323,
				Deduct = 523,
				Reward = 524,
				Money = 30000,
			});

			sMapData.Add(324, new Synthesis
			{
				Id = 324,
				Deduct = 524,
				Reward = 525,
				Money = 40000,
			});

			sMapData.Add(325, new Synthesis
			{
				Id = 325,
				Deduct = 525,
				Reward = 526,
				Money = 50000,
			});

			sMapData.Add(326, new Synthesis
			{
				Id = 326,
				Deduct = 526,
				Reward = 527,
				Money = 60000,
			});

			sMapData.Add(327, new Synthesis
			{
				Id = 327,
				Deduct = 527,
				Reward = 528,
				Money = 70000,
			});

			sMapData.Add(328, new Synthesis
			{
				Id = 328,
				Deduct = 528,
				Reward = 529,
				Money = 80000,
			});

			sMapData.Add(329, new Synthesis
			{
				Id = 329,
				Deduct = 529,
				Reward = 530,
				Money = 90000,
			});

			sMapData.Add(330, new Synthesis
			{
				Id = 330,
				Deduct = 530,
				Reward = 531,
				Money = 100000,
			});

			sMapData.Add(331, new Synthesis
			{
				Id = 331,
				Deduct = 531,
				Reward = 532,
				Money = 110000,
			});

			sMapData.Add(332, new Synthesis
			{
				Id = 332,
				Deduct = 532,
				Reward = 533,
				Money = 120000,
			});

			sMapData.Add(333, new Synthesis
			{
				Id = 333,
				Deduct = 533,
				Reward = 534,
				Money = 130000,
			});

			sMapData.Add(334, new Synthesis
			{
				Id = 334,
				Deduct = 534,
				Reward = 535,
				Money = 140000,
			});

			// Last row: Reward 536 is the highest value in the table, and no row deducts it. Id
			// 335 also matches the capacity given to the dictionary.
			sMapData.Add(335, new Synthesis
			{
				Id = 335,
				Deduct = 535,
				Reward = 536,
				Money = 150000,
			});

			// Registration happens only after all 335 rows are in place, so readers of
			// classDataMap never see a partly filled Synthesis table. If any Add above throws,
			// this line is not reached and no entry is registered. Lookups must use this exact
			// string to reach the map.
			classDataMap.Add( "Synthesis", sMapData );
		}
	}
}
