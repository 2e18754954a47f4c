/*
 * Skill level-up reply with no fields; serializing writes nothing and reading reads nothing.
 */
using Serializer;

namespace LogicSer
{
    public class ResLevelUpSkill : ISerializable
    {
        public void Serialize(BinaryWriter writer)
        {
        }

        public void Deserialize(BinaryReader reader)
        {
        }

        public void Detect(BinaryWriter writer)
        {
        }
    }
}
