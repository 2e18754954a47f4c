/*
 * Three integers, Id, DmgPer and Long, are written and read in that order, with Detect flagging
 * each zero in the same order.
 */
using Serializer;

namespace LogicSer
{
    public class Buff : ISerializable
    {
        public int Id;
        public int DmgPer;
        /// <summary>
        /// Despite the name this is an Int32, written with WriteInt32.
        /// </summary>
        public int Long;
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(Id);
            writer.WriteInt32(DmgPer);
            writer.WriteInt32(Long);
        }

        public void Deserialize(BinaryReader reader)
        {
            Id = reader.ReadInt32();
            DmgPer = reader.ReadInt32();
            Long = reader.ReadInt32();
        }
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Id == 0);
            writer.Detect(DmgPer == 0);
            writer.Detect(Long == 0);
        }
    }
}
