/*
 * Read request naming mails by uid; LogicService.ReadMail appends the given array to MailUidList.
 * Detect reports a null list and an empty list alike as default.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 阅读邮件
    /// </summary>
    public class ReqReadMail : ISerializable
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
