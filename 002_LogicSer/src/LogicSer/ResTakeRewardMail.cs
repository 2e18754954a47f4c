/*
 * Answers a mail reward claim with two string lists: mail uids first, then a timeout list. The
 * fields are declared after the methods, but Serialize, Deserialize and Detect all use the order
 * MailUidList then TimeOutList.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class ResTakeRewardMail : ISerializable {
        public void Serialize(BinaryWriter writer) {
            writer.WriteStringList(MailUidList);
            writer.WriteStringList(TimeOutList);
        }

        public void Deserialize(BinaryReader reader) {
            MailUidList = reader.ReadStringList();
            TimeOutList = reader.ReadStringList();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(MailUidList == null || MailUidList.Count == 0);
            writer.Detect(TimeOutList == null || TimeOutList.Count == 0);
        }

        public List<string> MailUidList = new List<string>();

        public List<string> TimeOutList = new List<string>();
    }
}
