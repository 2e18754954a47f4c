/*
 * Reply holding the full mail list as Mail structs. LogicService.LoadMails replaces
 * ServerData.mailBox with this list and raises NewMail_Received. Detect reports a null or empty
 * list as default.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    public class ResMailList : ISerializable
    {
        public List<Mail> MailList = new List<Mail>();

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStructList(MailList);
        }

        public void Deserialize(BinaryReader reader)
        {
            MailList = reader.ReadStructList<Mail>();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(MailList == null || MailList.Count == 0);
        }
    }
}
