/*
 * Holds one achievement config row; Clone uses MemberwiseClone, a shallow copy, so the copy shares
 * the RewardItem and RewardAttribute lists with the original and editing either list changes both.
 */
using System;
using System.Collections.Generic;

namespace PlanTable
{
    /// <summary>
    /// 成就
    /// </summary>
    [Serializable]
    public class Achieve : ConfigBase{
        public int Group;/*组（成就组）*/
        public string Type;/*类型（任务类型）*/
		public int NeedLevel;/*需要等级限制（任务等级需求）*/
        public long Count;/*完成需要的数量（完成数目）*/
        public string AchieveName;/*成就名称*/
        public string AchieveDesc;/*成就描述（成就说明）*/
		public string CompleteDesc;/*完成描述（完成条件）*/
        public List<string> RewardItem;/*成就奖励1（完成奖励物品和数量）*/
        public List<string> RewardAttribute;/*成就奖励2（完成奖励属性和数目）*/
        public string AchieveIcon;/*图标（成就图标）*/

        public Achieve Clone()
        {
            return this.MemberwiseClone() as Achieve;
        }
    }
}
