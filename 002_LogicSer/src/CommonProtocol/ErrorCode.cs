/*
 * Carries an error record of two integer codes, an Info string and an integer Level. Serialize and
 * Deserialize visit the fields in one fixed order, and Detect reports one flag per field in that
 * same order, true where the value is zero or the empty string.
 */
using Serializer;

namespace CommonProtocol
{
    public class ErrorCode : ISerializable
    {
        public int RpcCode;
        public int Code;
        public string Info;
        public int Level;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(RpcCode);
            writer.WriteInt32(Code);
            writer.WriteString(Info);
            writer.WriteInt32(Level);
        }

        /// <summary>
        /// Reads positionally in the order Serialize writes, RpcCode, Code, Info, Level, so a
        /// change to either method's order misreads every later field.
        /// </summary>
        public void Deserialize(BinaryReader reader)
        {
            RpcCode = reader.ReadInt32();
            Code = reader.ReadInt32();
            Info = reader.ReadString();
            Level = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(RpcCode == 0);
            writer.Detect(Code == 0);
            writer.Detect(Info == "");
            writer.Detect(Level == 0);
        }
    }
}
