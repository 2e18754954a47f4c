/*
 * Holds seventeen integer stats that Serialize writes and Deserialize reads in declaration order
 * from Hpmax to WorldExp, with Detect flagging each zero value in that same order. Item carries
 * one as AttributeSuper, AccountInfo as RoleAttribute and SpawnRole as Oldattribute, so a change
 * here alters all three encodings.
 */
using Serializer;

namespace LogicSer
{
    public class Attribute : ISerializable
    {
        public int Hpmax; //生命上限
        public int Mpmax; //法力上限
        public int Atkmin; //攻击下限
        public int Atkmax; //攻击上限
        public int Defmin; //防御下限
        public int Defmax; //防御上限
        public int DmgIncr; //伤害增幅
        public int DmgDesc; //伤害减免
        public int Critical; //暴击
        public int CriticalDmg; //暴击伤害
        public int Hit; //命中
        public int Luck; //幸运
        public int AtkSpeed; //攻击速度
        public int ExpUp; //经验加成
        public int SuckDmg; //吸血
        public int Dodge; //闪避
        public int WorldExp;//全局杀怪经验加成【百分比】   
        /// <summary>
        /// Each stat is one Int32 in a fixed slot; inserting a stat anywhere but the end shifts
        /// every later stat for a reader built on the old order.
        /// </summary>
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt32(Hpmax);
            writer.WriteInt32(Mpmax);
            writer.WriteInt32(Atkmin);
            writer.WriteInt32(Atkmax);
            writer.WriteInt32(Defmin);
            writer.WriteInt32(Defmax);
            writer.WriteInt32(DmgIncr);
            writer.WriteInt32(DmgDesc);
            writer.WriteInt32(Critical);
            writer.WriteInt32(CriticalDmg);
            writer.WriteInt32(Hit);
            writer.WriteInt32(Luck);
            writer.WriteInt32(AtkSpeed);
            writer.WriteInt32(ExpUp);
            writer.WriteInt32(SuckDmg);
            writer.WriteInt32(Dodge);
            writer.WriteInt32(WorldExp);
        }

        /// <summary>
        /// Reads positionally with no field tags, so the stream must hold the seventeen Int32
        /// values Serialize wrote; one missing value shifts all the rest.
        /// </summary>
        public void Deserialize(BinaryReader reader)
        {
            Hpmax = reader.ReadInt32();
            Mpmax = reader.ReadInt32();
            Atkmin = reader.ReadInt32();
            Atkmax = reader.ReadInt32();
            Defmin = reader.ReadInt32();
            Defmax = reader.ReadInt32();
            DmgIncr = reader.ReadInt32();
            DmgDesc = reader.ReadInt32();
            Critical = reader.ReadInt32();
            CriticalDmg = reader.ReadInt32();
            Hit = reader.ReadInt32();
            Luck = reader.ReadInt32();
            AtkSpeed = reader.ReadInt32();
            ExpUp = reader.ReadInt32();
            SuckDmg = reader.ReadInt32();
            Dodge = reader.ReadInt32();
            WorldExp = reader.ReadInt32();
        }
        /// <summary>
        /// Example: a record with only Hpmax 500 and Atkmax 40 set gives seventeen flags, all true
        /// except the first and the fourth.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Hpmax == 0);
            writer.Detect(Mpmax == 0);
            writer.Detect(Atkmin == 0);
            writer.Detect(Atkmax == 0);
            writer.Detect(Defmin == 0);
            writer.Detect(Defmax == 0);
            writer.Detect(DmgIncr == 0);
            writer.Detect(DmgDesc == 0);
            writer.Detect(Critical == 0);
            writer.Detect(CriticalDmg == 0);
            writer.Detect(Hit == 0);
            writer.Detect(Luck == 0);
            writer.Detect(AtkSpeed == 0);
            writer.Detect(ExpUp == 0);
            writer.Detect(SuckDmg == 0);
            writer.Detect(Dodge == 0);
            writer.Detect(WorldExp == 0);
        }
    }
}
