/*
 * Holds a map from item uid to a bool flag, written and read as one long-to-bool dictionary;
 * Detect flags it when it is null or empty.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class CombineData:ISerializable {
        public Dictionary<long,bool> ItemUidMap = new();
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt64Bool(ItemUidMap);
        }

        public void Deserialize(BinaryReader reader) {
            ItemUidMap = reader.ReadInt64Bool();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(ItemUidMap == null || ItemUidMap.Count == 0);
        }
    }
}
