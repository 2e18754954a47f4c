using System.IO;

namespace Serializer
{
    public interface ISerializable
    {
        /// <summary>
        /// 打包数据时使用的接口
        /// </summary>
        void Serialize(BinaryWriter writer);

        /// <summary>
        /// 解包数据使用的接口
        /// </summary>
        void Deserialize(BinaryReader reader);

        /// <summary>
        /// 打包一个结构需要的长度(包括内部结构的总长度,很重要)
        /// </summary>
        void Detect(BinaryWriter writer);
    }
}
