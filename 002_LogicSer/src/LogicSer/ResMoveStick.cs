/*
 * Answers with a single Position, written through WriteStruct and read with ReadStruct<Position>.
 */
using Serializer;

namespace LogicSer
{
    public class ResMoveStick : ISerializable
    {
        public Position NewPosition;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStruct(NewPosition);
        }

        public void Deserialize(BinaryReader reader)
        {
            NewPosition = reader.ReadStruct<Position>();
        }
        /// <summary>
        /// The only flag is whether NewPosition is null; a Position with both values zero still
        /// counts as set.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(NewPosition == null);
        }
    }
}
