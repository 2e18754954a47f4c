/*
 * Carries a guild's bulletin text as a single string field, written and read alone; Detect flags
 * an empty bulletin.
 */
using Serializer;

namespace LogicSer {
    public class GuildBulletinNotify : ISerializable {
        public string Bulletin;

        public void Serialize(BinaryWriter writer) {
            writer.WriteString(Bulletin);
        }

        public void Deserialize(BinaryReader reader) {
            Bulletin = reader.ReadString();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Bulletin == string.Empty);
        }
    }
}
