/*
 * Records a 64-bit UseSkillRoleId, Int32 HpRate and SkillId, and a list of Damage records,
 * written, read and flagged for defaults in that order.
 */
using System.Collections.Generic;
using Serializer;

namespace WorldBattle
{
    public class SkillDamageInfo : ISerializable
    {
        public long UseSkillRoleId;
        /// <summary>
        /// An Int32 like SkillId, sitting between the 64-bit id and SkillId in the stream; if the
        /// two swapped places in one method only, the reader would raise no error because both are
        /// Int32.
        /// </summary>
        public int HpRate;
        public int SkillId;
        public List<Damage> TargetDamageInfo = new List<Damage>();
        
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt64(UseSkillRoleId);
            writer.WriteInt32(HpRate);
            writer.WriteInt32(SkillId);
            writer.WriteStructList(TargetDamageInfo);
        }

        public void Deserialize(BinaryReader reader)
        {
            UseSkillRoleId = reader.ReadInt64();
            HpRate = reader.ReadInt32();
            SkillId = reader.ReadInt32();
            TargetDamageInfo = reader.ReadStructList<Damage>();
        }
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(UseSkillRoleId == 0);
            writer.Detect(HpRate == 0);
            writer.Detect(SkillId == 0);
            writer.Detect(TargetDamageInfo == null || TargetDamageInfo.Count == 0);
        }
    }
}
