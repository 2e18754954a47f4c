/*
 * Claims an achievement reward by one int id, GId, written and read alone; Detect flags a zero id.
 */
using Serializer;

namespace LogicSer {
    public class ReqTakeAchievementReward:ISerializable {
        public int GId;
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(GId);
        }
        
        public void Deserialize(BinaryReader reader) {
            GId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(GId == 0);
        }
    }
}
