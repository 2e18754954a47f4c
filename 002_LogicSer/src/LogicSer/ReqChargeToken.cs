/*
 * Requests a top-up with a payment type and a config id, written as an enum and then an int.
 * Deserialize reads them in that order, and Detect treats GoldDiamond and zero as the defaults, as
 * ChargeNotify does.
 */
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 充值令牌
    /// </summary>
    public class ReqChargeToken : ISerializable {
        /// <summary>
        /// 消耗的类型
        /// </summary>
        public GameBuyType BuyType;

        /// <summary>
        /// 充值的ID
        /// </summary>
        public int CnfId;

        public void Serialize(BinaryWriter writer) {
            writer.WriteEnum(BuyType);
            writer.WriteInt32(CnfId);
        }

        public void Deserialize(BinaryReader reader) {
            BuyType = reader.ReadEnum<GameBuyType>();
            CnfId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(BuyType == GameBuyType.GoldDiamond);
            writer.Detect(CnfId == 0);
        }
    }
}
