/*
 * Builds two config tables in code and registers them in classDataMap under the names "EquipShow"
 * and "GameTown". Each method fills a Dictionary keyed by the entry's Id and registers it once it
 * is complete. EquipShow has 30 entries, each with reward strings, a level requirement and a list
 * of required strings; GameTown has 8 towns, each with a level and four flags.
 */
using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        /// <summary>
        /// Every entry's key equals its Id, and Dictionary.Add throws ArgumentException on a
        /// repeated key, so a new entry needs a number not used yet.
        /// </summary>
        static public void EquipShow()
        {
            // The capacity of 30 matches the 30 entries added below, so the map is not resized
            // while filling; it is only a size hint, not a limit.
            Dictionary<int, ConfigBase> keyConfigMap = new Dictionary<int, ConfigBase>(30);
            // Each list is sized to its own element count, here 1, 1 and 5. Reward strings have
            // two parts split by '#', and every Reward in this table is a single string whose
            // first part is 1.
            keyConfigMap.Add(1, new EquipShow()
            {
 Id = 1,
 Reward = new List<string>(1){"1#10000"},
 Reward0 = new List<string>(1){"4#1"},
 LevelNeed = 1,
 EquipNeeds = new List<string>(5){"115","116","117","118","119"}
            });
            // Entries 2 and 3 both need level 5. EquipNeeds here runs straight on from entry 1:
            // 120 to 126 after 115 to 119.
            keyConfigMap.Add(2, new EquipShow()
            {
 Id = 2,
 Reward = new List<string>(1){"1#20000"},
 Reward0 = new List<string>(1){"3#1"},
 LevelNeed = 5,
 EquipNeeds = new List<string>(7){"120","121","122","123","124","125","126"}
            });
            // Entries 1 to 7 together cover EquipNeeds 115 to 168 in one unbroken run.
            keyConfigMap.Add(3, new EquipShow()
            {
 Id = 3,
 Reward = new List<string>(1){"1#30000"},
 Reward0 = new List<string>(1){"6#1"},
 LevelNeed = 5,
 EquipNeeds = new List<string>(7){"127","128","129","130","131","132","133"}
            });
            keyConfigMap.Add(4, new EquipShow()
            {
 Id = 4,
 Reward = new List<string>(1){"1#40000"},
 Reward0 = new List<string>(1){"5#1"},
 LevelNeed = 10,
 EquipNeeds = new List<string>(9){"134","135","136","137","138","139","140","141","142"}
            });
            keyConfigMap.Add(5, new EquipShow()
            {
 Id = 5,
 Reward = new List<string>(1){"1#50000"},
 Reward0 = new List<string>(1){"1#30"},
 LevelNeed = 15,
 EquipNeeds = new List<string>(9){"143","144","145","146","147","148","149","150","151"}
            });
            keyConfigMap.Add(6, new EquipShow()
            {
 Id = 6,
 Reward = new List<string>(1){"1#70000"},
 Reward0 = new List<string>(1){"2#30"},
 LevelNeed = 18,
 EquipNeeds = new List<string>(9){"152","153","154","155","156","157","158","159","160"}
            });
            keyConfigMap.Add(7, new EquipShow()
            {
 Id = 7,
 Reward = new List<string>(1){"1#100000"},
 Reward0 = new List<string>(1){"4#2"},
 LevelNeed = 20,
 EquipNeeds = new List<string>(8){"161","162","163","164","165","166","167","168"}
            });
            // Entry 8 uses a stride-4 list from 349 to 377. Entries 15, 16 and 17 use the same
            // stride starting at 350, 351 and 352, so the four entries together cover 349 to 380,
            // each value once.
            keyConfigMap.Add(8, new EquipShow()
            {
 Id = 8,
 Reward = new List<string>(1){"1#150000"},
 Reward0 = new List<string>(1){"1#40"},
 LevelNeed = 25,
 EquipNeeds = new List<string>(8){"349","353","357","361","365","369","373","377"}
            });
            // Entry 9 uses a stride-6 list from 381 to 423. Entries 18 to 22 start at 382 to 386
            // with the same stride, so the six entries together cover 381 to 428, each value once.
            keyConfigMap.Add(9, new EquipShow()
            {
 Id = 9,
 Reward = new List<string>(1){"1#200000"},
 Reward0 = new List<string>(1){"1#50"},
 LevelNeed = 35,
 EquipNeeds = new List<string>(8){"381","387","393","399","405","411","417","423"}
            });
            // Key order is not level order: entry 10 needs level 10 right after entry 9 needs 35,
            // so code wanting ascending levels must sort by LevelNeed instead of relying on Id. In
            // entries 10 to 14, all three Reward0 second parts equal the entry's place in that run
            // (1 to 5), LevelNeed steps by 5 from 10 to 30, and EquipNeeds covers 77 to 101 in
            // blocks of five.
            keyConfigMap.Add(10, new EquipShow()
            {
 Id = 10,
 Reward = new List<string>(1){"1#10000"},
 Reward0 = new List<string>(3){"14#1","3#1","4#1"},
 LevelNeed = 10,
 EquipNeeds = new List<string>(5){"77","78","79","80","81"}
            });
            keyConfigMap.Add(11, new EquipShow()
            {
 Id = 11,
 Reward = new List<string>(1){"1#20000"},
 Reward0 = new List<string>(3){"14#2","3#2","4#2"},
 LevelNeed = 15,
 EquipNeeds = new List<string>(5){"82","83","84","85","86"}
            });
            keyConfigMap.Add(12, new EquipShow()
            {
 Id = 12,
 Reward = new List<string>(1){"1#30000"},
 Reward0 = new List<string>(3){"14#3","3#3","4#3"},
 LevelNeed = 20,
 EquipNeeds = new List<string>(5){"87","88","89","90","91"}
            });
            keyConfigMap.Add(13, new EquipShow()
            {
 Id = 13,
 Reward = new List<string>(1){"1#40000"},
 Reward0 = new List<string>(3){"14#4","3#4","4#4"},
 LevelNeed = 25,
 EquipNeeds = new List<string>(5){"92","93","94","95","96"}
            });
            keyConfigMap.Add(14, new EquipShow()
            {
 Id = 14,
 Reward = new List<string>(1){"1#50000"},
 Reward0 = new List<string>(3){"14#5","3#5","4#5"},
 LevelNeed = 30,
 EquipNeeds = new List<string>(5){"97","98","99","100","101"}
            });
            // Entry 15 needs level 28, lower than entry 14's 30.
            keyConfigMap.Add(15, new EquipShow()
            {
 Id = 15,
 Reward = new List<string>(1){"1#100000"},
 Reward0 = new List<string>(1){"1#70"},
 LevelNeed = 28,
 EquipNeeds = new List<string>(8){"350","354","358","362","366","370","374","378"}
            });
            keyConfigMap.Add(16, new EquipShow()
            {
 Id = 16,
 Reward = new List<string>(1){"1#200000"},
 Reward0 = new List<string>(2){"5#2","6#2"},
 LevelNeed = 32,
 EquipNeeds = new List<string>(8){"351","355","359","363","367","371","375","379"}
            });
            keyConfigMap.Add(17, new EquipShow()
            {
 Id = 17,
 Reward = new List<string>(1){"1#300000"},
 Reward0 = new List<string>(2){"3#2","4#2"},
 LevelNeed = 35,
 EquipNeeds = new List<string>(8){"352","356","360","364","368","372","376","380"}
            });
            keyConfigMap.Add(18, new EquipShow()
            {
 Id = 18,
 Reward = new List<string>(1){"1#200000"},
 Reward0 = new List<string>(1){"4#3"},
 LevelNeed = 36,
 EquipNeeds = new List<string>(8){"382","388","394","400","406","412","418","424"}
            });
            keyConfigMap.Add(19, new EquipShow()
            {
 Id = 19,
 Reward = new List<string>(1){"1#250000"},
 Reward0 = new List<string>(1){"1#30"},
 LevelNeed = 37,
 EquipNeeds = new List<string>(8){"383","389","395","401","407","413","419","425"}
            });
            keyConfigMap.Add(20, new EquipShow()
            {
 Id = 20,
 Reward = new List<string>(1){"1#300000"},
 Reward0 = new List<string>(2){"14#3","4#3"},
 LevelNeed = 38,
 EquipNeeds = new List<string>(8){"384","390","396","402","408","414","420","426"}
            });
            keyConfigMap.Add(21, new EquipShow()
            {
 Id = 21,
 Reward = new List<string>(1){"1#400000"},
 Reward0 = new List<string>(2){"8#2","5#3"},
 LevelNeed = 39,
 EquipNeeds = new List<string>(8){"385","391","397","403","409","415","421","427"}
            });
            // Entries 22 and 23 both need level 40.
            keyConfigMap.Add(22, new EquipShow()
            {
 Id = 22,
 Reward = new List<string>(1){"1#500000"},
 Reward0 = new List<string>(2){"1#80","2#80"},
 LevelNeed = 40,
 EquipNeeds = new List<string>(8){"386","392","398","404","410","416","422","428"}
            });
            // Entries 23 to 30 share the same column steps of 18 or 19, and each entry is one
            // higher than the previous one in every position, e.g. the first column runs 185, 186
            // up to 192 and the last 331 up to 338.
            keyConfigMap.Add(23, new EquipShow()
            {
 Id = 23,
 Reward = new List<string>(1){"1#500000"},
 Reward0 = new List<string>(2){"1#100","2#100"},
 LevelNeed = 40,
 EquipNeeds = new List<string>(9){"185","203","221","240","259","277","295","313","331"}
            });
            keyConfigMap.Add(24, new EquipShow()
            {
 Id = 24,
 Reward = new List<string>(1){"1#600000"},
 Reward0 = new List<string>(2){"3#4","4#4"},
 LevelNeed = 41,
 EquipNeeds = new List<string>(9){"186","204","222","241","260","278","296","314","332"}
            });
            keyConfigMap.Add(25, new EquipShow()
            {
 Id = 25,
 Reward = new List<string>(1){"1#700000"},
 Reward0 = new List<string>(2){"1#80","2#80"},
 LevelNeed = 42,
 EquipNeeds = new List<string>(9){"187","205","223","242","261","279","297","315","333"}
            });
            keyConfigMap.Add(26, new EquipShow()
            {
 Id = 26,
 Reward = new List<string>(1){"1#800000"},
 Reward0 = new List<string>(2){"1#100","2#100"},
 LevelNeed = 43,
 EquipNeeds = new List<string>(9){"188","206","224","243","262","280","298","316","334"}
            });
            keyConfigMap.Add(27, new EquipShow()
            {
 Id = 27,
 Reward = new List<string>(1){"1#1000000"},
 Reward0 = new List<string>(2){"1#120","2#120"},
 LevelNeed = 44,
 EquipNeeds = new List<string>(9){"189","207","225","244","263","281","299","317","335"}
            });
            keyConfigMap.Add(28, new EquipShow()
            {
 Id = 28,
 Reward = new List<string>(1){"1#1500000"},
 Reward0 = new List<string>(2){"3#10","4#10"},
 LevelNeed = 45,
 EquipNeeds = new List<string>(9){"190","208","226","245","264","282","300","318","336"}
            });
            keyConfigMap.Add(29, new EquipShow()
            {
 Id = 29,
 Reward = new List<string>(1){"1#2000000"},
 Reward0 = new List<string>(2){"9#3","10#5"},
 LevelNeed = 46,
 EquipNeeds = new List<string>(9){"191","209","227","246","265","283","301","319","337"}
            });
            keyConfigMap.Add(30, new EquipShow()
            {
 Id = 30,
 Reward = new List<string>(1){"1#2500000"},
 Reward0 = new List<string>(2){"7#2","8#2"},
 LevelNeed = 47,
 EquipNeeds = new List<string>(9){"192","210","228","247","266","284","302","320","338"}
            });
            // Registration comes only after all 30 adds, so a duplicate key throws before any part
            // of the table is registered.
            classDataMap.Add("EquipShow", keyConfigMap);
        }

        /// <summary>
        /// Eight towns keyed by Id. Here level rises strictly with Id, from 3 up to 45, so Id order
        /// is also level order, unlike in EquipShow.
        /// </summary>
        static public void GameTown()
        {
            Dictionary<int, ConfigBase> keyConfigMap = new Dictionary<int, ConfigBase>(8);
            // Town 1 has all four flags false.
            keyConfigMap.Add(1, new GameTown()
            {
 Id = 1,
 Name = "新手村",
 level = 3,
 Storage = false,
 CanStrength = false,
 HasEquipRefine = false,
 HasBook = false
            });
            keyConfigMap.Add(2, new GameTown()
            {
 Id = 2,
 Name = "比奇省",
 level = 15,
 Storage = true,
 CanStrength = false,
 HasEquipRefine = false,
 HasBook = false
            });
            keyConfigMap.Add(3, new GameTown()
            {
 Id = 3,
 Name = "盟重土城",
 level = 25,
 Storage = true,
 CanStrength = true,
 HasEquipRefine = false,
 HasBook = false
            });
            // Town 4 is the only town with HasBook set.
            keyConfigMap.Add(4, new GameTown()
            {
 Id = 4,
 Name = "白日门",
 level = 30,
 Storage = false,
 CanStrength = false,
 HasEquipRefine = false,
 HasBook = true
            });
            keyConfigMap.Add(5, new GameTown()
            {
 Id = 5,
 Name = "封魔谷",
 level = 35,
 Storage = true,
 CanStrength = false,
 HasEquipRefine = false,
 HasBook = false
            });
            // Town 6 is the only town with HasEquipRefine set.
            keyConfigMap.Add(6, new GameTown()
            {
 Id = 6,
 Name = "苍月岛",
 level = 40,
 Storage = true,
 CanStrength = false,
 HasEquipRefine = true,
 HasBook = false
            });
            // CanStrength is set only for towns 3, 7 and 8, and Storage only for towns 2, 3, 5, 6
            // and 8, so town 7 can strengthen but has no storage.
            keyConfigMap.Add(7, new GameTown()
            {
 Id = 7,
 Name = "沙巴克",
 level = 42,
 Storage = false,
 CanStrength = true,
 HasEquipRefine = false,
 HasBook = false
            });
            keyConfigMap.Add(8, new GameTown()
            {
 Id = 8,
 Name = "魔龙城",
 level = 45,
 Storage = true,
 CanStrength = true,
 HasEquipRefine = false,
 HasBook = false
            });
            // Registered under "GameTown" after all eight entries are added.
            classDataMap.Add("GameTown", keyConfigMap);
        }
    }
}
