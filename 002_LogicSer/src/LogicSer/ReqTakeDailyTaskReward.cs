/*
 * Claims a daily task reward by task config id and task type, both ints written in that order.
 * Because the two have the same type, swapping them on one side would not fail on read but would
 * mix up the values.
 */
using Serializer;

namespace LogicSer {
    public class ReqTakeDailyTaskReward : ISerializable {
        /// <summary>
        /// 任务表Id
        /// </summary>
        public int CnfId;
        
        /// <summary>
        /// 任务类型
        /// </summary>
        public int TypeOfTask;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(CnfId);
            writer.WriteInt32(TypeOfTask);
        }

        public void Deserialize(BinaryReader reader) {
            CnfId = reader.ReadInt32();
            TypeOfTask = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(CnfId == 0);
            writer.Detect(TypeOfTask == 0);
        }
    }
}
