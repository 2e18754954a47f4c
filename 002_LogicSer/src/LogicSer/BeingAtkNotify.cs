/*
 * Tells a role it is being attacked, naming the attacker and giving the attacker's uid, written as
 * a string then a long. Detect flags an empty name or a zero uid, in that order.
 */
using Serializer;

namespace LogicSer {
    public class BeingAtkNotify : ISerializable {
        /// <summary>
        /// 攻击者
        /// </summary>
        public string Attacker;

        /// <summary>
        /// 攻击角色的UID
        /// </summary>
        public long AttackerUid;

        public void Serialize(BinaryWriter writer) {
            writer.WriteString(Attacker);
            writer.WriteInt64(AttackerUid);
        }

        public void Deserialize(BinaryReader reader) {
            Attacker = reader.ReadString();
            AttackerUid = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Attacker == string.Empty);
            writer.Detect(AttackerUid == 0);
        }
    }
}
