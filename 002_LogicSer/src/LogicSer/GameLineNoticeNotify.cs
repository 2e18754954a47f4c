/*
 * Delivers one notice as a single string, the only field written and read; Detect flags it when it
 * is empty.
 */
using Serializer;

namespace LogicSer {
    public class GameLineNoticeNotify : ISerializable {
        public string Msg;

        public void Serialize(BinaryWriter writer) {
            writer.WriteString(Msg);
        }

        public void Deserialize(BinaryReader reader) {
            Msg = reader.ReadString();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Msg == string.Empty);
        }
    }
}
