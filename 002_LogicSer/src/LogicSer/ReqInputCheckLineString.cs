/*
 * Sends one line of player input as a single string; Detect flags the line when it equals the
 * empty string.
 */
using Serializer;

namespace LogicSer {
    public class ReqInputCheckLineString : ISerializable {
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
