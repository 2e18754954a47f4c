/*
 * Announces a red packet: its uid, the sender's role name, a message and a count, written as a
 * long, a string, a string and an int.
 */
using Serializer;

namespace LogicSer {
    public class HongBaoNotify : ISerializable {
        public long Uid;
        public string SendRoleName;
        public string Msg;
        public int Count;

        /// <summary>
        /// The two strings sit side by side, so swapping SendRoleName and Msg on one side only
        /// would exchange their values without any read error.
        /// </summary>
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt64(Uid);
            writer.WriteString(SendRoleName);
            writer.WriteString(Msg);
            writer.WriteInt32(Count);
        }

        public void Deserialize(BinaryReader reader) {
            Uid = reader.ReadInt64();
            SendRoleName = reader.ReadString();
            Msg = reader.ReadString();
            Count = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Uid == 0);
            writer.Detect(SendRoleName == string.Empty);
            writer.Detect(Msg == string.Empty);
            writer.Detect(Count == 0);
        }
    }
}
