/*
 * Holds one daily task's state: its config id, its accumulated count, and whether its reward was
 * taken, written as an int, a long and a bool in that order.
 */
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 日常任务数据
    /// </summary>
    public class DailyTaskData : ISerializable {
        /// <summary>
        /// 任务表Id
        /// </summary>
        public int CnfId;

        /// <summary>
        /// 任务累计个数
        /// </summary>
        public long Cnt;

        /// <summary>
        /// 是否领取
        /// </summary>
        public bool Take;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(CnfId);
            writer.WriteInt64(Cnt);
            writer.WriteBool(Take);
        }

        public void Deserialize(BinaryReader reader) {
            CnfId = reader.ReadInt32();
            Cnt = reader.ReadInt64();
            Take = reader.ReadBool();
        }

        /// <summary>
        /// Each flag is true for a default value, so a task whose reward is not taken (Take false)
        /// is reported as unset.
        /// </summary>
        public void Detect(BinaryWriter writer) {
            writer.Detect(CnfId == 0);
            writer.Detect(Cnt == 0);
            writer.Detect(!Take);
        }
    }
}
