/*
 * Sends a list of item uids as a long list; Detect flags the list when it is null or empty.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class ReqTakePartEquipRefine : ISerializable {
        public List<long> ItemUid = new List<long>();

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt64List(ItemUid);
        }

        public void Deserialize(BinaryReader reader) {
            ItemUid = reader.ReadInt64List();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(ItemUid == null || ItemUid.Count == 0);
        }
    }
}
