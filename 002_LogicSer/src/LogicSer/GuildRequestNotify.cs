/*
 * Forwards a request to join a guild, carrying the applicant as one nested GuildPerson struct;
 * Detect flags a null applicant.
 */
using Serializer;

namespace LogicSer {
    public class GuildRequestNotify : ISerializable {
        /// <summary>
        /// 申请入帮会的人
        /// </summary>
        public GuildPerson Person;

        public void Serialize(BinaryWriter writer) {
            writer.WriteStruct(Person);
        }

        public void Deserialize(BinaryReader reader) {
            Person = reader.ReadStruct<GuildPerson>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Person == null);
        }
    }
}
