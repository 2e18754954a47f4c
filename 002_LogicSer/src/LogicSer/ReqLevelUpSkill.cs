/*
 * Skill level-up request carrying only the skill id as a 32-bit int. Detect reports whether that
 * id is 0, its default.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 升级技能
    /// </summary>
    public class ReqLevelUpSkill : ISerializable
    {
        public int SkillId;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(SkillId);
        }

        public void Deserialize(BinaryReader reader)
        {
            SkillId = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(SkillId == 0);
        }
    }
}
