/*
 * Reports a top-up or purchase: the currency spent, the payment type, the config entry, and the
 * items granted.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class ChargeNotify : ISerializable {
        /// <summary>
        /// 消耗的货币数量
        /// </summary>
        public int Count;

        /// <summary>
        /// 消耗的类型
        /// </summary>
        public GameBuyType BuyType;

        /// <summary>
        /// 从这充值的
        /// </summary>
        public int CnfId;

        /// <summary>
        /// 充值获得的物品
        /// </summary>
        public List<Item> Item = new();

        /// <summary>
        /// The wire order is Count, Item, BuyType, CnfId, which differs from the declaration order.
        /// Deserialize and Detect follow this wire order, so any new field must go in the same
        /// place in all three methods.
        /// </summary>
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(Count);
            writer.WriteStructList(Item);
            writer.WriteEnum(BuyType);
            writer.WriteInt32(CnfId);
        }

        public void Deserialize(BinaryReader reader) {
            Count = reader.ReadInt32();
            Item = reader.ReadStructList<Item>();
            BuyType = reader.ReadEnum<GameBuyType>();
            CnfId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Count == 0);
            writer.Detect(Item == null || Item.Count == 0);
            // GoldDiamond is the enum value Detect treats as the default for BuyType.
            writer.Detect(BuyType == GameBuyType.GoldDiamond);
            writer.Detect(CnfId == 0);
        }
    }
}
