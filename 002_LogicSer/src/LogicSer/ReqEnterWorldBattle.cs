/*
 * A bare request with no fields; all three methods are empty, so nothing is written to or read
 * from the stream.
 */
using Serializer;

namespace LogicSer {
    /// <summary>
    ///  申请进入无极战场
    /// </summary>
    public class ReqEnterWorldBattle : ISerializable {
        public void Serialize(BinaryWriter writer) {
            
        }

        public void Deserialize(BinaryReader reader) {
            
        }

        public void Detect(BinaryWriter writer) {
            
        }
    }
}
