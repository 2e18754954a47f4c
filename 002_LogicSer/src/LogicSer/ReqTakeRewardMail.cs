/*
 * Reward-claim request naming mails by uid; LogicService.TakeMailReward appends the given array to
 * MailUidList. The list is written as strings, and Detect reports a null or empty list as default.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 收取邮件奖励
    /// </summary>
    public class ReqTakeRewardMail : ISerializable
    {
        public List<string> MailUidList = new List<string>();

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStringList(MailUidList);
        }

        public void Deserialize(BinaryReader reader)
        {
            MailUidList = reader.ReadStringList();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(MailUidList == null || MailUidList.Count == 0);
        }
    }
}
