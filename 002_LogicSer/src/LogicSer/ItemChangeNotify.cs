/*
 * Reports changed items as a list of Item structs plus a Show flag, written and read in that
 * order.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class ItemChangeNotify : ISerializable {
        public List<Item> List = new List<Item>();

        public bool Show;

        public void Serialize(BinaryWriter writer) {
            writer.WriteStructList(List);
            writer.WriteBool(Show);
        }

        public void Deserialize(BinaryReader reader) {
            List = reader.ReadStructList<Item>();
            Show = reader.ReadBool();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(List == null || List.Count == 0);
            // Show false is the default that Detect reports.
            writer.Detect(Show == false);
        }
    }
}
