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
        logic.onConnected = EnterGame;
        logic.net.RegisterErrorMsg(EnterGame);
    }

    // 连上(或重连上)后进入游戏
    void EnterGame()
    {
        LogicService.GetInstance().EnterGame(info =>
        {
            ServerData.SetRoleData(info);
            UIManager.GetUI<TopUI>(UIManager.UIType.TopUI).FlashTopStateBar();
            var battle = BattleInstance.GetBattleInstance();
            battle.ClearAllMon();
            battle.StartBattle();
            LogicService.GetInstance().LoadMails();
        });
    }
}
