/*
 * Builds the table of Kejin rows and registers it in classDataMap under the name "Kejin". Each row
 * is made with an object initializer that sets an Id, a Spend amount, a Mail title, a Describe
 * text that repeats the Spend amount, and a Reward list of strings made of two numbers joined by
 * '#'. Rows go into a Dictionary<int, ConfigBase> keyed by the same number as the row's Id, so a
 * row can be found by Id once the table is registered. Every value is a literal in this method;
 * nothing is read or parsed at run time.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

namespace PlanTable
{
    internal partial class ConfigData
    {
        /// <summary>
        /// Fills the whole table in one call and has no parameters or return value. Its only effect
        /// outside the method is the registration at the end. Because the rows are typed as Kejin
        /// but stored as ConfigBase, code that reads them back through classDataMap has to cast to
        /// Kejin to reach Spend, Mail, Describe or Reward.
        /// </summary>
        public static void Kejin()
        {
            // The capacity of 110 equals the number of Add calls below (Ids 1 to 110), so the
            // dictionary never has to grow while it is filled. If rows are added, raise this
            // number too; a smaller value still works, but the dictionary then resizes during the
            // fill. Dictionary.Add throws an ArgumentException on a repeated key, so a copied row
            // whose key is not changed stops the method before the table is registered.
            Dictionary<int,ConfigBase> dictionary=new Dictionary<int, ConfigBase>(110);
            // The first argument to Add is the key and the Id inside the initializer is a separate
            // field; in every row here the two are equal. When copying a row, change both, or
            // lookups by key and the row's own Id will disagree. Describe is a literal that spells
            // out the Spend amount again, so changing Spend alone leaves the text showing the old
            // amount.
            dictionary.Add(1
            ,new Kejin(){Id=1,Spend=1500,Mail="快人一步",Describe="消费的元宝达到了1500,以下是给您的奖励",Reward= new List<string>(){"108#1"}});
            dictionary.Add(2
            ,new Kejin(){Id=2,Spend=3000,Mail="花点元宝",Describe="消费的元宝达到了3000,以下是给您的奖励",Reward= new List<string>(){"75#30"}});
            dictionary.Add(3
            ,new Kejin(){Id=3,Spend=6000,Mail="腰包鼓鼓",Describe="消费的元宝达到了6000,以下是给您的奖励",Reward= new List<string>(){"72#2"}});
            dictionary.Add(4
            ,new Kejin(){Id=4,Spend=15000,Mail="富足有余",Describe="消费的元宝达到了15000,以下是给您的奖励",Reward= new List<string>(){"114#5"}});
            // Ids 1 to 5 each carry a Reward list with a single string. Their Spend values are
            // 1500, 3000, 6000, 15000 and 30000, so the gaps between rows are not constant here.
            dictionary.Add(5
            ,new Kejin(){Id=5,Spend=30000,Mail="有点小钱",Describe="消费的元宝达到了30000,以下是给您的奖励",Reward= new List<string>(){"105#1"}});
            // From this row the Reward lists hold several strings. Each row builds its own new
            // List<string>, so changing one row's Reward at run time does not change any other
            // row, even where two rows list the same strings.
            dictionary.Add(6
            ,new Kejin(){Id=6,Spend=60000,Mail="感谢赞助",Describe="消费的元宝达到了60000,以下是给您的奖励",Reward= new List<string>(){"431#50","42#20","72#3"}});
            dictionary.Add(7
            ,new Kejin(){Id=7,Spend=150000,Mail="材料奖励",Describe="消费的元宝达到了150000,以下是给您的奖励",Reward= new List<string>(){"430#50","42#50","114#5"}});
            // Ids 8 to 17 carry five Reward strings each. The Mail titles of Ids 1 to 13 all
            // differ from one another; from Id 14 on, every row uses the same Mail text.
            dictionary.Add(8
            ,new Kejin(){Id=8,Spend=240000,Mail="成长计划",Describe="消费的元宝达到了240000,以下是给您的奖励",Reward= new List<string>(){"15#5","23#3","109#1","44#2","114#5"}});
            dictionary.Add(9
            ,new Kejin(){Id=9,Spend=300000,Mail="白虎礼包",Describe="消费的元宝达到了300000,以下是给您的奖励",Reward= new List<string>(){"22#1","26#1","72#5","114#5","42#500"}});
            dictionary.Add(10
            ,new Kejin(){Id=10,Spend=450000,Mail="专属礼物",Describe="消费的元宝达到了450000,以下是给您的奖励",Reward= new List<string>(){"438#1","431#50","72#8","114#10","42#100"}});
            dictionary.Add(11
            ,new Kejin(){Id=11,Spend=600000,Mail="成长心愿",Describe="消费的元宝达到了600000,以下是给您的奖励",Reward= new List<string>(){"22#2","25#1","72#10","114#10","42#2000"}});
            dictionary.Add(12
            ,new Kejin(){Id=12,Spend=900000,Mail="尊崇奖品",Describe="消费的元宝达到了900000,以下是给您的奖励",Reward= new List<string>(){"21#1","26#2","72#10","114#15","42#30"}});
            dictionary.Add(13
            ,new Kejin(){Id=13,Spend=1200000,Mail="一路有你",Describe="消费的元宝达到了1200000,以下是给您的奖励",Reward= new List<string>(){"27#1","431#80","72#10","114#20","42#50"}});
            // From Id 13 (1200000) up to Id 50 the Spend amount grows by exactly 300000 per row.
            // Worked example: Id 14 is 1200000 + 300000 = 1500000, and Id 50 is 1200000 + 37 ×
            // 300000 = 12300000.
            dictionary.Add(14
            ,new Kejin(){Id=14,Spend=1500000,Mail="感谢支持",Describe="消费的元宝达到了1500000,以下是给您的奖励",Reward= new List<string>(){"51#1","24#1","72#10","114#25","42#80"}});
            dictionary.Add(15
            ,new Kejin(){Id=15,Spend=1800000,Mail="感谢支持",Describe="消费的元宝达到了1800000,以下是给您的奖励",Reward= new List<string>(){"440#1","431#100","72#20","114#30","42#100"}});
            dictionary.Add(16
            ,new Kejin(){Id=16,Spend=2100000,Mail="感谢支持",Describe="消费的元宝达到了2100000,以下是给您的奖励",Reward= new List<string>(){"24#1","21#10","72#10","114#10","42#200"}});
            dictionary.Add(17
            ,new Kejin(){Id=17,Spend=2400000,Mail="感谢支持",Describe="消费的元宝达到了2400000,以下是给您的奖励",Reward= new List<string>(){"25#1","50#1","72#10","114#10","42#200"}});
            // Id 18 is the only row with seven Reward strings; the rows on either side have five.
            // Code that walks a Reward list has to take its length from the list and not assume a
            // fixed count.
            dictionary.Add(18
            ,new Kejin(){Id=18,Spend=2700000,Mail="感谢支持",Describe="消费的元宝达到了2700000,以下是给您的奖励",Reward= new List<string>(){"442#1","431#200","51#10","24#10","72#20","114#40","42#200"}});
            dictionary.Add(19
            ,new Kejin(){Id=19,Spend=3000000,Mail="感谢支持",Describe="消费的元宝达到了3000000,以下是给您的奖励",Reward= new List<string>(){"54#1","53#1","72#10","114#10","42#200"}});
            dictionary.Add(20
            ,new Kejin(){Id=20,Spend=3300000,Mail="感谢支持",Describe="消费的元宝达到了3300000,以下是给您的奖励",Reward= new List<string>(){"25#15","27#10","72#10","114#40","42#200"}});
            dictionary.Add(21
            ,new Kejin(){Id=21,Spend=3600000,Mail="感谢支持",Describe="消费的元宝达到了3600000,以下是给您的奖励",Reward= new List<string>(){"50#5","54#3","72#10","114#40","42#200"}});
            dictionary.Add(22
            ,new Kejin(){Id=22,Spend=3900000,Mail="感谢支持",Describe="消费的元宝达到了3900000,以下是给您的奖励",Reward= new List<string>(){"24#10","53#3","72#10","114#40","42#200"}});
            dictionary.Add(23
            ,new Kejin(){Id=23,Spend=4200000,Mail="感谢支持",Describe="消费的元宝达到了4200000,以下是给您的奖励",Reward= new List<string>(){"22#50","51#10","72#20","114#40","42#500"}});
            // Spend 4500000 here is also used by Id 54 further down. Any code that finds a row by
            // its Spend value, rather than by Id, can match more than one row for the same amount.
            dictionary.Add(24
            ,new Kejin(){Id=24,Spend=4500000,Mail="感谢支持",Describe="消费的元宝达到了4500000,以下是给您的奖励",Reward= new List<string>(){"444#1","431#500","72#30","114#40","42#2000"}});
            dictionary.Add(25
            ,new Kejin(){Id=25,Spend=4800000,Mail="感谢支持",Describe="消费的元宝达到了4800000,以下是给您的奖励",Reward= new List<string>(){"25#25","54#3","72#20","114#40","42#500"}});
            dictionary.Add(26
            ,new Kejin(){Id=26,Spend=5100000,Mail="感谢支持",Describe="消费的元宝达到了5100000,以下是给您的奖励",Reward= new List<string>(){"51#10","26#30","72#20","114#40","42#500"}});
            dictionary.Add(27
            ,new Kejin(){Id=27,Spend=5400000,Mail="感谢支持",Describe="消费的元宝达到了5400000,以下是给您的奖励",Reward= new List<string>(){"24#10","54#5","72#20","114#40","42#500"}});
            dictionary.Add(28
            ,new Kejin(){Id=28,Spend=5700000,Mail="感谢支持",Describe="消费的元宝达到了5700000,以下是给您的奖励",Reward= new List<string>(){"22#50","53#3","72#20","114#40","42#500"}});
            dictionary.Add(29
            ,new Kejin(){Id=29,Spend=6000000,Mail="感谢支持",Describe="消费的元宝达到了6000000,以下是给您的奖励",Reward= new List<string>(){"50#10","27#10","72#10","114#40","42#200"}});
            dictionary.Add(30
            ,new Kejin(){Id=30,Spend=6300000,Mail="感谢支持",Describe="消费的元宝达到了6300000,以下是给您的奖励",Reward= new List<string>(){"54#10","50#20","72#30","114#40","42#200"}});
            // From Id 31 on, every Reward list has four strings. Ids 19 to 30 still have five
            // each, so the list length changes at this row.
            dictionary.Add(31
            ,new Kejin(){Id=31,Spend=6600000,Mail="感谢支持",Describe="消费的元宝达到了6600000,以下是给您的奖励",Reward= new List<string>(){"51#30","72#20","114#40","42#500"}});
            dictionary.Add(32
            ,new Kejin(){Id=32,Spend=6900000,Mail="感谢支持",Describe="消费的元宝达到了6900000,以下是给您的奖励",Reward= new List<string>(){"50#20","72#20","114#40","42#500"}});
            dictionary.Add(33
            ,new Kejin(){Id=33,Spend=7200000,Mail="感谢支持",Describe="消费的元宝达到了7200000,以下是给您的奖励",Reward= new List<string>(){"52#5","72#20","114#40","42#500"}});
            dictionary.Add(34
            ,new Kejin(){Id=34,Spend=7500000,Mail="感谢支持",Describe="消费的元宝达到了7500000,以下是给您的奖励",Reward= new List<string>(){"53#3","72#20","114#40","42#500"}});
            // From here to the end, each row uses one of just two Reward lists: the one in this
            // row, with the larger counts, or the one in the next row, with the smaller counts.
            // The larger list appears at Ids 35, 40, 45, 50, 55, 60, 65, 66, 71, 76, 81, 86, 91,
            // 96, 97, 102 and 107; every other Id from 36 on uses the smaller one.
            dictionary.Add(35
            ,new Kejin(){Id=35,Spend=7800000,Mail="感谢支持",Describe="消费的元宝达到了7800000,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#2000"}});
            dictionary.Add(36
            ,new Kejin(){Id=36,Spend=8100000,Mail="感谢支持",Describe="消费的元宝达到了8100000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(37
            ,new Kejin(){Id=37,Spend=8400000,Mail="感谢支持",Describe="消费的元宝达到了8400000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(38
            ,new Kejin(){Id=38,Spend=8700000,Mail="感谢支持",Describe="消费的元宝达到了8700000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(39
            ,new Kejin(){Id=39,Spend=9000000,Mail="感谢支持",Describe="消费的元宝达到了9000000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(40
            ,new Kejin(){Id=40,Spend=9300000,Mail="感谢支持",Describe="消费的元宝达到了9300000,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(41
            ,new Kejin(){Id=41,Spend=9600000,Mail="感谢支持",Describe="消费的元宝达到了9600000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(42
            ,new Kejin(){Id=42,Spend=9900000,Mail="感谢支持",Describe="消费的元宝达到了9900000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(43
            ,new Kejin(){Id=43,Spend=10200000,Mail="感谢支持",Describe="消费的元宝达到了10200000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(44
            ,new Kejin(){Id=44,Spend=10500000,Mail="感谢支持",Describe="消费的元宝达到了10500000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(45
            ,new Kejin(){Id=45,Spend=10800000,Mail="感谢支持",Describe="消费的元宝达到了10800000,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(46
            ,new Kejin(){Id=46,Spend=11100000,Mail="感谢支持",Describe="消费的元宝达到了11100000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(47
            ,new Kejin(){Id=47,Spend=11400000,Mail="感谢支持",Describe="消费的元宝达到了11400000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(48
            ,new Kejin(){Id=48,Spend=11700000,Mail="感谢支持",Describe="消费的元宝达到了11700000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(49
            ,new Kejin(){Id=49,Spend=12000000,Mail="感谢支持",Describe="消费的元宝达到了12000000,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            // From this row on, Describe writes the amount with the Chinese unit 万 (ten thousand)
            // in place of all its digits. Worked example: 1230万 = 1230 × 10000 = 12300000, which
            // equals Spend. Up to Id 49 the text uses the full digits instead.
            dictionary.Add(50
            ,new Kejin(){Id=50,Spend=12300000,Mail="感谢支持",Describe="消费的元宝达到了1230万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            // Id 51 starts a second run whose Spend restarts at 4200000, lower than Id 50's
            // 12300000. So Spend does not rise with Id across the whole table, and 4200000 is also
            // the Spend of Id 23. In this run the amount grows by 100000 per row.
            dictionary.Add(51
            ,new Kejin(){Id=51,Spend=4200000,Mail="感谢支持",Describe="消费的元宝达到了420万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(52
            ,new Kejin(){Id=52,Spend=4300000,Mail="感谢支持",Describe="消费的元宝达到了430万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(53
            ,new Kejin(){Id=53,Spend=4400000,Mail="感谢支持",Describe="消费的元宝达到了440万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            // Spend 4500000 matches Id 24 from the first run. Within the second run, Spend for any
            // Id is 4200000 + (Id − 51) × 100000. Worked example: Id 54 gives 4200000 + 3 × 100000
            // = 4500000.
            dictionary.Add(54
            ,new Kejin(){Id=54,Spend=4500000,Mail="感谢支持",Describe="消费的元宝达到了450万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(55
            ,new Kejin(){Id=55,Spend=4600000,Mail="感谢支持",Describe="消费的元宝达到了460万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(56
            ,new Kejin(){Id=56,Spend=4700000,Mail="感谢支持",Describe="消费的元宝达到了470万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(57
            ,new Kejin(){Id=57,Spend=4800000,Mail="感谢支持",Describe="消费的元宝达到了480万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(58
            ,new Kejin(){Id=58,Spend=4900000,Mail="感谢支持",Describe="消费的元宝达到了490万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(59
            ,new Kejin(){Id=59,Spend=5000000,Mail="感谢支持",Describe="消费的元宝达到了500万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(60
            ,new Kejin(){Id=60,Spend=5100000,Mail="感谢支持",Describe="消费的元宝达到了510万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(61
            ,new Kejin(){Id=61,Spend=5200000,Mail="感谢支持",Describe="消费的元宝达到了520万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(62
            ,new Kejin(){Id=62,Spend=5300000,Mail="感谢支持",Describe="消费的元宝达到了530万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(63
            ,new Kejin(){Id=63,Spend=5400000,Mail="感谢支持",Describe="消费的元宝达到了540万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(64
            ,new Kejin(){Id=64,Spend=5500000,Mail="感谢支持",Describe="消费的元宝达到了550万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(65
            ,new Kejin(){Id=65,Spend=5600000,Mail="感谢支持",Describe="消费的元宝达到了560万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            // Ids 65 and 66 both use the larger Reward list, so the spacing of that list breaks
            // here. After this row it again falls every fifth Id (71, 76, 81 and so on) until Ids
            // 96 and 97 repeat it back to back.
            dictionary.Add(66
            ,new Kejin(){Id=66,Spend=5700000,Mail="感谢支持",Describe="消费的元宝达到了570万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(67
            ,new Kejin(){Id=67,Spend=5800000,Mail="感谢支持",Describe="消费的元宝达到了580万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(68
            ,new Kejin(){Id=68,Spend=5900000,Mail="感谢支持",Describe="消费的元宝达到了590万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            // Spend 6000000 is shared with Id 29, and the Describe text shows 600万 = 6000000. Both
            // rows carry the same Mail title but different Reward lists, so they cannot be told
            // apart by amount or title alone.
            dictionary.Add(69
            ,new Kejin(){Id=69,Spend=6000000,Mail="感谢支持",Describe="消费的元宝达到了600万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(70
            ,new Kejin(){Id=70,Spend=6100000,Mail="感谢支持",Describe="消费的元宝达到了610万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(71
            ,new Kejin(){Id=71,Spend=6200000,Mail="感谢支持",Describe="消费的元宝达到了620万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(72
            ,new Kejin(){Id=72,Spend=6300000,Mail="感谢支持",Describe="消费的元宝达到了630万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(73
            ,new Kejin(){Id=73,Spend=6400000,Mail="感谢支持",Describe="消费的元宝达到了640万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(74
            ,new Kejin(){Id=74,Spend=6500000,Mail="感谢支持",Describe="消费的元宝达到了650万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(75
            ,new Kejin(){Id=75,Spend=6600000,Mail="感谢支持",Describe="消费的元宝达到了660万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(76
            ,new Kejin(){Id=76,Spend=6700000,Mail="感谢支持",Describe="消费的元宝达到了670万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(77
            ,new Kejin(){Id=77,Spend=6800000,Mail="感谢支持",Describe="消费的元宝达到了680万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(78
            ,new Kejin(){Id=78,Spend=6900000,Mail="感谢支持",Describe="消费的元宝达到了690万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(79
            ,new Kejin(){Id=79,Spend=7000000,Mail="感谢支持",Describe="消费的元宝达到了700万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(80
            ,new Kejin(){Id=80,Spend=7100000,Mail="感谢支持",Describe="消费的元宝达到了710万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(81
            ,new Kejin(){Id=81,Spend=7200000,Mail="感谢支持",Describe="消费的元宝达到了720万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(82
            ,new Kejin(){Id=82,Spend=7300000,Mail="感谢支持",Describe="消费的元宝达到了730万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(83
            ,new Kejin(){Id=83,Spend=7400000,Mail="感谢支持",Describe="消费的元宝达到了740万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(84
            ,new Kejin(){Id=84,Spend=7500000,Mail="感谢支持",Describe="消费的元宝达到了750万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(85
            ,new Kejin(){Id=85,Spend=7600000,Mail="感谢支持",Describe="消费的元宝达到了760万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(86
            ,new Kejin(){Id=86,Spend=7700000,Mail="感谢支持",Describe="消费的元宝达到了770万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(87
            ,new Kejin(){Id=87,Spend=7800000,Mail="感谢支持",Describe="消费的元宝达到了780万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(88
            ,new Kejin(){Id=88,Spend=7900000,Mail="感谢支持",Describe="消费的元宝达到了790万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(89
            ,new Kejin(){Id=89,Spend=8000000,Mail="感谢支持",Describe="消费的元宝达到了800万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(90
            ,new Kejin(){Id=90,Spend=8100000,Mail="感谢支持",Describe="消费的元宝达到了810万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(91
            ,new Kejin(){Id=91,Spend=8200000,Mail="感谢支持",Describe="消费的元宝达到了820万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(92
            ,new Kejin(){Id=92,Spend=8300000,Mail="感谢支持",Describe="消费的元宝达到了830万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(93
            ,new Kejin(){Id=93,Spend=8400000,Mail="感谢支持",Describe="消费的元宝达到了840万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(94
            ,new Kejin(){Id=94,Spend=8500000,Mail="感谢支持",Describe="消费的元宝达到了850万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(95
            ,new Kejin(){Id=95,Spend=8600000,Mail="感谢支持",Describe="消费的元宝达到了860万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(96
            ,new Kejin(){Id=96,Spend=8700000,Mail="感谢支持",Describe="消费的元宝达到了870万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            // Ids 96 and 97 both use the larger Reward list. After this the larger list falls at
            // 102 and 107 only.
            dictionary.Add(97
            ,new Kejin(){Id=97,Spend=8800000,Mail="感谢支持",Describe="消费的元宝达到了880万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(98
            ,new Kejin(){Id=98,Spend=8900000,Mail="感谢支持",Describe="消费的元宝达到了890万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(99
            ,new Kejin(){Id=99,Spend=9000000,Mail="感谢支持",Describe="消费的元宝达到了900万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(100
            ,new Kejin(){Id=100,Spend=9100000,Mail="感谢支持",Describe="消费的元宝达到了910万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(101
            ,new Kejin(){Id=101,Spend=9200000,Mail="感谢支持",Describe="消费的元宝达到了920万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(102
            ,new Kejin(){Id=102,Spend=9300000,Mail="感谢支持",Describe="消费的元宝达到了930万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(103
            ,new Kejin(){Id=103,Spend=9400000,Mail="感谢支持",Describe="消费的元宝达到了940万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(104
            ,new Kejin(){Id=104,Spend=9500000,Mail="感谢支持",Describe="消费的元宝达到了950万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(105
            ,new Kejin(){Id=105,Spend=9600000,Mail="感谢支持",Describe="消费的元宝达到了960万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(106
            ,new Kejin(){Id=106,Spend=9700000,Mail="感谢支持",Describe="消费的元宝达到了970万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(107
            ,new Kejin(){Id=107,Spend=9800000,Mail="感谢支持",Describe="消费的元宝达到了980万,以下是给您的奖励",Reward= new List<string>(){"431#200","72#100","114#40","42#20000"}});
            dictionary.Add(108
            ,new Kejin(){Id=108,Spend=9900000,Mail="感谢支持",Describe="消费的元宝达到了990万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            dictionary.Add(109
            ,new Kejin(){Id=109,Spend=10000000,Mail="感谢支持",Describe="消费的元宝达到了1000万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            // This is the last row and the 110th Add, which matches the capacity set above. By the
            // second-run formula, 4200000 + 59 × 100000 = 10100000, shown in Describe as 1010万.
            // The highest Spend in the table is still Id 50's 12300000, not this row's.
            dictionary.Add(110
            ,new Kejin(){Id=110,Spend=10100000,Mail="感谢支持",Describe="消费的元宝达到了1010万,以下是给您的奖励",Reward= new List<string>(){"431#50","72#20","114#40","42#5000"}});
            // Registration happens only after all 110 rows have been added. If any Add above
            // throws, this line is never reached and no "Kejin" table is registered. The string
            // "Kejin" is the lookup name, so other code has to use exactly this spelling to find
            // the table.
            classDataMap.Add("Kejin",dictionary);
        }
    }
}
