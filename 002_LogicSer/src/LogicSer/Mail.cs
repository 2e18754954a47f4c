/*
 * One mail as sent by the server. It holds an id, title, body, expiry, read and reward-taken
 * flags, and an attachment list, serialized in that fixed order with the attachments written as a
 * list of Item structs. Detect reports each field's default state in the same order and treats a
 * null or empty attachment list alike.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 邮件
    /// </summary>
    public class Mail : ISerializable
    {
        public string MailId;
        public string Title;
        public string Content;
        public long EndTime; //过期时间(unix 秒)
        public bool Read;
        public bool TakeReward;
        /// <summary>
        /// Starts as an empty list, but Deserialize replaces it with whatever ReadStructList
        /// returns.
        /// </summary>
        public List<Item> ItemList = new List<Item>(); //附件

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteString(MailId);
            writer.WriteString(Title);
            writer.WriteString(Content);
            writer.WriteInt64(EndTime);
            writer.WriteBool(Read);
            writer.WriteBool(TakeReward);
            writer.WriteStructList(ItemList);
        }

        public void Deserialize(BinaryReader reader)
        {
            MailId = reader.ReadString();
            Title = reader.ReadString();
            Content = reader.ReadString();
            EndTime = reader.ReadInt64();
            Read = reader.ReadBool();
            TakeReward = reader.ReadBool();
            ItemList = reader.ReadStructList<Item>();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(MailId == "");
            writer.Detect(Title == "");
            writer.Detect(Content == "");
            writer.Detect(EndTime == 0);
            writer.Detect(Read == false);
            writer.Detect(TakeReward == false);
            writer.Detect(ItemList == null || ItemList.Count == 0);
        }
    }
}
