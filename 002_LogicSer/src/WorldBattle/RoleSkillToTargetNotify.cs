/*
 * Wraps a list of SkillDamageInfo records, written with WriteStructList and replaced by the list
 * ReadStructList returns on read.
 */
using System.Collections.Generic;
using Serializer;

namespace WorldBattle
{

    public class RoleSkillToTargetNotify : ISerializable
    {
        public List<SkillDamageInfo> List = new List<SkillDamageInfo>();


        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStructList(List);
        }

        public void Deserialize(BinaryReader reader)
        {
            List = reader.ReadStructList<SkillDamageInfo>();
        }
        public void Detect(BinaryWriter writer)
        {
            // Null and empty lists both flag true.
            writer.Detect(List == null || List.Count == 0);
        }
    }
}
