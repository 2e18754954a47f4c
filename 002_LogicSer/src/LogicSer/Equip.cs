/*
 * Pairs an Item with an EquipIndex slot; the item record goes first through WriteStruct, then the
 * index as an enum.
 */
using Serializer;

namespace LogicSer
{
    public class Equip : ISerializable
    {
        public Item Item;
        public EquipIndex Index;
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStruct(Item);
            writer.WriteEnum(Index);
        }

        public void Deserialize(BinaryReader reader)
        {
            Item = reader.ReadStruct<Item>();
            Index = reader.ReadEnum<EquipIndex>();
        }
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Item == null);
            // NoneEquip is this flag's default, so an unset slot flags true.
            writer.Detect(Index == EquipIndex.NoneEquip);
        }
    }
}
