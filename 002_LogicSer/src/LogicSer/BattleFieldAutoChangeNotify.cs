/*
 * Tells the client about an automatic battlefield map change with two int ids, written and read in
 * the order InstanceUid then MpId.
 */
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 战场自动切图通知
    /// </summary>
    public class BattleFieldAutoChangeNotify : ISerializable {
        public int InstanceUid;
        public int MpId;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(InstanceUid);
            writer.WriteInt32(MpId);
        }

        public void Deserialize(BinaryReader reader) {
            InstanceUid = reader.ReadInt32();
            MpId = reader.ReadInt32();
        }

        /// <summary>
        /// A zero id is flagged as unset, in serialization order.
        /// </summary>
        public void Detect(BinaryWriter writer) {
            writer.Detect(InstanceUid == 0);
            writer.Detect(MpId == 0);
        }
    }
}
