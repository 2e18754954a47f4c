/*
 * Enter-game request with no fields, so nothing is written or read. The message id it is sent
 * under is all it carries.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 进入游戏, 回复为 AccountInfo
    /// </summary>
    public class ReqEnterGame : ISerializable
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
