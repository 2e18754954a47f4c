/*
 * Startup component. Awake loads the config tables, creates the logic service, wires EnterGame to
 * connection and to the net's error message, then starts a repeating task that moves exp and gold
 * gains into the top bar. EnterGame requests role data, stores it, refreshes the top bar, restarts
 * the battle and then requests mail.
 */
using UnityEngine;

/// <summary>
/// 启动: 加载配置表, 连接逻辑服, 进入游戏
/// </summary>
public class GameStart : MonoBehaviour
{
    void Awake()
    {
        PlanTable.ConfigManager.GetInstance();
        var logic = LogicService.GetInstance();
        // Assigning the handler after the service is built still works because the connect
        // callback reads onConnected when it fires.
        logic.onConnected = EnterGame;
        logic.net.RegisterErrorMsg(EnterGame);
        // 每分钟刷新顶部栏的经验和金币效率
        UIManager.NewRoundTask(60000, _ =>
        {
            ServerData.TakeGains(out var exp, out var gold);
            var top = UIManager.GetUI<TopUI>(UIManager.UIType.TopUI);
            top.SetExpRateVal(exp);
            top.SetGoldRateVal(gold);
        });
    }

    // 连上(或重连上)后进入游戏
    void EnterGame()
    {
        LogicService.GetInstance().EnterGame(info =>
        {
            ServerData.SetRoleData(info);
            UIManager.GetUI<TopUI>(UIManager.UIType.TopUI).FlashTopStateBar();
            var battle = BattleInstance.GetBattleInstance();
            // Roles are cleared before the battle restarts since EnterGame can run more than once.
            battle.ClearAllRoles();
            battle.StartBattle();
            LogicService.GetInstance().LoadMails();
        });
    }
}
