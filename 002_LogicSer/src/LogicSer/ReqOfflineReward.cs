/*
 * A request with no fields; every method is empty, so no bytes are exchanged.
 */
using Serializer;

namespace LogicSer {
    public class ReqOfflineReward : ISerializable {
        public void Serialize(BinaryWriter writer) {
        }

        public void Deserialize(BinaryReader reader) {
        }

        public void Detect(BinaryWriter writer) {
        }
    }
}
