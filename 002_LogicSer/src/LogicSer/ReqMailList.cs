/*
 * Mail list request with no fields; LogicService.LoadMails sends it and takes a ResMailList as the
 * reply.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 查看邮件
    /// </summary>
    public class ReqMailList : ISerializable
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
