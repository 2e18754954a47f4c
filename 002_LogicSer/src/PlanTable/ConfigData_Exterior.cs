/*
 * Builds the in-memory table of Exterior records and registers it in classDataMap under the key
 * "Exterior". One static method fills a Dictionary keyed by each record's Id and hands the whole
 * dictionary over in a single Add at the end, so the table is registered only after every entry
 * has gone in. Each record holds a group number in Type1, a display name, an Effects string and
 * three "id#value" strings in Attribute1. The records fall into four Id ranges, 1–41, 100–108,
 * 200–212 and 302–310, and each range has its own Type1 value.
 */
using System.Collections.Generic;



namespace PlanTable {
	internal partial class ConfigData {
		/// <summary>
		/// Takes no input and returns nothing; its only lasting effect is the new "Exterior" entry
		/// in classDataMap. Each call builds a fresh dictionary and adds the same "Exterior" key
		/// again. Dictionary.Add throws ArgumentException when a key is already present, so every
		/// Id used as a key below must be distinct.
		/// </summary>
		public static void Exterior () {
			 // The capacity of 72 equals the number of Add calls that follow (41 + 9 + 13 + 9), so
			 // the dictionary is sized once up front. Adding further entries still works, because
			 // a Dictionary grows past its initial capacity on its own.
			 Dictionary<int, ConfigBase> dataList = new Dictionary<int, ConfigBase> (72);
			// The dictionary key repeats the record's Id but is written separately. Keep the two
			// equal when adding or renumbering an entry, so that a lookup by key returns the
			// record carrying that Id. Each Attribute1 string concatenates a string, the char '#'
			// and another string, so "1" + '#' + "120" becomes "1#120". That is the ID#VALUE form
			// the later entries name in their comments.
			dataList.Add (1, new Exterior (){
				Id = 1,
				Type1 = 1,
				Name = "弱鸡青铜",
				Effects = "p1",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "120", "2" + '#' + "120", "10" + '#' + "2",
				},
			});
			// In the Type1 1 group (Ids 1–41), every list starts with the pairs for attribute ids
			// 1 and 2, and only the third pair changes from entry to entry. Here the third pair is
			// "4#2", while Id 1 used "10#2".
			dataList.Add (2, new Exterior (){
				Id = 2,
				Type1 = 1,
				Name = "菜鸟白银",
				Effects = "p2",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "140", "2" + '#' + "140", "4" + '#' + "2",
				},
			});
			// The first two values move in steps across Ids 1–4: 120, 140, 160, 180. The third
			// pair switches attribute id each time (10, 4, 6, 3).
			dataList.Add (3, new Exterior (){
				Id = 3,
				Type1 = 1,
				Name = "狗呆黄金",
				Effects = "p3",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "6" + '#' + "3",
				},
			});
			dataList.Add (4, new Exterior (){
				Id = 4,
				Type1 = 1,
				Name = "至尊荣耀",
				Effects = "p4",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "180", "2" + '#' + "180", "3" + '#' + "5",
				},
			});
			// Ids 5 and 6 carry identical lists. The code treats them as separate records because
			// only the key and Id tell records apart.
			dataList.Add (5, new Exterior (){
				Id = 5,
				Type1 = 1,
				Name = "万剑齐发",
				Effects = "p5",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "150", "2" + '#' + "150", "7" + '#' + "3",
				},
			});
			dataList.Add (6, new Exterior (){
				Id = 6,
				Type1 = 1,
				Name = "死神永夜",
				Effects = "p6",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "150", "2" + '#' + "150", "7" + '#' + "3",
				},
			});
			dataList.Add (7, new Exterior (){
				Id = 7,
				Type1 = 1,
				Name = "有钱豪横",
				Effects = "p7",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "150", "2" + '#' + "150", "14" + '#' + "3",
				},
			});
			dataList.Add (8, new Exterior (){
				Id = 8,
				Type1 = 1,
				Name = "膨胀了",
				Effects = "p8",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "150", "2" + '#' + "150", "8" + '#' + "3",
				},
			});
			dataList.Add (9, new Exterior (){
				Id = 9,
				Type1 = 1,
				Name = "丝瓜蛋汤",
				Effects = "p9",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			// A list may reuse an attribute id that another entry holds at a different value. Here
			// "5#5" sits beside Id 2's "4#2". Each record's list is independent.
			dataList.Add (10, new Exterior (){
				Id = 10,
				Type1 = 1,
				Name = "翻白肚装死",
				Effects = "p10",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "150", "2" + '#' + "150", "5" + '#' + "5",
				},
			});
			dataList.Add (11, new Exterior (){
				Id = 11,
				Type1 = 1,
				Name = "鸡儿夹蛋",
				Effects = "p11",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "200", "2" + '#' + "200", "14" + '#' + "3",
				},
			});
			// This is the one Type1 1 entry whose first two values differ, 200 for id 1 and 100
			// for id 2. Code that reads the pairs cannot assume the two are equal.
			dataList.Add (12, new Exterior (){
				Id = 12,
				Type1 = 1,
				Name = "石墓杀猪王",
				Effects = "p12",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "200", "2" + '#' + "100", "14" + '#' + "3",
				},
			});
			dataList.Add (13, new Exterior (){
				Id = 13,
				Type1 = 1,
				Name = "TAP资深玩家",
				Effects = "p13",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "100", "2" + '#' + "100", "14" + '#' + "3",
				},
			});
			// Id 14 shares its first two values with Id 11 (200 each) but uses "7#3" where Id 11
			// uses "14#3".
			dataList.Add (14, new Exterior (){
				Id = 14,
				Type1 = 1,
				Name = "激战到底",
				Effects = "p14",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "200", "2" + '#' + "200", "7" + '#' + "3",
				},
			});
			dataList.Add (15, new Exterior (){
				Id = 15,
				Type1 = 1,
				Name = "用爱发电",
				Effects = "p15",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			// This Name reappears on Id 201 in the Type1 4 group. Names are not unique here; only
			// the Id key identifies a record.
			dataList.Add (16, new Exterior (){
				Id = 16,
				Type1 = 1,
				Name = "沙城城主",
				Effects = "p16",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "200", "2" + '#' + "200", "5" + '#' + "8",
				},
			});
			dataList.Add (17, new Exterior (){
				Id = 17,
				Type1 = 1,
				Name = "仗剑天涯",
				Effects = "P17",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (18, new Exterior (){
				Id = 18,
				Type1 = 1,
				Name = "叶知秋",
				Effects = "p18",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (19, new Exterior (){
				Id = 19,
				Type1 = 1,
				Name = "胖道士",
				Effects = "p19",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (20, new Exterior (){
				Id = 20,
				Type1 = 1,
				Name = "光头强",
				Effects = "p20",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			// From Id 21 on, the Effects strings change from the short form to "player (n)". The
			// number inside is not taken from the Id: Id 34 carries 16 and Id 36 carries 14. The
			// code only stores each string as written and never parses it.
			dataList.Add (21, new Exterior (){
				Id = 21,
				Type1 = 1,
				Name = "御剑飞仙",
				Effects = "player (1)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (22, new Exterior (){
				Id = 22,
				Type1 = 1,
				Name = "嫦娥奔月",
				Effects = "player (2)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (23, new Exterior (){
				Id = 23,
				Type1 = 1,
				Name = "活在裆下 ",
				Effects = "player (3)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (24, new Exterior (){
				Id = 24,
				Type1 = 1,
				Name = "美少女Q",
				Effects = "player (4)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (25, new Exterior (){
				Id = 25,
				Type1 = 1,
				Name = "翡翠凤梨",
				Effects = "player (5)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (26, new Exterior (){
				Id = 26,
				Type1 = 1,
				Name = "破坏者 ",
				Effects = "player (6)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (27, new Exterior (){
				Id = 27,
				Type1 = 1,
				Name = "龙舞狮",
				Effects = "player (7)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (28, new Exterior (){
				Id = 28,
				Type1 = 1,
				Name = "教练我要",
				Effects = "player (8)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (29, new Exterior (){
				Id = 29,
				Type1 = 1,
				Name = "小心小新",
				Effects = "player (9)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			// Most entries from Id 17 through 38 share the list "1#160", "2#160", "3#5"; each
			// still gets its own list object.
			dataList.Add (30, new Exterior (){
				Id = 30,
				Type1 = 1,
				Name = "吃定彩虹",
				Effects = "player (10)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (31, new Exterior (){
				Id = 31,
				Type1 = 1,
				Name = "幽灵之口",
				Effects = "player (11)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (32, new Exterior (){
				Id = 32,
				Type1 = 1,
				Name = "桃枝妖妖",
				Effects = "player (12)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (33, new Exterior (){
				Id = 33,
				Type1 = 1,
				Name = "福音战士",
				Effects = "player (13)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "180", "2" + '#' + "180", "5" + '#' + "8",
				},
			});
			// The Effects numbers stop rising in Id order here: Ids 34, 35 and 36 carry 16, 15 and
			// 14.
			dataList.Add (34, new Exterior (){
				Id = 34,
				Type1 = 1,
				Name = "未来之律",
				Effects = "player (16)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (35, new Exterior (){
				Id = 35,
				Type1 = 1,
				Name = "星辰大海",
				Effects = "player (15)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (36, new Exterior (){
				Id = 36,
				Type1 = 1,
				Name = "翡翠梦魇",
				Effects = "player (14)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (37, new Exterior (){
				Id = 37,
				Type1 = 1,
				Name = "百鸟朝凤",
				Effects = "player (17)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			dataList.Add (38, new Exterior (){
				Id = 38,
				Type1 = 1,
				Name = "肾雄肝帝",
				Effects = "player (18)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "3" + '#' + "5",
				},
			});
			// Id 39 breaks the run of "3#5" third pairs with "6#5", and Ids 40 and 41 use "4#5".
			dataList.Add (39, new Exterior (){
				Id = 39,
				Type1 = 1,
				Name = "你愁啥",
				Effects = "player (19)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "6" + '#' + "5",
				},
			});
			dataList.Add (40, new Exterior (){
				Id = 40,
				Type1 = 1,
				Name = "幽兰梦境",
				Effects = "player (20)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "4" + '#' + "5",
				},
			});
			// Id 41 closes the Type1 1 range, and the next key jumps to 100. A Dictionary needs no
			// contiguous keys, so the gap has no effect on lookups.
			dataList.Add (41, new Exterior (){
				Id = 41,
				Type1 = 1,
				Name = "不朽黄金",
				Effects = "player (21)",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					"1" + '#' + "160", "2" + '#' + "160", "4" + '#' + "5",
				},
			});
			// 移动特效
			dataList.Add (100, new Exterior (){
				Id = 100,
				Type1 = 2,
				Name = "紫晶气旋",
				Effects = "特效1",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "3", "6" + '#' + "5", "3" + '#' + "5",
				},
			});
			// The Type1 2 entries (Ids 100–108) start every list with attribute ids 5 and 6, and
			// only the third pair varies. Their Effects use the "特效n" names.
			dataList.Add (101, new Exterior (){
				Id = 101,
				Type1 = 2,
				Name = "狂暴气旋",
				Effects = "特效2",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "5", "6" + '#' + "7", "4" + '#' + "7",
				},
			});
			// Every list here keeps 5 and 6 as its first two attribute ids, but the values change
			// per entry. Id 101 gives "5#5", "6#7" and Id 102 gives "5#3", "6#5".
			dataList.Add (102, new Exterior (){
				Id = 102,
				Type1 = 2,
				Name = "蓝凌气旋",
				Effects = "特效3",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "3", "6" + '#' + "5", "7" + '#' + "3",
				},
			});
			dataList.Add (103, new Exterior (){
				Id = 103,
				Type1 = 2,
				Name = "紫气凌人",
				Effects = "特效4",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "3", "6" + '#' + "5", "8" + '#' + "2",
				},
			});
			dataList.Add (104, new Exterior (){
				Id = 104,
				Type1 = 2,
				Name = "绿蟠龙",
				Effects = "特效5",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "1", "6" + '#' + "2", "14" + '#' + "1",
				},
			});
			// Ids 104 and 105 both end with attribute id 14, at values 1 and 2. The small numbers
			// are stored as text like every other value.
			dataList.Add (105, new Exterior (){
				Id = 105,
				Type1 = 2,
				Name = "紫蟠龙",
				Effects = "特效6",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "2", "6" + '#' + "5", "14" + '#' + "2",
				},
			});
			dataList.Add (106, new Exterior (){
				Id = 106,
				Type1 = 2,
				Name = "火龙之心",
				Effects = "特效8",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "5", "6" + '#' + "7", "9" + '#' + "3",
				},
			});
			dataList.Add (107, new Exterior (){
				Id = 107,
				Type1 = 2,
				Name = "金龙护身",
				Effects = "特效11",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "7", "6" + '#' + "7", "8" + '#' + "3",
				},
			});
			// Ids 106–108 carry Effects numbers 8, 11 and 14. These are not a run derived from the
			// Id, so the Effects string must be set by hand for each record.
			dataList.Add (108, new Exterior (){
				Id = 108,
				Type1 = 2,
				Name = "紫龙护身",
				Effects = "特效14",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "5", "6" + '#' + "7", "4" + '#' + "5",
				},
			});
			// 人物
			dataList.Add (200, new Exterior (){
				Id = 200,
				Type1 = 4,
				Name = "武神之力",
				Effects = "CH1",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "7", "4" + '#' + "7", "5" + '#' + "7",
				},
			});
			// The Type1 4 group (Ids 200–212) sits between 108 and 302 in Id order. The later
			// 302–310 group carries Type1 3, so Type1 does not follow the order of the Ids. Every
			// list in this group starts with attribute ids 3 and 4.
			dataList.Add (201, new Exterior (){
				Id = 201,
				Type1 = 4,
				Name = "沙城城主",
				Effects = "CH2",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "8", "4" + '#' + "8", "5" + '#' + "8",
				},
			});
			dataList.Add (202, new Exterior (){
				Id = 202,
				Type1 = 4,
				Name = "爱心使者",
				Effects = "CH3",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "3", "4" + '#' + "3", "5" + '#' + "3",
				},
			});
			dataList.Add (203, new Exterior (){
				Id = 203,
				Type1 = 4,
				Name = "横扫全服",
				Effects = "CH4",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "3", "4" + '#' + "8", "6" + '#' + "6",
				},
			});
			// Ids 204 and 206 hold the same three pairs, "3#5", "4#5", "5#5", under different
			// names and Effects.
			dataList.Add (204, new Exterior (){
				Id = 204,
				Type1 = 4,
				Name = "龙神之力",
				Effects = "CH5",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "5", "4" + '#' + "5", "5" + '#' + "5",
				},
			});
			dataList.Add (205, new Exterior (){
				Id = 205,
				Type1 = 4,
				Name = "全服第一",
				Effects = "CH6",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "5", "4" + '#' + "7", "6" + '#' + "7",
				},
			});
			dataList.Add (206, new Exterior (){
				Id = 206,
				Type1 = 4,
				Name = "不死之躯",
				Effects = "CH7",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "5", "4" + '#' + "5", "5" + '#' + "5",
				},
			});
			dataList.Add (207, new Exterior (){
				Id = 207,
				Type1 = 4,
				Name = "致命神力",
				Effects = "CH8",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "3", "4" + '#' + "7", "6" + '#' + "6",
				},
			});
			dataList.Add (208, new Exterior (){
				Id = 208,
				Type1 = 4,
				Name = "杀戮之力",
				Effects = "CH9",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "3", "4" + '#' + "8", "9" + '#' + "3",
				},
			});
			// A value of 0 is still stored as a pair, so "3#0" is present in the list rather than
			// left out.
			dataList.Add (209, new Exterior (){
				Id = 209,
				Type1 = 4,
				Name = "嗜血狂暴",
				Effects = "CH10",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "0", "4" + '#' + "9", "10" + '#' + "3",
				},
			});
			dataList.Add (210, new Exterior (){
				Id = 210,
				Type1 = 4,
				Name = "求砍一刀",
				Effects = "CH11",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "3", "4" + '#' + "5", "8" + '#' + "3",
				},
			});
			dataList.Add (211, new Exterior (){
				Id = 211,
				Type1 = 4,
				Name = "狂拽炫酷",
				Effects = "CH12",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "8", "4" + '#' + "8", "7" + '#' + "3",
				},
			});
			// Id 212 is the last Type1 4 entry. Its Effects "CH13" continues the CH numbering,
			// which in this group runs one step behind the Id's last two digits plus one (200 →
			// CH1, 212 → CH13).
			dataList.Add (212, new Exterior (){
				Id = 212,
				Type1 = 4,
				Name = "新秀",
				Effects = "CH13",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "3", "4" + '#' + "5", "5" + '#' + "3",
				},
			});
			// 人物移动
			dataList.Add (302, new Exterior (){
				Id = 302,
				Type1 = 3,
				Name = "破败之翼",
				Effects = "22",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"3" + '#' + "3", "4" + '#' + "5", "3" + '#' + "3",
				},
			});
			// The Type1 3 group (Ids 302–310) starts at 302, and keys 300 and 301 are absent. Its
			// Effects are two-digit strings such as "33". Unlike the other groups, the leading
			// attribute ids change from entry to entry: 3 and 4, then 5 and 6, 7 and 8, 9 and 10.
			dataList.Add (303, new Exterior (){
				Id = 303,
				Type1 = 3,
				Name = "圣魂之翼",
				Effects = "33",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "5", "6" + '#' + "7", "4" + '#' + "4",
				},
			});
			dataList.Add (304, new Exterior (){
				Id = 304,
				Type1 = 3,
				Name = "紫月之翼",
				Effects = "44",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"7" + '#' + "3", "8" + '#' + "3", "3" + '#' + "5",
				},
			});
			// Id 305's Effects "11" comes out of sequence with its neighbours "44" and "55". The
			// strings follow no order tied to the Id.
			dataList.Add (305, new Exterior (){
				Id = 305,
				Type1 = 3,
				Name = "神武之翼",
				Effects = "11",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"9" + '#' + "3", "10" + '#' + "3", "4" + '#' + "6",
				},
			});
			// "3#10" holds this group's largest value. Values are kept as strings, so any numeric
			// range check would have to happen where they are parsed.
			dataList.Add (306, new Exterior (){
				Id = 306,
				Type1 = 3,
				Name = "至尊之翼",
				Effects = "55",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"9" + '#' + "3", "10" + '#' + "3", "3" + '#' + "10",
				},
			});
			dataList.Add (307, new Exterior (){
				Id = 307,
				Type1 = 3,
				Name = "黑魂之翼",
				Effects = "66",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "4", "6" + '#' + "5", "4" + '#' + "5",
				},
			});
			dataList.Add (308, new Exterior (){
				Id = 308,
				Type1 = 3,
				Name = "魔魂之翼",
				Effects = "77",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "2", "6" + '#' + "2", "4" + '#' + "5",
				},
			});
			// Ids 307–310 all begin with attribute ids 5 and 6 and end with "4#5". Only the first
			// two values differ among them.
			dataList.Add (309, new Exterior (){
				Id = 309,
				Type1 = 3,
				Name = "黄金之翼",
				Effects = "88",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "3", "6" + '#' + "4", "4" + '#' + "5",
				},
			});
			dataList.Add (310, new Exterior (){
				Id = 310,
				Type1 = 3,
				Name = "邪恶魔翼",
				Effects = "99",
				/*人物属性增加1，防御增加1，生命增加1		以此类推*/
				Attribute1 = new List<string> {
					/*ID#VAlUE*/
					"5" + '#' + "2", "6" + '#' + "3", "4" + '#' + "5",
				},
			});
			// Registration is the last step. If any earlier Add throws, for example on a duplicate
			// Id, this line is never reached and classDataMap receives no "Exterior" entry at all.
			// Otherwise the full 72-record dictionary is handed over in one call.
			classDataMap.Add ("Exterior", dataList);
		}
	}
}
