/*
 * Request to pause or resume battle logic with a single flag, written as one bool. Detect reports
 * whether the flag is false, its default.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 暂停/恢复战斗逻辑
    /// </summary>
    public class ReqPlayerStopBattleLogic : ISerializable
    {
        public bool Stop;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteBool(Stop);
        }

        public void Deserialize(BinaryReader reader)
        {
            Stop = reader.ReadBool();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Stop == false);
        }
    }
}
