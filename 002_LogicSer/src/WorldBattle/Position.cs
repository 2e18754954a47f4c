/*
 * Grid coordinate serialized as two Int32 values, X then Y. Detect passes each field's is-zero
 * flag to the writer.
 */
using Serializer;

namespace WorldBattle
{
    public class Position : ISerializable
    {
        public int X;
        public int Y;

        public void Serialize(BinaryWriter writer)
        {
            // The write order must match the read order in Deserialize.
            writer.WriteInt32(X);
            writer.WriteInt32(Y);
        }

        public void Deserialize(BinaryReader reader)
        {
            X = reader.ReadInt32();
            Y = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(X == 0);
            writer.Detect(Y == 0);
        }
    }
}
