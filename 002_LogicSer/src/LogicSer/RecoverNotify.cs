/*
 * Batches BattleRoleRecover entries into one message so that several roles' HP and MP updates
 * travel together; Detect flags a null or empty batch.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class RecoverNotify : ISerializable {
        public List<BattleRoleRecover> MsgList = new List<BattleRoleRecover>();

        public void Serialize(BinaryWriter writer) {
            writer.WriteStructList(MsgList);
        }

        public void Deserialize(BinaryReader reader) {
            MsgList = reader.ReadStructList<BattleRoleRecover>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(MsgList == null || MsgList.Count == 0);
        }
    }
}
