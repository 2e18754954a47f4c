/*
 * Delete request carrying the uids of the mails to remove as a string list;
 * LogicService.DeleteMail fills it from an array. Detect treats a null list and an empty list the
 * same.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 删除邮件
    /// </summary>
    public class ReqDeleteMail : ISerializable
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
