/*
 * Wraps a list of Item records, written with WriteStructList and read back as the new list that
 * ReadStructList<Item> returns.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    public class Package : ISerializable
    {
        public List<Item> Items = new List<Item>();
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStructList(Items);
        }

        public void Deserialize(BinaryReader reader)
        {
            Items = reader.ReadStructList<Item>();
        }
        public void Detect(BinaryWriter writer)
        {
            // Null and empty count alike.
            writer.Detect(Items == null || Items.Count == 0);
        }
    }
}
