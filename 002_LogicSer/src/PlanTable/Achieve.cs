using System;
using Fibers;
using System.Collections.Generic;

namespace PlanTable
{
    [Serializable]
    public class Achieve : ConfigBase{
        public int Group;/*组*/
        public string Type;/*类型*/
		public int NeedLevel;/*需要等级限制*/
        public long Count;/*完成需要的数量*/
        public string AchieveName;/*成就名称*/
        public string AchieveDesc;/*成就描述*/
		public string CompleteDesc;/*完成描述*/
        public List<string> RewardItem;/*成就奖励1*/
        public List<string> RewardAttribute;/*成就奖励2*/
        public string AchieveIcon;/*图标*/

        public Achieve Clone()
        {
            return this.MemberwiseClone() as Achieve;
        }
    }
}
