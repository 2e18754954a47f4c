/*
 * One skill bar set: which set it is, plus a map from bar slot to skill id written as int-to-int
 * pairs. The set number is serialized before the map. Detect reports whether the set is One and
 * whether the map is null or empty.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 一套技能栏: 栏位 -> 技能id
    /// </summary>
    public class PosSkill : ISerializable
    {
        public SkillOnPosIndex PosIndexNumber;
        public Dictionary<int, int> OnPosSkill = new Dictionary<int, int>();

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteEnum(PosIndexNumber);
            writer.WriteInt32Int32(OnPosSkill);
        }

        public void Deserialize(BinaryReader reader)
        {
            PosIndexNumber = reader.ReadEnum<SkillOnPosIndex>();
            OnPosSkill = reader.ReadInt32Int32();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(PosIndexNumber == SkillOnPosIndex.One);
            writer.Detect(OnPosSkill == null || OnPosSkill.Count == 0);
        }
    }
}
