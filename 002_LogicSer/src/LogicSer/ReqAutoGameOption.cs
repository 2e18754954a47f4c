/*
 * Holds the client's auto-play options: a level followed by five bool switches, written in the
 * order Lv, ContainMedal, Zero, One, Two, Three.
 */
using Serializer;

namespace LogicSer {
    public class ReqAutoGameOption : ISerializable {
        /// <summary>
        /// 等级
        /// </summary>
        public int Lv;

        /// <summary>
        /// 是否自动炼器
        /// </summary>
        public bool ContainMedal;

        /// <summary>
        /// These four bools are told apart only by their position in the stream, so Serialize and
        /// Deserialize must keep the same order.
        /// </summary>
        public bool Zero;
        public bool One;
        public bool Two;
        public bool Three;

        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(Lv);
            writer.WriteBool(ContainMedal);
            writer.WriteBool(Zero);
            writer.WriteBool(One);
            writer.WriteBool(Two);
            writer.WriteBool(Three);
        }

        public void Deserialize(BinaryReader reader) {
            Lv = reader.ReadInt32();
            ContainMedal = reader.ReadBool();
            Zero = reader.ReadBool();
            One = reader.ReadBool();
            Two = reader.ReadBool();
            Three = reader.ReadBool();
        }

        /// <summary>
        /// Detect flags a zero level and every false switch as defaults.
        /// </summary>
        public void Detect(BinaryWriter writer) {
            writer.Detect(Lv == 0);
            writer.Detect(ContainMedal == false);
            writer.Detect(Zero == false);
            writer.Detect(One == false);
            writer.Detect(Two == false);
            writer.Detect(Three == false);
        }
    }
}
