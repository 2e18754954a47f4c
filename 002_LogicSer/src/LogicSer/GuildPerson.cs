/*
 * Guild member record for the serializer. Rank, online flag and last online time are written and
 * read in that order, so both sides must agree on it. Detect reports whether each field holds its
 * default value; for the rank that is Member (0).
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 行会成员
    /// </summary>
    public class GuildPerson : ISerializable
    {
        public GuildPersonType TypeOfPerson;
        public bool Online;
        public long LastOnlineTime;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteEnum(TypeOfPerson);
            writer.WriteBool(Online);
            writer.WriteInt64(LastOnlineTime);
        }

        public void Deserialize(BinaryReader reader)
        {
            TypeOfPerson = reader.ReadEnum<GuildPersonType>();
            Online = reader.ReadBool();
            LastOnlineTime = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(TypeOfPerson == GuildPersonType.Member);
            writer.Detect(Online == false);
            writer.Detect(LastOnlineTime == 0);
        }
    }
}
