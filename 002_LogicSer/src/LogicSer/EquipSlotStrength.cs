/*
 * Records a strength level for one EquipIndex slot, writing the enum first and the Int32 level
 * second, and reading them back in the same order.
 */
using Serializer;

namespace LogicSer
{
    public class EquipSlotStrength : ISerializable
    {
        public EquipIndex Index;
        public int StrengthLevel;
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteEnum(Index);
            writer.WriteInt32(StrengthLevel);
        }

        public void Deserialize(BinaryReader reader)
        {
            Index = reader.ReadEnum<EquipIndex>();
            StrengthLevel = reader.ReadInt32();
        }
        public void Detect(BinaryWriter writer)
        {
            // NoneEquip counts as the default index, matching Equip.Detect.
            writer.Detect(Index == EquipIndex.NoneEquip);
            writer.Detect(StrengthLevel == 0);
        }
    }
}
