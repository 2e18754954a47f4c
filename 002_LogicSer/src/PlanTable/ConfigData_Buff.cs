using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        public static void Buff()
        {
            // effectId names the atlas skill_p/<effectId> that plays on the role while the buff lasts.
            Dictionary<int, ConfigBase> addTo = new Dictionary<int, ConfigBase>(2);
            addTo.Add(1, new Buff() { Id = 1, Name="中毒", effectId="毒" });
            addTo.Add(2, new Buff() { Id = 2, Name="魔法盾", effectId="魔法盾" });
            classDataMap.Add("Buff", addTo);
        }
    }
}
