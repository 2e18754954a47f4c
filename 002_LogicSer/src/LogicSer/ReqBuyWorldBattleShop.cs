/*
 * Asks to buy the shop entry given by one int config id, written and read alone; Detect flags a
 * zero id.
 */
using Serializer;

namespace LogicSer {
    public class ReqBuyWorldBattleShop : ISerializable {
        /// <summary>
        /// 无极战场商店配置表ID
        /// </summary>
        public int CnfId;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(CnfId);
        }

        public void Deserialize(BinaryReader reader) {
            CnfId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(CnfId == 0);
        }
    }
}
