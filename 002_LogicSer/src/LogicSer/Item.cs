/*
 * Describes one item record: a ChangeType, a 64-bit UUID and count, Int32 ItemId, Star and
 * StrengthLevel, an Attribute block and an EquipType. Package, Equip and BattleRoleDead all carry
 * Item records, so this field order is shared by every message that holds items.
 */
using Serializer;

namespace LogicSer
{
    public class Item : ISerializable
    {
        public ChangeType ChangeType;
        public long ItemUUID;
        public long Count;
        public int ItemId;
        public int Star;
        /// <summary>
        /// Starts null; Detect flags only a null reference, not an all-zero Attribute.
        /// </summary>
        public Attribute AttributeSuper;
        public int StrengthLevel;
        public EquipType ItemType;
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteEnum(ChangeType);
            writer.WriteInt64(ItemUUID);
            writer.WriteInt64(Count);
            writer.WriteInt32(ItemId);
            writer.WriteInt32(Star);
            writer.WriteStruct(AttributeSuper);
            writer.WriteInt32(StrengthLevel);
            writer.WriteEnum(ItemType);
        }

        public void Deserialize(BinaryReader reader)
        {
            ChangeType = reader.ReadEnum<ChangeType>();
            ItemUUID = reader.ReadInt64();
            Count = reader.ReadInt64();
            ItemId = reader.ReadInt32();
            Star = reader.ReadInt32();
            AttributeSuper = reader.ReadStruct<Attribute>();
            StrengthLevel = reader.ReadInt32();
            ItemType = reader.ReadEnum<EquipType>();
        }
        /// <summary>
        /// The enum defaults are specific members, ChangeType.Add and EquipType.ItemTypeCLOTHWOMAN,
        /// so an item of that type reports ItemType as default.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(ChangeType == ChangeType.Add);
            writer.Detect(ItemUUID == 0);
            writer.Detect(Count == 0);
            writer.Detect(ItemId == 0);
            writer.Detect(Star == 0);
            writer.Detect(AttributeSuper == null);
            writer.Detect(StrengthLevel == 0);
            writer.Detect(ItemType == EquipType.ItemTypeCLOTHWOMAN);
        }
    }
}
