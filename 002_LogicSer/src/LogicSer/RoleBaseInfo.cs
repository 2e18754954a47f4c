/*
 * Describes a role's base data: a RoleKind, Int32 MonLevel and MonId, strings RoleName, Belong and
 * SummonPersonName, a CloneRole flag, an int list, a Red flag, and guild id and name. All three
 * methods visit these eleven fields in the same order, and SpawnRole nests one as BattleKind, so a
 * change here alters SpawnRole's encoding too.
 */
using System.Collections.Generic;
using Serializer;
namespace LogicSer
{
    public class RoleBaseInfo : ISerializable
    {
        public RoleKind RoleKind;
        public int MonLevel;
        public string RoleName;
        /// <summary>
        /// A string here, while BattleRoleDead.Belong is a long; the two go through different
        /// writer calls and are not interchangeable.
        /// </summary>
        public string Belong;
        public int MonId;
        public string SummonPersonName;
        public bool CloneRole;
        /// <summary>
        /// Despite the name this is a List&lt;int&gt;, written with WriteInt32List.
        /// </summary>
        public List<int> FashionArray = new List<int>();
        public bool Red;
        public int GuildId;
        public string GuildName;
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteEnum(RoleKind);
            writer.WriteInt32(MonLevel);
            writer.WriteString(RoleName);
            writer.WriteString(Belong);
            writer.WriteInt32(MonId);
            writer.WriteString(SummonPersonName);
            writer.WriteBool(CloneRole);
            writer.WriteInt32List(FashionArray);
            writer.WriteBool(Red);
            writer.WriteInt32(GuildId);
            writer.WriteString(GuildName);
        }

        public void Deserialize(BinaryReader reader)
        {
            RoleKind = reader.ReadEnum<RoleKind>();
            MonLevel = reader.ReadInt32();
            RoleName = reader.ReadString();
            Belong = reader.ReadString();
            MonId = reader.ReadInt32();
            SummonPersonName = reader.ReadString();
            CloneRole = reader.ReadBool();
            FashionArray = reader.ReadInt32List();
            Red = reader.ReadBool();
            GuildId = reader.ReadInt32();
            GuildName = reader.ReadString();
        }
        public void Detect(BinaryWriter writer)
        {
            // RoleKind.RoleTypePerson is this flag's default; the string flags match only the
            // empty string, so a null RoleName yields false.
            writer.Detect(RoleKind == RoleKind.RoleTypePerson);
            writer.Detect(MonLevel == 0);
            writer.Detect(RoleName == "");
            writer.Detect(Belong == "");
            writer.Detect(MonId == 0);
            writer.Detect(SummonPersonName == "");
            writer.Detect(CloneRole == false);
            writer.Detect(FashionArray == null || FashionArray.Count == 0);
            writer.Detect(Red == false);
            writer.Detect(GuildId == 0);
            writer.Detect(GuildName == "");
        }
    }
}
