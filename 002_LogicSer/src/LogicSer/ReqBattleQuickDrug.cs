/*
 * Asks to use the quick-slot drug identified by a long item uid, the only field in the stream;
 * Detect flags a zero uid.
 */
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 使用快捷栏药品
    /// </summary>
    public class ReqBattleQuickDrug : ISerializable {
        public long ItemUid;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt64(ItemUid);
        }

        public void Deserialize(BinaryReader reader) {
            ItemUid = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(ItemUid == 0);
        }
    }
}
