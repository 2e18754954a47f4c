/*
 * Asks to strengthen one equipment slot, sent as an EquipIndex enum; Detect treats NoneEquip as
 * the default.
 */
using Serializer;

namespace LogicSer {
    public class ReqStrengthEquipSlot : ISerializable {
        public EquipIndex Index;

        public void Serialize(BinaryWriter writer) {
            writer.WriteEnum(Index);
        }

        public void Deserialize(BinaryReader reader) {
            Index = reader.ReadEnum<EquipIndex>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Index == EquipIndex.NoneEquip);
        }
    }
}
