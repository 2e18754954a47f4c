/*
 * Rename request holding only the new name, written as one string. Detect reports whether the name
 * is the empty string, which a null name is not.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 改名
    /// </summary>
    public class ReqAlterName : ISerializable
    {
        public string Name;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteString(Name);
        }

        public void Deserialize(BinaryReader reader)
        {
            Name = reader.ReadString();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Name == "");
        }
    }
}
