/*
 * Carries the notice text as its only field, written and read as one string; Detect flags an empty
 * line.
 */
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 通知本线的玩家有一条公告消息
    /// </summary>
    public class ReqSendGameLineNotice : ISerializable {
        public string Line;

        public void Serialize(BinaryWriter writer) {
            writer.WriteString(Line);
        }

        public void Deserialize(BinaryReader reader) {
            Line = reader.ReadString();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Line == string.Empty);
        }
    }
}
