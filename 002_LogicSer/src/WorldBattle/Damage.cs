/*
 * Serializable record for one skill's damage to one target; all three ISerializable methods are
 * empty, so it writes and reads nothing.
 */
using Serializer;

namespace WorldBattle
{
    /// <summary>
    /// 技能对一个目标的伤害
    /// </summary>
    public class Damage : ISerializable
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
