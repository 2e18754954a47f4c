using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        public static void Sevenday()
        {
            // No reader uses the seven-day rewards, so the table stays empty.
            Dictionary<int, ConfigBase> addTo = new Dictionary<int, ConfigBase>(0);
            classDataMap.Add("Sevenday", addTo);
        }
    }
}
