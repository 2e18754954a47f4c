/*
 * Groups one skill result: a 64-bit Attacker id, a MaxHp value, a list of BattleDamage records in
 * TargetDmg, mana cost and mana values, the skill number and a separate BattleDamage in BuffDmg.
 * Since BattleDamage nests Buff and BattleRoleDead lists, which hold Item and Attribute records, a
 * change to any of those alters this encoding.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    public class BattleSkillDmg : ISerializable
    {
        public long Attacker;
        public int MaxHp;
        public List<BattleDamage> TargetDmg = new List<BattleDamage>();
        public int CostMp;
        public int AttackerMp;
        public int UseSkill;
        /// <summary>
        /// A single reference that starts null, unlike TargetDmg; Detect flags only null, so an
        /// all-zero BattleDamage counts as set.
        /// </summary>
        public BattleDamage BuffDmg;
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt64(Attacker);
            writer.WriteInt32(MaxHp);
            writer.WriteStructList(TargetDmg);
            writer.WriteInt32(CostMp);
            writer.WriteInt32(AttackerMp);
            writer.WriteInt32(UseSkill);
            writer.WriteStruct(BuffDmg);
        }

        public void Deserialize(BinaryReader reader)
        {
            Attacker = reader.ReadInt64();
            MaxHp = reader.ReadInt32();
            TargetDmg = reader.ReadStructList<BattleDamage>();
            CostMp = reader.ReadInt32();
            AttackerMp = reader.ReadInt32();
            UseSkill = reader.ReadInt32();
            BuffDmg = reader.ReadStruct<BattleDamage>();
        }
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(Attacker == 0);
            writer.Detect(MaxHp == 0);
            writer.Detect(TargetDmg == null || TargetDmg.Count == 0);
            writer.Detect(CostMp == 0);
            writer.Detect(AttackerMp == 0);
            writer.Detect(UseSkill == 0);
            writer.Detect(BuffDmg == null);
        }
    }
}
