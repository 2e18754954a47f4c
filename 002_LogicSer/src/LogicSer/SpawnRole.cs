/*
 * Carries one role's 64-bit Uid, current and max HP and MP, a CampType, and three nested records,
 * Position, RoleBaseInfo and Attribute, written in that order after the scalar fields and read
 * back the same way.
 */
using Serializer;

namespace LogicSer
{
    public class SpawnRole : ISerializable
    {
        public long Uid;
        public int Hp;
        public int Mp;
        public int MaxHp;
        public int MaxMp;
        public CampType CampType;
        public Position Location;
        /// <summary>
        /// Holds a RoleBaseInfo despite the name, read back with ReadStruct&lt;RoleBaseInfo&gt;.
        /// </summary>
        public RoleBaseInfo BattleKind;

        public Attribute Oldattribute;  //角色原始属性
        /// <summary>
        /// The values go out interleaved as Hp, Mp, MaxHp, MaxMp, so Deserialize must keep that
        /// interleaving.
        /// </summary>
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt64(Uid);
            writer.WriteInt32(Hp);
            writer.WriteInt32(Mp);
            writer.WriteInt32(MaxHp);
            writer.WriteInt32(MaxMp);
            writer.WriteEnum(CampType);
            writer.WriteStruct(Location);
            writer.WriteStruct(BattleKind);
            writer.WriteStruct(Oldattribute);
        }

        public void Deserialize(BinaryReader reader)
        {
            Uid = reader.ReadInt64();
            Hp = reader.ReadInt32();
            Mp = reader.ReadInt32();
            MaxHp = reader.ReadInt32();
            MaxMp = reader.ReadInt32();
            CampType = reader.ReadEnum<CampType>();
            Location = reader.ReadStruct<Position>();
            BattleKind = reader.ReadStruct<RoleBaseInfo>();
            Oldattribute = reader.ReadStruct<Attribute>();
        }
        /// <summary>
        /// CampType.Friend is the default for its flag; the three nested records flag only when
        /// null, whatever their contents.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Uid == 0);
            writer.Detect(Hp == 0);
            writer.Detect(Mp == 0);
            writer.Detect(MaxHp == 0);
            writer.Detect(MaxMp == 0);
            writer.Detect(CampType == CampType.Friend);
            writer.Detect(Location == null);
            writer.Detect(BattleKind == null);
            writer.Detect(Oldattribute == null);
        }
    }
}
