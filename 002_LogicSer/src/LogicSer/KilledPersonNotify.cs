/*
 * Sends a dead role's name and an item list, as a string followed by a list of Item structs.
 * Detect flags an empty name and a null or empty list.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class KilledPersonNotify : ISerializable {
        public string DeadRole;
        public List<Item> ItemList = new List<Item>();

        public void Serialize(BinaryWriter writer) {
            writer.WriteString(DeadRole);
            writer.WriteStructList(ItemList);
        }

        public void Deserialize(BinaryReader reader) {
            DeadRole = reader.ReadString();
            ItemList = reader.ReadStructList<Item>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(DeadRole == string.Empty);
            writer.Detect(ItemList == null || ItemList.Count == 0);
        }
    }
}
