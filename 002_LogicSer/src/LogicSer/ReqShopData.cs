/*
 * Requests shop data for one town, identified by an int id that is the only serialized field;
 * Detect flags a zero id as unset.
 */
using Serializer;

namespace LogicSer {
    public class ReqShopData : ISerializable {
        /// <summary>
        /// 请求城里的商店数据
        /// </summary>
        public int TownId;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(TownId);
        }

        public void Deserialize(BinaryReader reader) {
            TownId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(TownId == 0);
        }
    }
}
