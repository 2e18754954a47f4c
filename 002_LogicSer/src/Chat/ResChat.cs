/*
 * Chat message for the serializer. Serialize and Deserialize must keep the same field order:
 * sender name, text, then time. Detect passes, field by field in that order, whether each holds
 * its empty value.
 */
using Serializer;

namespace Chat
{
    /// <summary>
    /// 聊天消息
    /// </summary>
    public class ResChat : ISerializable
    {
        public string SelfName;
        public string Msg;
        public long Time;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteString(SelfName);
            writer.WriteString(Msg);
            writer.WriteInt64(Time);
        }

        public void Deserialize(BinaryReader reader)
        {
            SelfName = reader.ReadString();
            Msg = reader.ReadString();
            Time = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer)
        {
            // Only the empty string counts as empty here; a null name compares as false.
            writer.Detect(SelfName == "");
            writer.Detect(Msg == "");
            writer.Detect(Time == 0);
        }
    }
}
