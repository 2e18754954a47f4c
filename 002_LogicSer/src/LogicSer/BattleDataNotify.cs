/*
 * Batches battle events for the client: roles appearing or leaving, skill damage, movement keyed
 * by role uid, deaths, and the uid of the role the boss belongs to. Serialize and Deserialize
 * handle these five fields in one fixed order. Detect emits one flag per field in that order, true
 * when a collection is null or empty or the uid is zero.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 角色进入视野的，离开视野的通知
    /// </summary>
    public class BattleDataNotify : ISerializable {
        /// <summary>
        /// 通知战斗者出现或者离开的消息
        /// </summary>
        public List<SpawnRole> RoleList = new List<SpawnRole>();

        /// <summary>
        /// 通知战斗者受到的攻击
        /// </summary>
        public List<BattleSkillDmg> ListOfDmg = new List<BattleSkillDmg>();

        /// <summary>
        /// 批量发送给客户端 1 - 角色uid 
        /// </summary>
        public Dictionary<long, Position> RoleMoving = new ();

        /// <summary>
        /// 死亡的角色uid 
        /// </summary>
        public List<BattleRoleDead> DeadRoles = new();

        /// <summary>
        /// Detect treats zero as the unset value for this uid.
        /// </summary>
        public long BossBelongRoleUid;

        public void Serialize(BinaryWriter writer) {
            writer.WriteStructList(RoleList);
            writer.WriteStructList(ListOfDmg);
            // The dictionary is written as long role uid keys paired with Position structs, so
            // ReadInt64Struct<Position> on the read side must match this pairing.
            writer.WriteInt64Struct(RoleMoving);
            writer.WriteStructList(DeadRoles);
            writer.WriteInt64(BossBelongRoleUid);
        }

        public void Deserialize(BinaryReader reader) {
            RoleList = reader.ReadStructList<SpawnRole>();
            ListOfDmg = reader.ReadStructList<BattleSkillDmg>();
            RoleMoving = reader.ReadInt64Struct<Position>();
            DeadRoles = reader.ReadStructList<BattleRoleDead>();
            BossBelongRoleUid = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(RoleList == null || RoleList.Count == 0);
            writer.Detect(ListOfDmg == null || ListOfDmg.Count == 0);
            writer.Detect(RoleMoving == null || RoleMoving.Count == 0);
            writer.Detect(DeadRoles == null || DeadRoles.Count == 0);
            writer.Detect(BossBelongRoleUid == 0);
        }
    }
}
