/*
 * Refreshes a world-battle point total held in one int field; zero is the value Detect reports as
 * unset.
 */
using Serializer;

namespace LogicSer {
    public class WorldBattlePointFlashNotify : ISerializable {
        public int Point;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(Point);
        }

        public void Deserialize(BinaryReader reader) {
            Point = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Point == 0);
        }
    }
}
