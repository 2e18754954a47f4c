/*
 * Sale item record with no fields, so serializing it writes nothing and reading it consumes
 * nothing.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 交易行出售的物品
    /// </summary>
    public class SellBean : ISerializable
    {
        public void Serialize(BinaryWriter writer)
        {
        }

        public void Deserialize(BinaryReader reader)
        {
        }

        public void Detect(BinaryWriter writer)
        {
        }
    }
}
