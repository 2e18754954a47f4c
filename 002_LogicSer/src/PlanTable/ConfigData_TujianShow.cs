/*
 * Builds an in-memory lookup of monster bestiary entries keyed by integer id, then publishes it to
 * ConfigData's classDataMap so it can be found by name. Control runs straight through with no
 * branches or loops: each row is built with an object initializer and added in id order, and the
 * single publish step comes last. Rows form groups that share a MonName and a Needlevel, and each
 * row in a group is one tier whose RewardNeed and Reward both rise from the tier before. Reward
 * and RewardAttribute keep their '#'-joined strings unparsed. The only way the method fails is a
 * repeated key, which throws before anything is published.
 */
using PlanTable;
using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        /// <summary>
        /// Builds the bestiary table and registers it in classDataMap under the key "TujianShow".
        /// Every row is a TujianShow, which must derive from ConfigBase to be stored in this
        /// dictionary. The dictionary is handed over only after every row has been added.
        /// </summary>
        public static void TujianShow()
        {
            // Capacity 168 equals the number of rows below, so the dictionary never has to grow
            // while it is filled. More rows can still be added beyond that, but raise this number
            // with them to keep that property. Keys run from 1 to 168 with no gaps, and each key
            // equals its row's Id. Dictionary.Add throws ArgumentException on a repeated key, so a
            // copied row with an unchanged key makes this method throw before the table is
            // registered.
            Dictionary<int, ConfigBase> dictionary = new Dictionary<int, ConfigBase>(168);
            // Rows are grouped by MonName, which holds a number written as a string. All rows for
            // one monster sit together with consecutive ids and share the same Needlevel. The
            // "[n]" prefix of ShowName is the tier within that group. These first three rows each
            // use a different MonName, yet they are numbered 1, 2 and 3. Reward and
            // RewardAttribute entries are strings of two numbers joined by '#'. Every Reward in
            // this table has 1 as its leading part, so only the second number varies. Each row
            // builds its own lists, so changing one row's list at run time leaves the other rows
            // untouched.
            dictionary.Add(1, new TujianShow {Id=1, MonName="2", Img="", Needlevel=1, Top="<color=#00a0e9>鸡</color>", ShowName="[1]极品鸡", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#5","2#5"}});
            // Top wraps the name in a Unity rich-text <color> tag. The colour only shows where the
            // UI text has rich text enabled; otherwise the tag appears as literal text.
            dictionary.Add(2, new TujianShow {Id=2, MonName="4", Img="", Needlevel=1, Top="<color=#00a0e9>鹿</color>", ShowName="[2]极品鹿", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"5#1"}});
            // This row's single attribute entry is key 3. Its Reward of 4000 doubles row 2's 2000,
            // which doubles row 1's 1000, so the three single-tier rows pay 1000, 2000 and 4000 in
            // id order while each needs only 1 kill.
            dictionary.Add(3, new TujianShow {Id=3, MonName="6", Img="", Needlevel=1, Top="<color=#ffffff>稻草人</color>", ShowName="[3]极品稻草人", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1"}});
            // Two-tier groups start here. Both rows share MonName and Needlevel, and the second
            // tier needs 3 kills instead of 1 and pays double: 1000, then 2000.
            dictionary.Add(4, new TujianShow {Id=4, MonName="10", Img="", Needlevel=3, Top="<color=#00a0e9>钉耙猫</color>", ShowName="[1]极品钉耙猫", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#5","2#5"}});
            // Row 5's RewardAttribute is the same as row 4's, "1#5" and "2#5". Between these two
            // tiers only RewardNeed (1 to 3) and Reward (1000 to 2000) change. Row 11 is the first
            // group where the second tier also raises the attribute values.
            dictionary.Add(5, new TujianShow {Id=5, MonName="10", Img="", Needlevel=3, Top="<color=#00a0e9>钉耙猫</color>", ShowName="[2]极品钉耙猫", Reward=new List<string>{"1#2000"}, RewardNeed=3, RewardAttribute=new List<string>{"1#5","2#5"}});
            // Inside a level band, each group's tier-1 Reward doubles the previous group's. At
            // level 3 the three groups start at 1000, 2000 and 4000, and the same starts of 1000,
            // 2000 and 4000 repeat at levels 7 and 11.
            dictionary.Add(6, new TujianShow {Id=6, MonName="16", Img="", Needlevel=3, Top="<color=#ffffff>蝎子</color>", ShowName="[1]极品蝎子", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1"}});
            dictionary.Add(7, new TujianShow {Id=7, MonName="16", Img="", Needlevel=3, Top="<color=#ffffff>蝎子</color>", ShowName="[2]极品蝎子", Reward=new List<string>{"1#4000"}, RewardNeed=3, RewardAttribute=new List<string>{"3#1"}});
            // The third group at level 3 starts at 4000 and reaches 8000 at tier 2. It uses key 4
            // alone, while the first two groups use keys 1 and 2, then key 3.
            dictionary.Add(8, new TujianShow {Id=8, MonName="20", Img="", Needlevel=3, Top="<color=#3e2db65>森林雪人</color>", ShowName="[1]极品森林雪人", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"4#1"}});
            dictionary.Add(9, new TujianShow {Id=9, MonName="20", Img="", Needlevel=3, Top="<color=#3e2db65>森林雪人</color>", ShowName="[2]极品森林雪人", Reward=new List<string>{"1#8000"}, RewardNeed=3, RewardAttribute=new List<string>{"4#1"}});
            // The level 7 rows, ids 10 to 15, reuse the level 3 Reward pairs (1000/2000,
            // 2000/4000, 4000/8000) and the kill counts 1 and 3. What changes is the attribute
            // lists, which now hold two entries in every group.
            dictionary.Add(10, new TujianShow {Id=10, MonName="26", Img="", Needlevel=7, Top="<color=#00a0e9>半兽战士</color>", ShowName="[1]极品半兽战士", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#5","2#5"}});
            // Tier 2 here lifts both values from 5 to 8 while the kill count triples. Per kill the
            // gold falls from 1000 at tier 1 to 2000 / 3, about 667, at tier 2.
            dictionary.Add(11, new TujianShow {Id=11, MonName="26", Img="", Needlevel=7, Top="<color=#00a0e9>半兽战士</color>", ShowName="[2]极品半兽战士", Reward=new List<string>{"1#2000"}, RewardNeed=3, RewardAttribute=new List<string>{"1#8","2#8"}});
            // Keys 5 and 6 show up here for the first time, at value 1 in both tiers.
            dictionary.Add(12, new TujianShow {Id=12, MonName="28", Img="", Needlevel=7, Top="<color=#ffffff>半兽勇士</color>", ShowName="[1]极品半兽勇士", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(13, new TujianShow {Id=13, MonName="28", Img="", Needlevel=7, Top="<color=#ffffff>半兽勇士</color>", ShowName="[2]极品半兽勇士", Reward=new List<string>{"1#4000"}, RewardNeed=3, RewardAttribute=new List<string>{"5#1","6#1"}});
            // This group pairs keys 3 and 4 at value 1 and keeps them unchanged across its two
            // tiers. Its Reward goes from 4000 to 8000.
            dictionary.Add(14, new TujianShow {Id=14, MonName="30", Img="", Needlevel=7, Top="<color=#3e2db65>半兽统领</color>", ShowName="[1]极品半兽统领", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(15, new TujianShow {Id=15, MonName="30", Img="", Needlevel=7, Top="<color=#3e2db65>半兽统领</color>", ShowName="[2]极品半兽统领", Reward=new List<string>{"1#8000"}, RewardNeed=3, RewardAttribute=new List<string>{"3#1","4#1"}});
            // From level 11 on, the second tier of a two-tier group needs 5 kills rather than 3.
            dictionary.Add(16, new TujianShow {Id=16, MonName="34", Img="", Needlevel=11, Top="<color=#00a0e9>掷斧骷髅</color>", ShowName="[1]极品掷斧骷髅", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#5","2#5"}});
            // With RewardNeed now 5, tier 2's gold per kill drops to 2000 / 5 = 400, against 1000
            // for tier 1. Both attribute values double from 5 to 10.
            dictionary.Add(17, new TujianShow {Id=17, MonName="34", Img="", Needlevel=11, Top="<color=#00a0e9>掷斧骷髅</color>", ShowName="[2]极品掷斧骷髅", Reward=new List<string>{"1#2000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","2#10"}});
            // This group opens at attribute value 10, where row 17 ended, and row 19 takes it to
            // 15. The Reward pair is 2000 and 4000.
            dictionary.Add(18, new TujianShow {Id=18, MonName="38", Img="", Needlevel=11, Top="<color=#ffffff>骷髅战将</color>", ShowName="[1]极品骷髅战将", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","2#10"}});
            dictionary.Add(19, new TujianShow {Id=19, MonName="38", Img="", Needlevel=11, Top="<color=#ffffff>骷髅战将</color>", ShowName="[2]极品骷髅战将", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","2#15"}});
            // This group keeps keys 3 and 4 at value 1 in both tiers. Only Reward (4000 to 8000)
            // and RewardNeed (1 to 5) grow.
            dictionary.Add(20, new TujianShow {Id=20, MonName="40", Img="", Needlevel=11, Top="<color=#3e2db65>骷髅精灵</color>", ShowName="[1]极品骷髅精灵", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(21, new TujianShow {Id=21, MonName="40", Img="", Needlevel=11, Top="<color=#3e2db65>骷髅精灵</color>", ShowName="[2]极品骷髅精灵", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            // This group runs ten tiers, ids 22 to 31. RewardNeed climbs 1, 5, 10, 50, 100, 200,
            // 500, 1000, 2000, 5000. Both attribute values rise by 5 per tier, from 5 to 50.
            // Reward grows far more slowly than the kill count: tier 1 gives 1000 for 1 kill,
            // while tier 10 gives 100000 for 5000 kills, which is 100000 / 5000 = 20 per kill.
            dictionary.Add(22, new TujianShow {Id=22, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[1]极品僵尸", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#5","2#5"}});
            // The ten-tier Reward ladder is 1000, 2000, 4000, 8000, 12000, 24000, 36000, 48000,
            // 72000 and 100000. It doubles only up to tier 4, then alternates smaller steps, for
            // example 48000 × 1.5 = 72000 from tier 8 to tier 9.
            dictionary.Add(23, new TujianShow {Id=23, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[2]极品僵尸", Reward=new List<string>{"1#2000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","2#10"}});
            dictionary.Add(24, new TujianShow {Id=24, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[3]极品僵尸", Reward=new List<string>{"1#4000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","2#15"}});
            // Tier 4 pays 8000 for 50 kills, which is 160 per kill, down from 400 at tier 3 (4000
            // / 10).
            dictionary.Add(25, new TujianShow {Id=25, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[4]极品僵尸", Reward=new List<string>{"1#8000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","2#20"}});
            dictionary.Add(26, new TujianShow {Id=26, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[5]极品僵尸", Reward=new List<string>{"1#12000"}, RewardNeed=100, RewardAttribute=new List<string>{"1#25","2#25"}});
            // Tiers 5 and 6 both work out to 120 per kill: 12000 / 100 and 24000 / 200.
            dictionary.Add(27, new TujianShow {Id=27, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[6]极品僵尸", Reward=new List<string>{"1#24000"}, RewardNeed=200, RewardAttribute=new List<string>{"1#30","2#30"}});
            dictionary.Add(28, new TujianShow {Id=28, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[7]极品僵尸", Reward=new List<string>{"1#36000"}, RewardNeed=500, RewardAttribute=new List<string>{"1#35","2#35"}});
            // From tier 7 onward the per-kill value keeps falling: 36000 / 500 = 72, then 48000 /
            // 1000 = 48 at this tier.
            dictionary.Add(29, new TujianShow {Id=29, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[8]极品僵尸", Reward=new List<string>{"1#48000"}, RewardNeed=1000, RewardAttribute=new List<string>{"1#40","2#40"}});
            dictionary.Add(30, new TujianShow {Id=30, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[9]极品僵尸", Reward=new List<string>{"1#72000"}, RewardNeed=2000, RewardAttribute=new List<string>{"1#45","2#45"}});
            // Tier 9 gives 72000 / 2000 = 36 per kill. Both attribute values reach 50 at the tier
            // that follows.
            dictionary.Add(31, new TujianShow {Id=31, MonName="46", Img="", Needlevel=14, Top="<color=#00a0e9>僵尸</color>", ShowName="[10]极品僵尸", Reward=new List<string>{"1#100000"}, RewardNeed=5000, RewardAttribute=new List<string>{"1#50","2#50"}});
            // This group uses the same ten kill counts as the group above. At every tier its
            // Reward is double the matching tier there, for example 1000 becomes 2000 at tier 1
            // and 100000 becomes 200000 at tier 10. Its attribute values stay at 1 or 2, and step
            // up only in the late tiers.
            dictionary.Add(32, new TujianShow {Id=32, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[1]极品光头僵尸", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            // Each tier's Reward here is twice row 22's ladder at the same tier. The attribute
            // pair stays "3#1","4#1" from tier 1 through tier 6.
            dictionary.Add(33, new TujianShow {Id=33, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[2]极品光头僵尸", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(34, new TujianShow {Id=34, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[3]极品光头僵尸", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(35, new TujianShow {Id=35, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[4]极品光头僵尸", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(36, new TujianShow {Id=36, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[5]极品光头僵尸", Reward=new List<string>{"1#24000"}, RewardNeed=100, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(37, new TujianShow {Id=37, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[6]极品光头僵尸", Reward=new List<string>{"1#48000"}, RewardNeed=200, RewardAttribute=new List<string>{"3#1","4#1"}});
            // At tier 7 key 4 rises to 2 while key 3 stays at 1. The values together go from 2 to
            // 3.
            dictionary.Add(38, new TujianShow {Id=38, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[7]极品光头僵尸", Reward=new List<string>{"1#72000"}, RewardNeed=500, RewardAttribute=new List<string>{"3#1","4#2"}});
            // At tier 8 key 3 also reaches 2, so the pair totals 4. Tier 9 keeps that total.
            dictionary.Add(39, new TujianShow {Id=39, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[8]极品光头僵尸", Reward=new List<string>{"1#96000"}, RewardNeed=1000, RewardAttribute=new List<string>{"3#2","4#2"}});
            dictionary.Add(40, new TujianShow {Id=40, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[9]极品光头僵尸", Reward=new List<string>{"1#144000"}, RewardNeed=2000, RewardAttribute=new List<string>{"3#2","4#2"}});
            // The last tier takes key 4 to 3, so the pair totals 5. The gold per kill is 200000 /
            // 5000 = 40, twice the previous group's 20 at tier 10.
            dictionary.Add(41, new TujianShow {Id=41, MonName="48", Img="", Needlevel=14, Top="<color=#ffffff>光头僵尸</color>", ShowName="[10]极品光头僵尸", Reward=new List<string>{"1#200000"}, RewardNeed=5000, RewardAttribute=new List<string>{"3#2","4#3"}});
            // Ten tiers again, ids 42 to 51. At each tier the Reward is double the previous
            // group's: 2000 becomes 4000 at tier 1 and 200000 becomes 400000 at tier 10. Both
            // attribute values rise by 5 per tier, from 10 to 55.
            dictionary.Add(42, new TujianShow {Id=42, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[1]极品尸王", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","2#10"}});
            // At every tier this group's attribute values sit exactly 5 above the matching tier of
            // the group at ids 22 to 31. For example, 5 becomes 10 at tier 1 and 50 becomes 55 at
            // tier 10.
            dictionary.Add(43, new TujianShow {Id=43, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[2]极品尸王", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","2#15"}});
            dictionary.Add(44, new TujianShow {Id=44, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[3]极品尸王", Reward=new List<string>{"1#16000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#20","2#20"}});
            dictionary.Add(45, new TujianShow {Id=45, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[4]极品尸王", Reward=new List<string>{"1#32000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#25","2#25"}});
            // Tier 5 pays 48000 for 100 kills, 480 per kill. Tier 6 doubles the Reward to 96000
            // while RewardNeed also doubles to 200.
            dictionary.Add(46, new TujianShow {Id=46, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[5]极品尸王", Reward=new List<string>{"1#48000"}, RewardNeed=100, RewardAttribute=new List<string>{"1#30","2#30"}});
            dictionary.Add(47, new TujianShow {Id=47, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[6]极品尸王", Reward=new List<string>{"1#96000"}, RewardNeed=200, RewardAttribute=new List<string>{"1#35","2#35"}});
            dictionary.Add(48, new TujianShow {Id=48, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[7]极品尸王", Reward=new List<string>{"1#144000"}, RewardNeed=500, RewardAttribute=new List<string>{"1#40","2#40"}});
            dictionary.Add(49, new TujianShow {Id=49, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[8]极品尸王", Reward=new List<string>{"1#192000"}, RewardNeed=1000, RewardAttribute=new List<string>{"1#45","2#45"}});
            dictionary.Add(50, new TujianShow {Id=50, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[9]极品尸王", Reward=new List<string>{"1#288000"}, RewardNeed=2000, RewardAttribute=new List<string>{"1#50","2#50"}});
            // The top tier of this group pays 400000 / 5000 = 80 per kill, four times the 20 of
            // the group at ids 22 to 31.
            dictionary.Add(51, new TujianShow {Id=51, MonName="51", Img="", Needlevel=14, Top="<color=#e4ff00>尸王</color>", ShowName="[10]极品尸王", Reward=new List<string>{"1#400000"}, RewardNeed=5000, RewardAttribute=new List<string>{"1#55","2#55"}});
            // Needlevel moves from 14 to 17 here. Across the whole table Needlevel never decreases
            // as the id grows: 1, 3, 7, 11, 14, 17, 23, 28, 32, 35, 38, 40, 42, 45. Ordering by id
            // therefore also orders by required level; inserting a row out of place breaks that.
            dictionary.Add(52, new TujianShow {Id=52, MonName="61", Img="", Needlevel=17, Top="<color=#00a0e9>巨型蠕虫</color>", ShowName="[1]极品巨型蠕虫", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#5","2#5"}});
            // The level 17 groups have only two tiers, with kill counts 1 and 5. Unlike lower
            // bands, all three groups here pay the same pair, 4000 then 8000, so tier 2 gives 8000
            // / 5 = 1600 per kill.
            dictionary.Add(53, new TujianShow {Id=53, MonName="61", Img="", Needlevel=17, Top="<color=#00a0e9>巨型蠕虫</color>", ShowName="[2]极品巨型蠕虫", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","2#10"}});
            // Keys 5 and 6 stay at value 1 across both tiers of this group. Only Reward and
            // RewardNeed change.
            dictionary.Add(54, new TujianShow {Id=54, MonName="65", Img="", Needlevel=17, Top="<color=#ffffff>邪恶钳虫</color>", ShowName="[1]极品邪恶钳虫", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(55, new TujianShow {Id=55, MonName="65", Img="", Needlevel=17, Top="<color=#ffffff>邪恶钳虫</color>", ShowName="[2]极品邪恶钳虫", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"5#1","6#1"}});
            // The third level 17 group pairs keys 3 and 4 at value 1, in the same order as the
            // third group at level 7.
            dictionary.Add(56, new TujianShow {Id=56, MonName="67", Img="", Needlevel=17, Top="<color=#3e2db65>触龙神</color>", ShowName="[1]极品触龙神", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(57, new TujianShow {Id=57, MonName="67", Img="", Needlevel=17, Top="<color=#3e2db65>触龙神</color>", ShowName="[2]极品触龙神", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            // Level 23 copies level 17's layout: three two-tier groups, kill counts 1 and 5, and
            // Reward 4000 then 8000 for each. The first group here starts its attributes at 10 and
            // rises to 15, instead of 5 to 10.
            dictionary.Add(58, new TujianShow {Id=58, MonName="77", Img="", Needlevel=23, Top="<color=#00a0e9>牛魔侍卫</color>", ShowName="[1]极品牛魔侍卫", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","2#10"}});
            dictionary.Add(59, new TujianShow {Id=59, MonName="77", Img="", Needlevel=23, Top="<color=#00a0e9>牛魔侍卫</color>", ShowName="[2]极品牛魔侍卫", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","2#15"}});
            // This group keeps "5#1","6#1" in both tiers, the same as the middle group at level
            // 17.
            dictionary.Add(60, new TujianShow {Id=60, MonName="81", Img="", Needlevel=23, Top="<color=#ffffff>牛魔祭司</color>", ShowName="[1]极品牛魔祭司", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(61, new TujianShow {Id=61, MonName="81", Img="", Needlevel=23, Top="<color=#ffffff>牛魔祭司</color>", ShowName="[2]极品牛魔祭司", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"5#1","6#1"}});
            // This is the last group with a RewardNeed of 1. From level 28 onward every first tier
            // still needs 1 kill up to level 35, and 5 kills from level 38.
            dictionary.Add(62, new TujianShow {Id=62, MonName="85", Img="", Needlevel=23, Top="<color=#3e2db65>暗之牛魔王</color>", ShowName="[1]极品暗之牛魔王", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(63, new TujianShow {Id=63, MonName="85", Img="", Needlevel=23, Top="<color=#3e2db65>暗之牛魔王</color>", ShowName="[2]极品暗之牛魔王", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            // The level 28 groups have five tiers with kill counts 1, 5, 10, 25 and 50. Reward
            // doubles from one tier to the next up to tier 4, then rises by half at tier 5: 1000,
            // 2000, 4000, 8000, 12000.
            dictionary.Add(64, new TujianShow {Id=64, MonName="95", Img="", Needlevel=28, Top="<color=#00a0e9>黑野猪</color>", ShowName="[1]极品黑野猪", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","1#10"}});
            // In the first level 28 group both attribute values rise by 5 per tier, from 10 at
            // tier 1 to 30 at tier 5.
            dictionary.Add(65, new TujianShow {Id=65, MonName="95", Img="", Needlevel=28, Top="<color=#00a0e9>黑野猪</color>", ShowName="[2]极品黑野猪", Reward=new List<string>{"1#2000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(66, new TujianShow {Id=66, MonName="95", Img="", Needlevel=28, Top="<color=#00a0e9>黑野猪</color>", ShowName="[3]极品黑野猪", Reward=new List<string>{"1#4000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(67, new TujianShow {Id=67, MonName="95", Img="", Needlevel=28, Top="<color=#00a0e9>黑野猪</color>", ShowName="[4]极品黑野猪", Reward=new List<string>{"1#8000"}, RewardNeed=25, RewardAttribute=new List<string>{"1#25","1#25"}});
            dictionary.Add(68, new TujianShow {Id=68, MonName="95", Img="", Needlevel=28, Top="<color=#00a0e9>黑野猪</color>", ShowName="[5]极品黑野猪", Reward=new List<string>{"1#12000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#30","1#30"}});
            // Level 28 brings back doubling from group to group: this ladder is 2000 to 24000, and
            // the next is 4000 to 48000. At tier 5 the three groups pay 240, 480 and 960 per kill
            // (each Reward divided by 50).
            dictionary.Add(69, new TujianShow {Id=69, MonName="97", Img="", Needlevel=28, Top="<color=#ffffff>白野猪</color>", ShowName="[1]极品白野猪", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(70, new TujianShow {Id=70, MonName="97", Img="", Needlevel=28, Top="<color=#ffffff>白野猪</color>", ShowName="[2]极品白野猪", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(71, new TujianShow {Id=71, MonName="97", Img="", Needlevel=28, Top="<color=#ffffff>白野猪</color>", ShowName="[3]极品白野猪", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(72, new TujianShow {Id=72, MonName="97", Img="", Needlevel=28, Top="<color=#ffffff>白野猪</color>", ShowName="[4]极品白野猪", Reward=new List<string>{"1#16000"}, RewardNeed=25, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(73, new TujianShow {Id=73, MonName="97", Img="", Needlevel=28, Top="<color=#ffffff>白野猪</color>", ShowName="[5]极品白野猪", Reward=new List<string>{"1#24000"}, RewardNeed=50, RewardAttribute=new List<string>{"3#1","4#1"}});
            // This five-tier group keeps "5#1","6#1" at every tier, so only its gold grows, from
            // 4000 to 48000.
            dictionary.Add(74, new TujianShow {Id=74, MonName="101", Img="", Needlevel=28, Top="<color=#3e2db65>石墓尸王</color>", ShowName="[1]极品石墓尸王", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(75, new TujianShow {Id=75, MonName="101", Img="", Needlevel=28, Top="<color=#3e2db65>石墓尸王</color>", ShowName="[2]极品石墓尸王", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(76, new TujianShow {Id=76, MonName="101", Img="", Needlevel=28, Top="<color=#3e2db65>石墓尸王</color>", ShowName="[3]极品石墓尸王", Reward=new List<string>{"1#16000"}, RewardNeed=10, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(77, new TujianShow {Id=77, MonName="101", Img="", Needlevel=28, Top="<color=#3e2db65>石墓尸王</color>", ShowName="[4]极品石墓尸王", Reward=new List<string>{"1#32000"}, RewardNeed=25, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(78, new TujianShow {Id=78, MonName="101", Img="", Needlevel=28, Top="<color=#3e2db65>石墓尸王</color>", ShowName="[5]极品石墓尸王", Reward=new List<string>{"1#48000"}, RewardNeed=50, RewardAttribute=new List<string>{"5#1","6#1"}});
            // The groups at levels 32 and 35 go back to three tiers, with kill counts 1, 5 and 10.
            dictionary.Add(79, new TujianShow {Id=79, MonName="109", Img="", Needlevel=32, Top="<color=#00a0e9>火焰沃玛</color>", ShowName="[1]极品火焰沃玛", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","1#10"}});
            // At level 32, Reward doubles both per tier and per group. Group g at tier t pays 1000
            // × 2^(g−1) × 2^(t−1); for example, group 3 at tier 3 gets 1000 × 4 × 4 = 16000.
            dictionary.Add(80, new TujianShow {Id=80, MonName="109", Img="", Needlevel=32, Top="<color=#00a0e9>火焰沃玛</color>", ShowName="[2]极品火焰沃玛", Reward=new List<string>{"1#2000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(81, new TujianShow {Id=81, MonName="109", Img="", Needlevel=32, Top="<color=#00a0e9>火焰沃玛</color>", ShowName="[3]极品火焰沃玛", Reward=new List<string>{"1#4000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(82, new TujianShow {Id=82, MonName="113", Img="", Needlevel=32, Top="<color=#ffffff>沃玛卫士</color>", ShowName="[1]极品沃玛卫士", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(83, new TujianShow {Id=83, MonName="113", Img="", Needlevel=32, Top="<color=#ffffff>沃玛卫士</color>", ShowName="[2]极品沃玛卫士", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            // In the third tier key 4 becomes 2 while key 3 stays 1, the same step seen at row 38.
            dictionary.Add(84, new TujianShow {Id=84, MonName="113", Img="", Needlevel=32, Top="<color=#ffffff>沃玛卫士</color>", ShowName="[3]极品沃玛卫士", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#2"}});
            // This group uses keys 1 and 2 at 10, 15 and 20, the same values as the level 28 and
            // level 32 first groups at their matching tiers.
            dictionary.Add(85, new TujianShow {Id=85, MonName="117", Img="", Needlevel=32, Top="<color=#e4ff00>暗之沃玛教主</color>", ShowName="[1]极品暗之沃玛教主", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","2#10"}});
            dictionary.Add(86, new TujianShow {Id=86, MonName="117", Img="", Needlevel=32, Top="<color=#e4ff00>暗之沃玛教主</color>", ShowName="[2]极品暗之沃玛教主", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","2#15"}});
            dictionary.Add(87, new TujianShow {Id=87, MonName="117", Img="", Needlevel=32, Top="<color=#e4ff00>暗之沃玛教主</color>", ShowName="[3]极品暗之沃玛教主", Reward=new List<string>{"1#16000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#20","2#20"}});
            // Level 35, rows 88 to 96, repeats level 32's Reward, RewardNeed and RewardAttribute
            // values row for row. Only MonName, Needlevel, Top and ShowName differ.
            dictionary.Add(88, new TujianShow {Id=88, MonName="125", Img="", Needlevel=35, Top="<color=#00a0e9>祖玛弓箭手</color>", ShowName="[1]极品祖玛弓箭手", Reward=new List<string>{"1#1000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(89, new TujianShow {Id=89, MonName="125", Img="", Needlevel=35, Top="<color=#00a0e9>祖玛弓箭手</color>", ShowName="[2]极品祖玛弓箭手", Reward=new List<string>{"1#2000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(90, new TujianShow {Id=90, MonName="125", Img="", Needlevel=35, Top="<color=#00a0e9>祖玛弓箭手</color>", ShowName="[3]极品祖玛弓箭手", Reward=new List<string>{"1#4000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(91, new TujianShow {Id=91, MonName="127", Img="", Needlevel=35, Top="<color=#ffffff>祖玛卫士</color>", ShowName="[1]极品祖玛卫士", Reward=new List<string>{"1#2000"}, RewardNeed=1, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(92, new TujianShow {Id=92, MonName="127", Img="", Needlevel=35, Top="<color=#ffffff>祖玛卫士</color>", ShowName="[2]极品祖玛卫士", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(93, new TujianShow {Id=93, MonName="127", Img="", Needlevel=35, Top="<color=#ffffff>祖玛卫士</color>", ShowName="[3]极品祖玛卫士", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#2"}});
            dictionary.Add(94, new TujianShow {Id=94, MonName="129", Img="", Needlevel=35, Top="<color=#3e2db65>祖玛教主</color>", ShowName="[1]极品祖玛教主", Reward=new List<string>{"1#4000"}, RewardNeed=1, RewardAttribute=new List<string>{"1#10","2#10"}});
            dictionary.Add(95, new TujianShow {Id=95, MonName="129", Img="", Needlevel=35, Top="<color=#3e2db65>祖玛教主</color>", ShowName="[2]极品祖玛教主", Reward=new List<string>{"1#8000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#15","2#15"}});
            dictionary.Add(96, new TujianShow {Id=96, MonName="129", Img="", Needlevel=35, Top="<color=#3e2db65>祖玛教主</color>", ShowName="[3]极品祖玛教主", Reward=new List<string>{"1#16000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#20","2#20"}});
            // From level 38 on, the first tier already needs 5 kills, and the three tiers use 5,
            // 10 and 50.
            dictionary.Add(97, new TujianShow {Id=97, MonName="133", Img="", Needlevel=38, Top="<color=#00a0e9>月魔蜘蛛</color>", ShowName="[1]极品月魔蜘蛛", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            // With the kill counts moved up to 5, 10 and 50, tier 3 here pays 4000 / 50 = 80 per
            // kill, against 4000 / 10 = 400 at the matching level 35 tier.
            dictionary.Add(98, new TujianShow {Id=98, MonName="133", Img="", Needlevel=38, Top="<color=#00a0e9>月魔蜘蛛</color>", ShowName="[2]极品月魔蜘蛛", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(99, new TujianShow {Id=99, MonName="133", Img="", Needlevel=38, Top="<color=#00a0e9>月魔蜘蛛</color>", ShowName="[3]极品月魔蜘蛛", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            // This group has the same Reward, RewardNeed and attribute values as the group at ids
            // 97 to 99. Level 38 has only two Reward ladders: 1000 to 4000 for the first three
            // groups, and 4000 to 16000 for the last three.
            dictionary.Add(100, new TujianShow {Id=100, MonName="137", Img="", Needlevel=38, Top="<color=#00a0e9>钢牙蜘蛛</color>", ShowName="[1]极品钢牙蜘蛛", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(101, new TujianShow {Id=101, MonName="137", Img="", Needlevel=38, Top="<color=#00a0e9>钢牙蜘蛛</color>", ShowName="[2]极品钢牙蜘蛛", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(102, new TujianShow {Id=102, MonName="137", Img="", Needlevel=38, Top="<color=#00a0e9>钢牙蜘蛛</color>", ShowName="[3]极品钢牙蜘蛛", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            // This is the third group in a row on the 1000, 2000, 4000 ladder with key 1 at 10, 15
            // and 20.
            dictionary.Add(103, new TujianShow {Id=103, MonName="139", Img="", Needlevel=38, Top="<color=#00a0e9>花吻蜘蛛</color>", ShowName="[1]极品花吻蜘蛛", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(104, new TujianShow {Id=104, MonName="139", Img="", Needlevel=38, Top="<color=#00a0e9>花吻蜘蛛</color>", ShowName="[2]极品花吻蜘蛛", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(105, new TujianShow {Id=105, MonName="139", Img="", Needlevel=38, Top="<color=#ffffff>花吻蜘蛛</color>", ShowName="[3]极品花吻蜘蛛", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            // This group switches to the larger ladder, 4000, 8000 and 16000, while keeping the
            // kill counts 5, 10 and 50 used throughout level 38.
            dictionary.Add(106, new TujianShow {Id=106, MonName="141", Img="", Needlevel=38, Top="<color=#ffffff>双头金刚</color>", ShowName="[1]极品双头金刚", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","2#10"}});
            dictionary.Add(107, new TujianShow {Id=107, MonName="141", Img="", Needlevel=38, Top="<color=#ffffff>双头金刚</color>", ShowName="[2]极品双头金刚", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","2#15"}});
            dictionary.Add(108, new TujianShow {Id=108, MonName="141", Img="", Needlevel=38, Top="<color=#ffffff>双头金刚</color>", ShowName="[3]极品双头金刚", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","2#20"}});
            // This group keeps keys 3 and 4 at value 1 across all three tiers. At level 32 and
            // level 35 the matching groups raise key 4 to 2 at tier 3.
            dictionary.Add(109, new TujianShow {Id=109, MonName="143", Img="", Needlevel=38, Top="<color=#ffffff>双头血魔</color>", ShowName="[1]极品双头血魔", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(110, new TujianShow {Id=110, MonName="143", Img="", Needlevel=38, Top="<color=#ffffff>双头血魔</color>", ShowName="[2]极品双头血魔", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(111, new TujianShow {Id=111, MonName="143", Img="", Needlevel=38, Top="<color=#ffffff>双头血魔</color>", ShowName="[3]极品双头血魔", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"3#1","4#1"}});
            // Attribute keys 7 and 8 appear only from this group onward.
            dictionary.Add(112, new TujianShow {Id=112, MonName="145", Img="", Needlevel=38, Top="<color=#3e2db65>赤月恶魔</color>", ShowName="[1]极品赤月恶魔", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"7#1","8#1"}});
            // In this group the two attribute values stay at 1 for every tier, so tiers differ
            // only in gold and kill count.
            dictionary.Add(113, new TujianShow {Id=113, MonName="145", Img="", Needlevel=38, Top="<color=#3e2db65>赤月恶魔</color>", ShowName="[2]极品赤月恶魔", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"7#1","8#1"}});
            dictionary.Add(114, new TujianShow {Id=114, MonName="145", Img="", Needlevel=38, Top="<color=#3e2db65>赤月恶魔</color>", ShowName="[3]极品赤月恶魔", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"7#1","8#1"}});
            // Rows 115 to 132 reuse earlier monster names marked with 幻. They have their own
            // MonName values and a Needlevel of 40.
            dictionary.Add(115, new TujianShow {Id=115, MonName="147", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛卫士（幻</color>", ShowName="[1]极品祖玛卫士（幻", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            // From this group on, MonName rises by exactly 2 per group, from "145" up to "181" for
            // the last group. The three rows of this group copy the numbers of rows 97 to 99.
            dictionary.Add(116, new TujianShow {Id=116, MonName="147", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛卫士（幻</color>", ShowName="[2]极品祖玛卫士（幻", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(117, new TujianShow {Id=117, MonName="147", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛卫士（幻</color>", ShowName="[3]极品祖玛卫士（幻", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            // This group has the same Reward, RewardNeed and attributes as the one before it.
            // Within a group, only the "[n]" prefix of ShowName changes between tiers.
            dictionary.Add(118, new TujianShow {Id=118, MonName="149", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛雕像（幻）</color>", ShowName="[1]极品祖玛雕像（幻）", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(119, new TujianShow {Id=119, MonName="149", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛雕像（幻）</color>", ShowName="[2]极品祖玛雕像（幻）", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(120, new TujianShow {Id=120, MonName="149", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛雕像（幻）</color>", ShowName="[3]极品祖玛雕像（幻）", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            // This is the third level 40 group on the 1000 ladder with key 1. The same three-group
            // run opens levels 42 and 45.
            dictionary.Add(121, new TujianShow {Id=121, MonName="151", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛弓手（幻）</color>", ShowName="[1]极品祖玛弓手（幻）", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(122, new TujianShow {Id=122, MonName="151", Img="", Needlevel=40, Top="<color=#00a0e9>祖玛弓手（幻）</color>", ShowName="[2]极品祖玛弓手（幻）", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(123, new TujianShow {Id=123, MonName="151", Img="", Needlevel=40, Top="<color=#ffffff>祖玛弓手（幻）</color>", ShowName="[3]极品祖玛弓手（幻）", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            // At level 38 the fourth group used keys 1 and 2. At level 40 the fourth group uses
            // keys 5 and 6 at value 1, on the 4000, 8000, 16000 ladder.
            dictionary.Add(124, new TujianShow {Id=124, MonName="153", Img="", Needlevel=40, Top="<color=#ffffff>双头金刚（幻）</color>", ShowName="[1]极品双头金刚（幻）", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(125, new TujianShow {Id=125, MonName="153", Img="", Needlevel=40, Top="<color=#ffffff>双头金刚（幻）</color>", ShowName="[2]极品双头金刚（幻）", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(126, new TujianShow {Id=126, MonName="153", Img="", Needlevel=40, Top="<color=#ffffff>双头金刚（幻）</color>", ShowName="[3]极品双头金刚（幻）", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"5#1","6#1"}});
            // This group matches rows 109 to 111 in every numeric value: keys 3 and 4 at 1, with
            // Reward 4000, 8000 and 16000.
            dictionary.Add(127, new TujianShow {Id=127, MonName="155", Img="", Needlevel=40, Top="<color=#ffffff>双头血魔（幻）</color>", ShowName="[1]极品双头血魔（幻）", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(128, new TujianShow {Id=128, MonName="155", Img="", Needlevel=40, Top="<color=#ffffff>双头血魔（幻）</color>", ShowName="[2]极品双头血魔（幻）", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#1"}});
            dictionary.Add(129, new TujianShow {Id=129, MonName="155", Img="", Needlevel=40, Top="<color=#ffffff>双头血魔（幻）</color>", ShowName="[3]极品双头血魔（幻）", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"3#1","4#1"}});
            // This group closes level 40 with keys 7 and 8, just as the group at ids 112 to 114
            // closes level 38.
            dictionary.Add(130, new TujianShow {Id=130, MonName="157", Img="", Needlevel=40, Top="<color=#3e2db65>赤月恶魔（幻）</color>", ShowName="[1]极品赤月恶魔（幻）", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"7#1","8#1"}});
            dictionary.Add(131, new TujianShow {Id=131, MonName="157", Img="", Needlevel=40, Top="<color=#3e2db65>赤月恶魔（幻）</color>", ShowName="[2]极品赤月恶魔（幻）", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"7#1","8#1"}});
            dictionary.Add(132, new TujianShow {Id=132, MonName="157", Img="", Needlevel=40, Top="<color=#3e2db65>赤月恶魔（幻）</color>", ShowName="[3]极品赤月恶魔（幻）", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"7#1","8#1"}});
            // Level 42, rows 133 to 150, has the same six-group layout as level 40. Three groups
            // are on the 1000 ladder with key 1, then one each with keys 5/6, 3/4 and 7/8 on the
            // 4000 ladder.
            dictionary.Add(133, new TujianShow {Id=133, MonName="159", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙血蛙</color>", ShowName="[1]极品魔龙血蛙", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(134, new TujianShow {Id=134, MonName="159", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙血蛙</color>", ShowName="[2]极品魔龙血蛙", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(135, new TujianShow {Id=135, MonName="159", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙血蛙</color>", ShowName="[3]极品魔龙血蛙", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(136, new TujianShow {Id=136, MonName="161", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙邪眼</color>", ShowName="[1]极品魔龙邪眼", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(137, new TujianShow {Id=137, MonName="161", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙邪眼</color>", ShowName="[2]极品魔龙邪眼", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(138, new TujianShow {Id=138, MonName="161", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙邪眼</color>", ShowName="[3]极品魔龙邪眼", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(139, new TujianShow {Id=139, MonName="163", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙刺蛙</color>", ShowName="[1]极品魔龙刺蛙", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(140, new TujianShow {Id=140, MonName="163", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙刺蛙</color>", ShowName="[2]极品魔龙刺蛙", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(141, new TujianShow {Id=141, MonName="163", Img="", Needlevel=42, Top="<color=#00a0e9>魔龙刺蛙</color>", ShowName="[3]极品魔龙刺蛙", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            // Keys 5 and 6 stay at 1 for all three tiers here. Row 160's group at level 45 raises
            // one of them in later tiers.
            dictionary.Add(142, new TujianShow {Id=142, MonName="165", Img="", Needlevel=42, Top="<color=#ffffff>魔龙破甲兵</color>", ShowName="[1]极品魔龙破甲兵", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(143, new TujianShow {Id=143, MonName="165", Img="", Needlevel=42, Top="<color=#ffffff>魔龙破甲兵</color>", ShowName="[2]极品魔龙破甲兵", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(144, new TujianShow {Id=144, MonName="165", Img="", Needlevel=42, Top="<color=#ffffff>魔龙破甲兵</color>", ShowName="[3]极品魔龙破甲兵", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"5#1","6#1"}});
            dictionary.Add(145, new TujianShow {Id=145, MonName="167", Img="", Needlevel=42, Top="<color=#ffffff>魔龙战将</color>", ShowName="[1]极品魔龙战将", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            // Tier 2 lifts key 4 to 2. At tier 3 the 2 moves to key 3 and key 4 goes back to 1, so
            // both tiers total 3.
            dictionary.Add(146, new TujianShow {Id=146, MonName="167", Img="", Needlevel=42, Top="<color=#ffffff>魔龙战将</color>", ShowName="[2]极品魔龙战将", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#2"}});
            dictionary.Add(147, new TujianShow {Id=147, MonName="167", Img="", Needlevel=42, Top="<color=#ffffff>魔龙战将</color>", ShowName="[3]极品魔龙战将", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"3#2","4#1"}});
            dictionary.Add(148, new TujianShow {Id=148, MonName="169", Img="", Needlevel=42, Top="<color=#3e2db65>魔龙教主</color>", ShowName="[1]极品魔龙教主", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"7#1","8#1"}});
            // Keys 7 and 8 stay at 1 in every row that uses them: rows 112 to 114, 130 to 132, 148
            // to 150 and 166 to 168.
            dictionary.Add(149, new TujianShow {Id=149, MonName="169", Img="", Needlevel=42, Top="<color=#3e2db65>魔龙教主</color>", ShowName="[2]极品魔龙教主", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"7#1","8#1"}});
            dictionary.Add(150, new TujianShow {Id=150, MonName="169", Img="", Needlevel=42, Top="<color=#3e2db65>魔龙教主</color>", ShowName="[3]极品魔龙教主", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"7#1","8#1"}});
            // The level 45 groups follow the same three-tier pattern as level 42. The kill counts
            // are 5, 10 and 50, and the Reward steps are 1000, 2000, 4000 or 4000, 8000, 16000.
            dictionary.Add(151, new TujianShow {Id=151, MonName="171", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙射手</color>", ShowName="[1]极品魔龙射手", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            // Level 45 uses the same kill counts and Reward ladders as level 42, and its first
            // three groups use the same key 1 values of 10, 15 and 20.
            dictionary.Add(152, new TujianShow {Id=152, MonName="171", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙射手</color>", ShowName="[2]极品魔龙射手", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(153, new TujianShow {Id=153, MonName="171", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙射手</color>", ShowName="[3]极品魔龙射手", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(154, new TujianShow {Id=154, MonName="173", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙刀兵</color>", ShowName="[1]极品魔龙刀兵", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(155, new TujianShow {Id=155, MonName="173", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙刀兵</color>", ShowName="[2]极品魔龙刀兵", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(156, new TujianShow {Id=156, MonName="173", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙刀兵</color>", ShowName="[3]极品魔龙刀兵", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(157, new TujianShow {Id=157, MonName="175", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙守卫</color>", ShowName="[1]极品魔龙守卫", Reward=new List<string>{"1#1000"}, RewardNeed=5, RewardAttribute=new List<string>{"1#10","1#10"}});
            dictionary.Add(158, new TujianShow {Id=158, MonName="175", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙守卫</color>", ShowName="[2]极品魔龙守卫", Reward=new List<string>{"1#2000"}, RewardNeed=10, RewardAttribute=new List<string>{"1#15","1#15"}});
            dictionary.Add(159, new TujianShow {Id=159, MonName="175", Img="", Needlevel=45, Top="<color=#00a0e9>魔龙守卫</color>", ShowName="[3]极品魔龙守卫", Reward=new List<string>{"1#4000"}, RewardNeed=50, RewardAttribute=new List<string>{"1#20","1#20"}});
            dictionary.Add(160, new TujianShow {Id=160, MonName="177", Img="", Needlevel=45, Top="<color=#ffffff>魔龙力士</color>", ShowName="[1]极品魔龙力士", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"5#1","6#1"}});
            // This group departs from its level 42 counterpart, rows 142 to 144: key 6 reaches 2
            // at tier 2, then the 2 moves to key 5 at tier 3. Each of those tiers totals 3.
            dictionary.Add(161, new TujianShow {Id=161, MonName="177", Img="", Needlevel=45, Top="<color=#ffffff>魔龙力士</color>", ShowName="[2]极品魔龙力士", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"5#1","6#2"}});
            dictionary.Add(162, new TujianShow {Id=162, MonName="177", Img="", Needlevel=45, Top="<color=#ffffff>魔龙力士</color>", ShowName="[3]极品魔龙力士", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"5#2","6#1"}});
            dictionary.Add(163, new TujianShow {Id=163, MonName="179", Img="", Needlevel=45, Top="<color=#ffffff>魔龙飞蛾</color>", ShowName="[1]极品魔龙飞蛾", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"3#1","4#1"}});
            // This group uses the same 3/4 pattern as rows 145 to 147: 4#2 at tier 2, then 3#2
            // with 4#1 at tier 3.
            dictionary.Add(164, new TujianShow {Id=164, MonName="179", Img="", Needlevel=45, Top="<color=#ffffff>魔龙飞蛾</color>", ShowName="[2]极品魔龙飞蛾", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"3#1","4#2"}});
            dictionary.Add(165, new TujianShow {Id=165, MonName="179", Img="", Needlevel=45, Top="<color=#ffffff>魔龙飞蛾</color>", ShowName="[3]极品魔龙飞蛾", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"3#2","4#1"}});
            dictionary.Add(166, new TujianShow {Id=166, MonName="181", Img="", Needlevel=45, Top="<color=#e4ff00>暗之魔龙教主</color>", ShowName="[1]极品暗之魔龙教主", Reward=new List<string>{"1#4000"}, RewardNeed=5, RewardAttribute=new List<string>{"7#1","8#1"}});
            dictionary.Add(167, new TujianShow {Id=167, MonName="181", Img="", Needlevel=45, Top="<color=#e4ff00>暗之魔龙教主</color>", ShowName="[2]极品暗之魔龙教主", Reward=new List<string>{"1#8000"}, RewardNeed=10, RewardAttribute=new List<string>{"7#1","8#1"}});
            // This last row has the highest Needlevel, 45, and the largest key, 168. From level 38
            // to the end, no row needs more than 50 kills, far below the 5000 of the level 14
            // groups.
            dictionary.Add(168, new TujianShow {Id=168, MonName="181", Img="", Needlevel=45, Top="<color=#e4ff00>暗之魔龙教主</color>", ShowName="[3]极品暗之魔龙教主", Reward=new List<string>{"1#16000"}, RewardNeed=50, RewardAttribute=new List<string>{"7#1","8#1"}});
            // The key "TujianShow" is what other code uses to look this table up. Renaming the
            // method or the class does not change this string, and changing the string does not
            // change the other code.
            classDataMap.Add("TujianShow", dictionary);
        }
    }
}
