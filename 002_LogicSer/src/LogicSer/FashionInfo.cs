/*
 * Stores a fashion entry as an Int32 id, an Int64 end time and a used flag, written, read and
 * flagged for defaults in that order.
 */
using Serializer;

namespace LogicSer
{
    public class FashionInfo : ISerializable
    {
        public int FId;  //时装ID
        public long EndTime;      //结束时间
        public bool Used;        //是否使用
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(FId);
            writer.WriteInt64(EndTime);
            writer.WriteBool(Used);

        }

        public void Deserialize(BinaryReader reader)
        {
            FId = reader.ReadInt32();
            EndTime = reader.ReadInt64();
            Used = reader.ReadBool();
        }
        /// <summary>
        /// A zero EndTime flags as default even when Used is true.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(FId == 0);
            writer.Detect(EndTime == 0);
            writer.Detect(Used == false);
        }
    }
}
