/*
 * Defines a command message made of an integer command and a list of Object records, and the
 * Object record itself with two integers and a string. Each type writes, reads and flags its
 * fields in one shared order.
 */
using System.Collections.Generic;
using Serializer;

namespace CommonProtocol
{
    public class GMControl : ISerializable
    {
        public int GmCommand;
        /// <summary>
        /// Starts as an empty list; Deserialize replaces it with the list the reader returns
        /// instead of filling this one.
        /// </summary>
        public List<Object> Value = new List<Object>();
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(GmCommand);
            writer.WriteStructList(Value);
        }

        public void Deserialize(BinaryReader reader)
        {
            GmCommand = reader.ReadInt32();
            Value = reader.ReadStructList<Object>();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(GmCommand == 0);
            // True for both a null and an empty list, so the two cases look the same here.
            writer.Detect(Value == null || Value.Count == 0);
        }
    }

    /// <summary>
    /// Inside CommonProtocol the simple name Object resolves to this class, not System.Object, so
    /// code here that needs the base type must use the object keyword.
    /// </summary>
    public class Object: ISerializable
    {
        public int Id;
        public int Count;
        public string Value;
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(Id);
            writer.WriteInt32(Count);
            writer.WriteString(Value);
        }

        public void Deserialize(BinaryReader reader)
        {
            Id = reader.ReadInt32();
            Count = reader.ReadInt32();
            Value = reader.ReadString();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Id == 0);
            writer.Detect(Count == 0);
            writer.Detect(Value == "");
        }
    }
}
