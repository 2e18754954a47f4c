/*
 * Claims the seven-day sign-in reward for the given day, sent as one int; Detect treats day 0 as
 * unset.
 */
using Serializer;

namespace LogicSer {
    public class ReqSevenDayRewardTake:ISerializable {
        /// <summary>
        /// 七天签到第几天
        /// </summary>
        public int Day;
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(Day);
        }

        public void Deserialize(BinaryReader reader) {
            Day = reader.ReadInt32();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Day == 0);
        }
    }
}
