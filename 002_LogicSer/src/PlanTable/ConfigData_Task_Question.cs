// ReSharper disable All
using System.Collections.Generic;
using LitJson;

namespace PlanTable
{
    partial class ConfigData
    {
        #region 生成文件




/// <summary>
/// Builds the Task table: 32 rows split by TaskType into two blocks of sixteen, with ids 1–16 of
/// type 1 and ids 17–32 of type 2. Inside each block, TaskRequire runs 1 to 4 in groups of four
/// rows. Within each group, Sign counts 1 to 4 as RequireCount rises. TaskType, TaskRequire and
/// Sign together therefore match exactly one row.
/// </summary>
public static void Task()
{
// Capacity 32 equals the row count. Each key must equal its Id, and a repeated key throws before
// the table is registered.
var dictionary = new Dictionary<int, ConfigBase>(32);
// TaskDes repeats RequireCount in words (row 1 names the 1000 in its text), so changing the count
// means changing the text too. RewardItem is a list of "#"-joined strings, like the lists in the
// other tables.
dictionary.Add(1, new Task { Id = 1, TaskType = 1, Point = 1, Sign = 1, TaskRequire = 1, RequireCount = 1000, TaskDes = "杀几只小怪玩一玩（1000只）", RewardItem = new List<string>(){"1#5000"}, Icon = "", });
dictionary.Add(2, new Task { Id = 2, TaskType = 1, Point = 1, Sign = 2, TaskRequire = 1, RequireCount = 2000, TaskDes = "怪物多了起来很好（2000只）", RewardItem = new List<string>(){"1#10000"}, Icon = "", });
dictionary.Add(3, new Task { Id = 3, TaskType = 1, Point = 2, Sign = 3, TaskRequire = 1, RequireCount = 5000, TaskDes = "我已经杀红了眼（5000只）", RewardItem = new List<string>(){"1#20000"}, Icon = "", });
dictionary.Add(4, new Task { Id = 4, TaskType = 1, Point = 2, Sign = 4, TaskRequire = 1, RequireCount = 10000, TaskDes = "神挡杀神佛挡杀佛（1万只）", RewardItem = new List<string>(){"1#30000"}, Icon = "", });
// In the TaskRequire 2 group, the counts 60, 120, 300 and 600 match the minute figures written in
// each TaskDes.
dictionary.Add(5, new Task { Id = 5, TaskType = 1, Point = 1, Sign = 1, TaskRequire = 2, RequireCount = 60, TaskDes = "随便游玩游玩(在线60分钟）", RewardItem = new List<string>(){"430#1"}, Icon = "", });
dictionary.Add(6, new Task { Id = 6, TaskType = 1, Point = 1, Sign = 2, TaskRequire = 2, RequireCount = 120, TaskDes = "是男人就得要持久(在线120分钟小时)", RewardItem = new List<string>(){"430#2"}, Icon = "", });
dictionary.Add(7, new Task { Id = 7, TaskType = 1, Point = 2, Sign = 3, TaskRequire = 2, RequireCount = 300, TaskDes = "不知不觉已经玩了这么久了呢(在线300分钟)", RewardItem = new List<string>(){"430#2"}, Icon = "", });
dictionary.Add(8, new Task { Id = 8, TaskType = 1, Point = 2, Sign = 4, TaskRequire = 2, RequireCount = 600, TaskDes = "哎呀又要充电了呢(在线600分钟)", RewardItem = new List<string>(){"430#3"}, Icon = "", });
// In the TaskRequire 3 group, counts run from 10000 to 500000, and the RewardItem count after
// "75#" rises with Sign: 2, 3, 5, 7.
dictionary.Add(9, new Task { Id = 9, TaskType = 1, Point = 1, Sign = 1, TaskRequire = 3, RequireCount = 10000, TaskDes = "赚点小钱很开心（金币获取1万）", RewardItem = new List<string>(){"75#2"}, Icon = "", });
dictionary.Add(10, new Task { Id = 10, TaskType = 1, Point = 1, Sign = 2, TaskRequire = 3, RequireCount = 50000, TaskDes = "努力存钱吧打工人（金币获取5万）", RewardItem = new List<string>(){"75#3"}, Icon = "", });
dictionary.Add(11, new Task { Id = 11, TaskType = 1, Point = 2, Sign = 3, TaskRequire = 3, RequireCount = 100000, TaskDes = "我好像看到了健林的脚踝（金币获取10万）", RewardItem = new List<string>(){"75#5"}, Icon = "", });
dictionary.Add(12, new Task { Id = 12, TaskType = 1, Point = 2, Sign = 4, TaskRequire = 3, RequireCount = 500000, TaskDes = "人生目标就要达成（金币获取50万）", RewardItem = new List<string>(){"75#7"}, Icon = "", });
// In the TaskRequire 4 group, type 1 counts go up to 20000000. Row 32 later holds 500000000, the
// largest count in the table.
dictionary.Add(13, new Task { Id = 13, TaskType = 1, Point = 1, Sign = 1, TaskRequire = 4, RequireCount = 1000000, TaskDes = "获得经验1百万", RewardItem = new List<string>(){"429#1"}, Icon = "", });
dictionary.Add(14, new Task { Id = 14, TaskType = 1, Point = 1, Sign = 2, TaskRequire = 4, RequireCount = 5000000, TaskDes = "获得经验5百万", RewardItem = new List<string>(){"429#2"}, Icon = "", });
dictionary.Add(15, new Task { Id = 15, TaskType = 1, Point = 2, Sign = 3, TaskRequire = 4, RequireCount = 10000000, TaskDes = "获得经验1千万", RewardItem = new List<string>(){"429#3"}, Icon = "", });
dictionary.Add(16, new Task { Id = 16, TaskType = 1, Point = 2, Sign = 4, TaskRequire = 4, RequireCount = 20000000, TaskDes = "获得经验2千万", RewardItem = new List<string>(){"429#5"}, Icon = "", });
// Type 2 rows repeat the four TaskRequire groups with larger counts. Here Point grows 2, 3, 4, 5
// with Sign, instead of type 1's 1, 1, 2, 2.
dictionary.Add(17, new Task { Id = 17, TaskType = 2, Point = 2, Sign = 1, TaskRequire = 1, RequireCount = 10000, TaskDes = "击杀怪物1万只", RewardItem = new List<string>(){"430#2"}, Icon = "", });
dictionary.Add(18, new Task { Id = 18, TaskType = 2, Point = 3, Sign = 2, TaskRequire = 1, RequireCount = 20000, TaskDes = "击杀怪物2万只", RewardItem = new List<string>(){"430#3"}, Icon = "", });
dictionary.Add(19, new Task { Id = 19, TaskType = 2, Point = 4, Sign = 3, TaskRequire = 1, RequireCount = 50000, TaskDes = "击杀怪物5万只", RewardItem = new List<string>(){"430#4"}, Icon = "", });
dictionary.Add(20, new Task { Id = 20, TaskType = 2, Point = 5, Sign = 4, TaskRequire = 1, RequireCount = 100000, TaskDes = "击杀怪物10万只", RewardItem = new List<string>(){"430#5"}, Icon = "", });
// Every reward in this group starts with "431#", the same number as Global.EquipSlotMaterial and
// the EquipSlotStrength Item prefix. The counts run 3, 5, 7, 10.
dictionary.Add(21, new Task { Id = 21, TaskType = 2, Point = 2, Sign = 1, TaskRequire = 2, RequireCount = 1500, TaskDes = "持续在线1500分钟", RewardItem = new List<string>(){"431#3"}, Icon = "", });
dictionary.Add(22, new Task { Id = 22, TaskType = 2, Point = 3, Sign = 2, TaskRequire = 2, RequireCount = 3000, TaskDes = "持续在线3000分钟", RewardItem = new List<string>(){"431#5"}, Icon = "", });
dictionary.Add(23, new Task { Id = 23, TaskType = 2, Point = 4, Sign = 3, TaskRequire = 2, RequireCount = 4500, TaskDes = "持续在线4500分钟", RewardItem = new List<string>(){"431#7"}, Icon = "", });
dictionary.Add(24, new Task { Id = 24, TaskType = 2, Point = 5, Sign = 4, TaskRequire = 2, RequireCount = 7000, TaskDes = "持续在线7000分钟", RewardItem = new List<string>(){"431#10"}, Icon = "", });
dictionary.Add(25, new Task { Id = 25, TaskType = 2, Point = 2, Sign = 1, TaskRequire = 3, RequireCount = 5000000, TaskDes = "赚点小钱：获取金币500万", RewardItem = new List<string>(){"434#1"}, Icon = "", });
dictionary.Add(26, new Task { Id = 26, TaskType = 2, Point = 3, Sign = 2, TaskRequire = 3, RequireCount = 10000000, TaskDes = "迈向小康：获取金币1千万", RewardItem = new List<string>(){"434#2"}, Icon = "", });
dictionary.Add(27, new Task { Id = 27, TaskType = 2, Point = 4, Sign = 3, TaskRequire = 3, RequireCount = 20000000, TaskDes = "小有富足：获取金币2千万", RewardItem = new List<string>(){"434#3"}, Icon = "", });
dictionary.Add(28, new Task { Id = 28, TaskType = 2, Point = 5, Sign = 4, TaskRequire = 3, RequireCount = 50000000, TaskDes = "人生目标：获取金币5千万", RewardItem = new List<string>(){"434#5"}, Icon = "", });
// The last group rewards "2#" entries whose counts rise 50, 100, 150, 300 while RequireCount
// climbs from 50000000 to 500000000.
dictionary.Add(29, new Task { Id = 29, TaskType = 2, Point = 2, Sign = 1, TaskRequire = 4, RequireCount = 50000000, TaskDes = "获得经验5千万", RewardItem = new List<string>(){"2#50"}, Icon = "", });
dictionary.Add(30, new Task { Id = 30, TaskType = 2, Point = 3, Sign = 2, TaskRequire = 4, RequireCount = 100000000, TaskDes = "获得经验1亿", RewardItem = new List<string>(){"2#100"}, Icon = "", });
dictionary.Add(31, new Task { Id = 31, TaskType = 2, Point = 4, Sign = 3, TaskRequire = 4, RequireCount = 200000000, TaskDes = "获得经验2亿", RewardItem = new List<string>(){"2#150"}, Icon = "", });
dictionary.Add(32, new Task { Id = 32, TaskType = 2, Point = 5, Sign = 4, TaskRequire = 4, RequireCount = 500000000, TaskDes = "获得经验5亿", RewardItem = new List<string>(){"2#300"}, Icon = "", });
// The table is registered under "Task" only after all 32 rows are in the dictionary.
classDataMap.Add("Task", dictionary);
}
/// <summary>
/// Builds the Question table of 29 question-and-answer pairs keyed by id 1 to 29, and registers it
/// under "Question".
/// </summary>
public static void Question()
{
// Capacity 29 matches the row count. New rows take key and Id 30 onward, keeping the two equal.
var dictionary = new Dictionary<int, ConfigBase>(29);
// Each row sets only Id, QuestionLine and Answer, and the key passed to Add must equal Id.
dictionary.Add(1, new Question { Id = 1, QuestionLine = "游戏官方QQ群是多少？", Answer = "热血合成1群100000001，2群100000002。", });
dictionary.Add(2, new Question { Id = 2, QuestionLine = "游戏安装包在哪里下载？", Answer = "在官方QQ群文件下载最新安装包。", });
dictionary.Add(3, new Question { Id = 3, QuestionLine = "怎么获得人物升级经验？", Answer = "战斗开荒地图和多人副本同时获取打怪经验，发红包收红包可以获得大量升级经验。", });
dictionary.Add(4, new Question { Id = 4, QuestionLine = "哪里升级最快？", Answer = "挂机神殿、行会秘密柞道经验多，其中44级多人副本挂机神殿升级最快，需要2张挂机凭证能挂8小时，土城500元宝/个卖，门票地图掉线后倒计时暂停，可以再进去接着挂。", });
dictionary.Add(5, new Question { Id = 5, QuestionLine = "装备怎么合成？", Answer = "两个一样的装备手动拖在一起就能合成，附加不同极品属性的也能合成，50级出一键合成功能。", });
dictionary.Add(6, new Question { Id = 6, QuestionLine = "装备合成等级是多少？", Answer = "沃玛装备最高+3，祖玛装备最高+5，然后是赤月合雷霆，雷霆合战神，战神合成+1+2+3……+15", });
dictionary.Add(7, new Question { Id = 7, QuestionLine = "背包最高多少页？", Answer = "背包最高7页，获取物品装备自动扩容。", });
dictionary.Add(8, new Question { Id = 8, QuestionLine = "月卡有什么用？", Answer = "人人有离线附加经验，月卡该经验翻倍，在魔龙城45级3000元宝购买。", });
dictionary.Add(9, new Question { Id = 9, QuestionLine = "幸运有什么用？", Answer = "角色自带幸运1，可以用祝福油给武器加幸运最高9，幸运10最大几率触发最大攻击。", });
dictionary.Add(10, new Question { Id = 10, QuestionLine = "勋章在哪里爆？", Answer = "10-50号勋章依次在骷髅洞、蜈蚣洞、石墓等地图爆，两个相同的10号勋章（随机？）合成20号勋章，20号合30号，30号合40号，40号合50号，50不能合了，用来完成收集任务。赤月勋章在赤月以上地图爆。", });
dictionary.Add(11, new Question { Id = 11, QuestionLine = "可以召唤哪些宝宝？", Answer = "变异骷髅、神兽、白虎依次加强，不能同时召唤，白虎群攻爆率1/200。", });
dictionary.Add(12, new Question { Id = 12, QuestionLine = "技能有哪些？", Answer = "爆裂火焰、幽灵盾、神圣战甲术、雷电术、火墙、召唤骷髅、魔法盾、瞬息移动、半月弯刀、治愈术、召唤神兽、冰咆哮、群体雷电术、护身真气、烈火剑法、逐日剑法、流星火雨、召唤白虎、彻地钉、狂龙紫电、灭天火、嗜血术、群体施毒术、八方魔斩。", });
dictionary.Add(13, new Question { Id = 13, QuestionLine = "这游戏有职业选择吗？", Answer = "没有职业选择，人物有5个技能栏，可以自由组合任意5个技能。", });
dictionary.Add(14, new Question { Id = 14, QuestionLine = "技能书哪里爆？", Answer = "尸王殿爆一切技能书，尸霸爆35级以上终极技能，尸霸每间隔1小时刷新；另外行会秘密柞道boss也爆35级以上技能。", });
dictionary.Add(15, new Question { Id = 15, QuestionLine = "技能怎么升级？", Answer = "技能栏中的技能自动增加熟练度，还可以通过自杀死亡、切换地图、切换技能等方式增加技能熟练度，练熟练度只能到3级，然后需要大量书页和同样的技能书强化。", });
dictionary.Add(16, new Question { Id = 16, QuestionLine = "书页有什么用？", Answer = "升级技能需要书页和技能书。", });
dictionary.Add(17, new Question { Id = 17, QuestionLine = "磨血石有什么用？", Answer = "磨血石能自动恢复气血和魔法，40级苍月岛250元宝买中魔血石（恢复20/s），45级魔龙城5000元宝买大魔血石（恢复50/s）。", });
dictionary.Add(18, new Question { Id = 18, QuestionLine = "磨血石可以合成？", Answer = "磨血石合成升级可以提高回血回魔速度，相同的血石才能二合一合成升级，小的只能合成小的，中级只能合成中级，大的只能合成大的。", });
dictionary.Add(19, new Question { Id = 19, QuestionLine = "黑铁矿怎么获得？", Answer = "45级魔龙城商店可以购买10元宝/个，紫橙色装备通过拆解可以获得1、2个黑铁矿，行会柞道地图打怪也爆黑铁矿。", });
dictionary.Add(20, new Question { Id = 20, QuestionLine = "黑铁矿有什么用？", Answer = "土城魔龙城沙巴克有铁匠铺，可以强化装备，装备强化需要大量黑铁矿和巨额金币。", });
dictionary.Add(21, new Question { Id = 21, QuestionLine = "拆解功能有什么用？", Answer = "包裹中的紫色橙色装备不要卖了，通过拆解分别获得1-2和黑铁矿，是强化的重要材料。", });
// Row 22 sets both text fields to the string "0", and it still occupies id 22 in the table.
dictionary.Add(22, new Question { Id = 22, QuestionLine = "0", Answer = "0", });
dictionary.Add(23, new Question { Id = 23, QuestionLine = "新区哪天开的？", Answer = "2月28日1区盛世序章，3月04日2区霸者尊临。", });
dictionary.Add(24, new Question { Id = 24, QuestionLine = "元宝怎么获得？", Answer = "元宝可以通过打土城药店元宝怪爆、收红包以及每日签到送，自愿赞助可以找群赞助管理员1:100。", });
dictionary.Add(25, new Question { Id = 25, QuestionLine = "PK规则是什么样的？", Answer = "PK分为和平、行会、善恶3种攻击模式，战斗地图才能强行杀人，被杀掉落包裹装备，红名被杀掉落身上装备；击杀低5级以上的玩家无法爆装备，但会增加PK值", });
dictionary.Add(26, new Question { Id = 26, QuestionLine = "PK值怎么增加怎么消除？", Answer = "杀人增加20，杀红名不增加，？？？？PK值为红名，每小时PK值降低5，被杀一次降低5。", });
dictionary.Add(27, new Question { Id = 27, QuestionLine = "行会活秘密柞道进去就被杀死？", Answer = "秘密柞道是战斗地图，里面的玩家开启行会模式，一个人进去就会被多人集火击杀。", });
dictionary.Add(28, new Question { Id = 28, QuestionLine = "抽奖券为什么卖得好贵？", Answer = "抽奖系统前期有一定的意义，后期可以无视，收红包做任务获得抽奖券才使用。", });
// Row 29 is the last row. Adding one past it only makes the capacity-29 dictionary resize.
dictionary.Add(29, new Question { Id = 29, QuestionLine = "BOSS卷有什么用？", Answer = "所在地图使用后就刷新1只该图BOSS，前期用来开荒地图，中期用来完成图鉴和成就任务，后期去最高等级地图刷装备用。", });
// The table is registered under "Question" once all 29 Adds have succeeded.
classDataMap.Add("Question", dictionary);
}
        #endregion
    }
}
