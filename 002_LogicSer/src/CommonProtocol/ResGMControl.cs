/*
 * Returns the result of a command as an integer command number, a success flag, a message and a
 * byte list, written and read in that order. Detect flags each field in the same order, true where
 * it is zero, false, empty or null.
 */
using System.Collections.Generic;
using Serializer;

namespace CommonProtocol
{
    public class ResGMControl : ISerializable
    {
        public int GmCommand;
        public bool Succeed;
        public string Msg;
        public List<byte> Data = new List<byte>();
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(GmCommand);
            writer.WriteBool(Succeed);
            writer.WriteString(Msg);
            writer.WriteByteList(Data);
        }

        public void Deserialize(BinaryReader reader)
        {
            GmCommand = reader.ReadInt32();
            Succeed = reader.ReadBool();
            Msg = reader.ReadString();
            Data = reader.ReadByteList();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(GmCommand == 0);
            // A false Succeed counts as the default, so a failed result raises this flag.
            writer.Detect(Succeed == false);
            writer.Detect(Msg == "");
            writer.Detect(Data == null || Data.Count == 0);
        }
    }
}
