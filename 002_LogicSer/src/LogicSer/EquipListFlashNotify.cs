/*
 * Refreshes the equipment list by sending the whole list of Equip structs; Detect flags a null or
 * empty list.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class EquipListFlashNotify : ISerializable {
        public List<Equip> List = new List<Equip>();

        public void Serialize(BinaryWriter writer) {
            writer.WriteStructList(List);
        }

        public void Deserialize(BinaryReader reader) {
            List = reader.ReadStructList<Equip>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(List == null || List.Count == 0);
        }
    }
}
