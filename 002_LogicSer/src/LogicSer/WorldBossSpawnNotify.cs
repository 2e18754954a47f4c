/*
 * Announces a world boss spawn by the id of the map it appeared on, one int; Detect flags a zero
 * map id.
 */
using Serializer;

namespace LogicSer {
    public class WorldBossSpawnNotify : ISerializable {
        public int MapId;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(MapId);
        }

        public void Deserialize(BinaryReader reader) {
            MapId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(MapId == 0);
        }
    }
}
