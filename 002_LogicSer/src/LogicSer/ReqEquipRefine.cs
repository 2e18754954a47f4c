/*
 * Asks to refine the item with the given long uid, the only field in the stream; Detect flags a
 * zero uid as unset.
 */
using Serializer;

namespace LogicSer {
    public class ReqEquipRefine : ISerializable {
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
