using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        public static void Item()
        {
            // Looks is a sprite in the atlas item_p/item. StdMode 0..17 are equipment slots, larger
            // values other items. Drugs: Ac > 0 marks an hp drug and Ac2 > 0 an mp drug, Hp/Mp are the
            // amounts, Shape 2 gives the short cooldown. Equipment: Dc/Dc2 attack, Ac/Ac2 defence.
            Dictionary<int, ConfigBase> addTo = new Dictionary<int, ConfigBase>(11);
            addTo.Add(1, new Item() { Id = 1, Name="金币", StdMode=40, Shape=0, Looks="金币", NeedLevel=0 });
            addTo.Add(2, new Item() { Id = 2, Name="元宝", StdMode=40, Shape=0, Looks="元宝", NeedLevel=0 });
            addTo.Add(3, new Item() { Id = 3, Name="经验", StdMode=40, Shape=0, Looks="经验", NeedLevel=0 });
            addTo.Add(31, new Item() { Id = 31, Name="金创药(小)", StdMode=31, Shape=0, Looks="金创药", Ac=20, Ac2=0, Hp=20, Mp=0, NeedLevel=1 });
            addTo.Add(32, new Item() { Id = 32, Name="魔法药(小)", StdMode=31, Shape=0, Looks="魔法药", Ac=0, Ac2=20, Hp=0, Mp=20, NeedLevel=1 });
            addTo.Add(33, new Item() { Id = 33, Name="强效金创药", StdMode=31, Shape=0, Looks="强效金创药", Ac=50, Ac2=0, Hp=50, Mp=0, NeedLevel=10 });
            addTo.Add(34, new Item() { Id = 34, Name="太阳水", StdMode=31, Shape=2, Looks="太阳水", Ac=30, Ac2=30, Hp=30, Mp=30, NeedLevel=1 });
            addTo.Add(60, new Item() { Id = 60, Name="技能书残页", StdMode=42, Shape=0, Looks="技能书残页", NeedLevel=0 });
            addTo.Add(61, new Item() { Id = 61, Name="技能精华", StdMode=42, Shape=0, Looks="技能精华", NeedLevel=0 });
            addTo.Add(100, new Item() { Id = 100, Name="木剑", StdMode=5, Shape=0, Looks="木剑", Dc=2, Dc2=5, NeedLevel=1 });
            addTo.Add(101, new Item() { Id = 101, Name="布衣(男)", StdMode=10, Shape=0, Looks="布衣男", Ac=2, Ac2=3, Hp=10, NeedLevel=1 });
            classDataMap.Add("Item", addTo);
        }
    }
}
