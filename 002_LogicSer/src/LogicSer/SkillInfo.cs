/*
 * A learned skill: its id as a 32-bit int and its proficiency as a 64-bit value, serialized in
 * that order. Detect reports, for each field in the same order, whether it is 0.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 已学会的技能
    /// </summary>
    public class SkillInfo : ISerializable
    {
        public int SkillId;
        public long CurExp; //熟练度

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(SkillId);
            writer.WriteInt64(CurExp);
        }

        public void Deserialize(BinaryReader reader)
        {
            SkillId = reader.ReadInt32();
            CurExp = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(SkillId == 0);
            writer.Detect(CurExp == 0);
        }
    }
}
