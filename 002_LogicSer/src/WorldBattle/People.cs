/*
 * Serializable record for a role spawned on the battlefield; its methods are empty, so it adds no
 * bytes.
 */
using Serializer;

namespace WorldBattle
{
    /// <summary>
    /// 战场上出生的角色
    /// </summary>
    public class People : ISerializable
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
