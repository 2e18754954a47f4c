/*
 * Server push carrying one new mail as a nested Mail struct. LogicService adds it to
 * ServerData.mailBox and raises NewMail_Received. Detect reports only whether the mail is null.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 新邮件通知
    /// </summary>
    public class NewMailNotify : ISerializable
    {
        public Mail NewMail;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStruct(NewMail);
        }

        public void Deserialize(BinaryReader reader)
        {
            NewMail = reader.ReadStruct<Mail>();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(NewMail == null);
        }
    }
}
