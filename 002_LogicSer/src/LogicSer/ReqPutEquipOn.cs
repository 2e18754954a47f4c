/*
 * Asks to equip an item, sending its long uid and then an int config id. Deserialize reads them in
 * the same order, and Detect flags zero values.
 */
using Serializer;

namespace LogicSer {
    public class ReqPutEquipOn : ISerializable {
        public long ItemUid;
        public int CnfId;
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt64(ItemUid);
            writer.WriteInt32(CnfId);
        }

        public void Deserialize(BinaryReader reader) {
            ItemUid = reader.ReadInt64();
            CnfId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(ItemUid == 0);
            writer.Detect(CnfId == 0);
        }
    }
}
