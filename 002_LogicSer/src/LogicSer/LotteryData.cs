/*
 * Counts lottery draws as four Int32 values, gold single, gold ten, diamond single and diamond
 * ten, kept in that order by all three methods.
 */
using Serializer;

namespace LogicSer
{
    public class LotteryData : ISerializable
    {
        public int GoldSingleTimes;
        public int GoldTenTimes;
        public int DiamondSingleTimes;
        public int DiamondTenTimes;

        /// <summary>
        /// Position in the stream is the only field marker, so Deserialize must mirror this order.
        /// </summary>
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(GoldSingleTimes);
            writer.WriteInt32(GoldTenTimes);
            writer.WriteInt32(DiamondSingleTimes);
            writer.WriteInt32(DiamondTenTimes);
        }

        public void Deserialize(BinaryReader reader)
        {
            GoldSingleTimes = reader.ReadInt32();
            GoldTenTimes = reader.ReadInt32();
            DiamondSingleTimes = reader.ReadInt32();
            DiamondTenTimes = reader.ReadInt32();
        }

        /// <summary>
        /// Example: GoldSingleTimes 3 with the rest 0 gives flags false, true, true, true.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(GoldSingleTimes == 0);
            writer.Detect(GoldTenTimes == 0);
            writer.Detect(DiamondSingleTimes == 0);
            writer.Detect(DiamondTenTimes == 0);
        }
    }
}
