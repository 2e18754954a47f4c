/*
 * Sent to a role that was killed, listing the equipment it dropped, the killer's name and the
 * items it dropped. Serialize writes the equipment list, the killer string and the item list in
 * that order, and Deserialize reads them back the same way.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class BeingKilledNotify : ISerializable {
        /// <summary>
        /// 掉落的装备列表
        /// </summary>
        public List<Equip> List = new List<Equip>();

        /// <summary>
        /// 杀死自己的人
        /// </summary>
        public string Killer;

        /// <summary>
        /// 掉落的物品列表
        /// </summary>
        public List<Item> ItemList = new List<Item>();

        public void Serialize(BinaryWriter writer) {
            writer.WriteStructList(List);
            writer.WriteString(Killer);
            writer.WriteStructList(ItemList);
        }

        public void Deserialize(BinaryReader reader) {
            List = reader.ReadStructList<Equip>();
            Killer = reader.ReadString();
            ItemList = reader.ReadStructList<Item>();
        }

        /// <summary>
        /// Each list counts as unset when it is null or empty, and the name counts as unset when it
        /// equals the empty string.
        /// </summary>
        public void Detect(BinaryWriter writer) {
            writer.Detect(List == null || List.Count == 0);
            writer.Detect(Killer == string.Empty);
            writer.Detect(ItemList == null || ItemList.Count == 0);
        }
    }
}
