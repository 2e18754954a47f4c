/*
 * Records one damage result: a 64-bit Uid, a damage value and critical flag, two Buff lists, cure
 * and current HP values, and a list of BattleRoleDead records. Serialize, Deserialize and Detect
 * all follow this field order, with the nested lists written between the scalar fields.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    public class BattleDamage : ISerializable
    {
        public long Uid;
        public int Dmg;
        public bool Critical;
        /// <summary>
        /// EffectBuff and SelfBuff share the Buff type, so only their position in the stream tells
        /// them apart; swapping the two writes would swap them on read without any error.
        /// </summary>
        public List<Buff> EffectBuff = new List<Buff>();
        public List<Buff> SelfBuff = new List<Buff>();
        public int Cure;
        public int HpCur;
        public List<BattleRoleDead> DeadRole = new List<BattleRoleDead>();
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt64(Uid);
            writer.WriteInt32(Dmg);
            writer.WriteBool(Critical);
            writer.WriteStructList(EffectBuff);
            writer.WriteStructList(SelfBuff);
            writer.WriteInt32(Cure);
            writer.WriteInt32(HpCur);
            writer.WriteStructList(DeadRole);
        }

        public void Deserialize(BinaryReader reader)
        {
            Uid = reader.ReadInt64();
            Dmg = reader.ReadInt32();
            Critical = reader.ReadBool();
            EffectBuff = reader.ReadStructList<Buff>();
            SelfBuff = reader.ReadStructList<Buff>();
            Cure = reader.ReadInt32();
            HpCur = reader.ReadInt32();
            DeadRole = reader.ReadStructList<BattleRoleDead>();
        }
        /// <summary>
        /// A zero Dmg counts as default, so a record with only Cure set still flags Dmg as unset.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Uid == 0);
            writer.Detect(Dmg == 0);
            writer.Detect(Critical == false);
            writer.Detect(EffectBuff == null || EffectBuff.Count == 0);
            writer.Detect(SelfBuff == null || SelfBuff.Count == 0);
            writer.Detect(Cure == 0);
            writer.Detect(HpCur == 0);
            writer.Detect(DeadRole == null || DeadRole.Count == 0);
        }
    }
}
