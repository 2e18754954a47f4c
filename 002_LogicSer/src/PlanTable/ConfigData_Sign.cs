using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        public static void Sign()
        {
            // No reader uses the sign-in rewards, so the table stays empty.
            Dictionary<int, ConfigBase> addTo = new Dictionary<int, ConfigBase>(0);
            classDataMap.Add("Sign", addTo);
        }
    }
}
