/*
 * Keeps one shared ConfigData object and, once, points classDataMap at ConfigManager's map before
 * making a fixed series of static calls.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PlanTable{
    partial class ConfigData
    {
        private static ConfigData instance;
     
        /// <summary>
        /// Two-level lookup, string then int, to ConfigBase; shares its reference with
        /// ConfigManager.classDataMap.
        /// </summary>
        public static Dictionary<string, Dictionary<int, ConfigBase>> classDataMap;

        public static ConfigData GetInstance(){
            if(instance == null){
                instance = new ConfigData();
            }
            return instance;
        }
        /// <summary>
        /// Runs once, before any static member is first used, so classDataMap is set before these
        /// calls.
        /// </summary>
        static ConfigData(){
            classDataMap = ConfigManager.classDataMap;
            GroceryStore();
            Exterior();
            Instance();
            SystemUnlock();
            Kejin();
            Sign();
            Sevenday();
            EquipSlotStrength();
            Global();
            Task();
            Question();
            Synthesis();
            LvCnf();
            Achieve();
            Buff();
            Lottery();
            Monster();
            EquipShow();
            GameTown();
            TujianShow();
            Magic();
            Item();
        }

    }
}
