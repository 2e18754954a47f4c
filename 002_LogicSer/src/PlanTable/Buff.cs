/*
 * Holds one buff config row; Clone is a shallow MemberwiseClone, so value fields are copied while
 * the AttributeInfo list is shared by original and copy.
 */
using System.Collections.Generic;
using System;

namespace PlanTable
{
    [Serializable]
    public class Buff : ConfigBase
    {
        public string Name;
        public int CanDura;
        /// <summary>
        /// 拥有此BUFF时动画ID
        /// </summary>
        public string effectId;
        public int DamgePercent;
        public int DmgValue;
        public int UseMp;
        public int HPrecovery;
        public List<string> AttributeInfo;
        public bool StopMove;
        public int Group;

        public Buff Clone()
        {
            return this.MemberwiseClone() as Buff;
        }
    }
}
