/*
 * Request to enter an instance map, carrying one config map id as a 32-bit int. Detect reports
 * whether that id is 0, the int default.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 进入副本地图
    /// </summary>
    public class ReqGameInstanceEnterMap : ISerializable
    {
        public int CnfMapId;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(CnfMapId);
        }

        public void Deserialize(BinaryReader reader)
        {
            CnfMapId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(CnfMapId == 0);
        }
    }
}
