/*
 * Tells a role it has entered a guild, sending the guild name and then its int id. Deserialize
 * must read the string before the int, and Detect flags an empty name or a zero id.
 */
using Serializer;

namespace LogicSer {
    public class GuildEnterNotify : ISerializable {
        /// <summary>
        /// 公会名字
        /// </summary>
        public string GuildName;

        /// <summary>
        /// 公会id
        /// </summary>
        public int GuildId;

        public void Serialize(BinaryWriter writer) {
            writer.WriteString(GuildName);
            writer.WriteInt32(GuildId);
        }

        public void Deserialize(BinaryReader reader) {
            GuildName = reader.ReadString();
            GuildId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(GuildName == string.Empty);
            writer.Detect(GuildId == 0);
        }
    }
}
