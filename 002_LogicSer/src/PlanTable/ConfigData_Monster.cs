using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        public static void Monster()
        {
            // MonLevel picks the name colour (0 normal, 1 special, 2 elite, 3 boss, 4 world boss).
            // Image is a frame in the atlas common_p/role; the sounds are under sound_p/mon/.
            Dictionary<int, ConfigBase> addTo = new Dictionary<int, ConfigBase>(5);
            addTo.Add(1, new Monster() { Id = 1, Name="鸡", MonLevel=0, Image="鸡", MoSound="怪物出现", AtkSound="怪物攻击", DcSound="怪物受击" });
            addTo.Add(2, new Monster() { Id = 2, Name="鹿1", MonLevel=1, Image="鹿", MoSound="怪物出现", AtkSound="怪物攻击", DcSound="怪物受击" });
            addTo.Add(3, new Monster() { Id = 3, Name="半兽人2", MonLevel=2, Image="半兽人", MoSound="怪物出现", AtkSound="怪物攻击", DcSound="怪物受击" });
            addTo.Add(4, new Monster() { Id = 4, Name="骷髅精灵", MonLevel=3, Image="骷髅精灵", MoSound="怪物出现", AtkSound="怪物攻击", DcSound="怪物受击" });
            addTo.Add(5, new Monster() { Id = 5, Name="白野猪", MonLevel=4, Image="白野猪", MoSound="怪物出现", AtkSound="怪物攻击", DcSound="怪物受击" });
            classDataMap.Add("Monster", addTo);
        }
    }
}
