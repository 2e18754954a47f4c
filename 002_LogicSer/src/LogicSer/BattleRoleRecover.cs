/*
 * Holds one role's health and mana state: the uid, then max and current HP, then max and current
 * MP, written as one long and four ints. RecoverNotify sends a list of these.
 */
using Serializer;

namespace LogicSer {
    public class BattleRoleRecover : ISerializable {
        /// <summary>
        /// 玩家Uid
        /// </summary>
        public long Uid;

        /// <summary>
        /// 最大血量
        /// </summary>
        public int Hp;

        /// <summary>
        /// 当前血量
        /// </summary>
        public int CurHp;

        /// <summary>
        /// 最大蓝量
        /// </summary>
        public int Mp;

        /// <summary>
        /// 当前蓝量
        /// </summary>
        public int CurMp;

        /// <summary>
        /// The field order here is the wire layout: Uid, Hp, CurHp, Mp, CurMp. All four values are
        /// ints, so swapping Hp and CurHp on only one side would exchange max and current HP
        /// without any read error.
        /// </summary>
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt64(Uid);
            writer.WriteInt32(Hp);
            writer.WriteInt32(CurHp);
            writer.WriteInt32(Mp);
            writer.WriteInt32(CurMp);
        }

        public void Deserialize(BinaryReader reader) {
            Uid = reader.ReadInt64();
            Hp = reader.ReadInt32();
            CurHp = reader.ReadInt32();
            Mp = reader.ReadInt32();
            CurMp = reader.ReadInt32();
        }

        /// <summary>
        /// A zero in any field is reported as the unset value, and that includes a role whose
        /// current HP is zero.
        /// </summary>
        public void Detect(BinaryWriter writer) {
            writer.Detect(Uid == 0);
            writer.Detect(Hp == 0);
            writer.Detect(CurHp == 0);
            writer.Detect(Mp == 0);
            writer.Detect(CurMp == 0);
        }
    }
}
