/*
 * Holds a player's achievement progress as a list of AchievementVal counters plus a list of int
 * ids, and writes both to or reads both from the binary stream. Serialize and Deserialize handle
 * the fields in the same order, and that order is the wire layout. Detect passes one flag per
 * field in that same order, true when the list is null or empty.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 玩家成就
    /// </summary>
    public class Achievement : ISerializable {
        public List<AchievementVal> List = new();
        /// <summary>
        /// A plain list of ints written after List; nothing here filters out duplicates.
        /// </summary>
        public List<int> TakedList = new();

        public void Serialize(BinaryWriter writer) {
            writer.WriteStructList(List);
            writer.WriteInt32List(TakedList);
        }

        public void Deserialize(BinaryReader reader) {
            List = reader.ReadStructList<AchievementVal>();
            TakedList = reader.ReadInt32List();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(List == null || List.Count == 0);
            writer.Detect(TakedList == null || TakedList.Count == 0);
        }
    }

    /// <summary>
    /// 成就属性
    /// </summary>
    public class AchievementVal:ISerializable {
        /// <summary>
        /// 成就属性类型
        /// </summary>
        public int Type;

        /// <summary>
        /// 受到的属性值
        /// </summary>
        public string Val;

        /// <summary>
        /// 累计次数
        /// </summary>
        public long Count;

        /// <summary>
        /// Each entry goes out as int Type, string Val, long Count, and Deserialize must read them
        /// back in exactly that order.
        /// </summary>
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(Type);
            writer.WriteString(Val);
            writer.WriteInt64(Count);
        }

        public void Deserialize(BinaryReader reader) {
            Type = reader.ReadInt32();
            Val = reader.ReadString();
            Count = reader.ReadInt64();
        }

        /// <summary>
        /// Each flag is true for the field's default: zero, the empty string, or a zero count.
        /// </summary>
        public void Detect(BinaryWriter writer) {
            writer.Detect(Type == 0);
            writer.Detect(Val == string.Empty);
            writer.Detect(Count == 0);
        }
    }
}
