/*
 * Message identifiers for the world battle protocol: client or server requests use the 600 range,
 * broadcast notifications use the 1600 range.
 */
namespace WorldBattle
{
    public enum MsgId
    {
        _ = 0,
        RegisterBattleServer = 600, //注册战场服务器

        MoveToPosition = 601, // 移动到targetPosition
        SkillToTarget = 602, // 释放技能到目标身上

        /// <summary>
        /// Notifications start at 1600, so their values stay apart from the 600-range requests.
        /// </summary>
        RoleMoveNotify = 1600, //角色移动广播
        RoleDisableNotify = 1601, // 血量状态

        RoleSkillToTargetNotify = 1602, // 技能命中目标
        RoleSpawnNotify = 1603, // 角色出生广播
        MonsterDropNotify = 1604, //通知拾取物品

        RoleBuffDamageNotify = 1605,
    }
}
