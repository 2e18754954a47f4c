namespace LogicSer
{
    public enum MsgId
    {
        All = 0,
        Login = 2000, //游戏逻辑服账号登录
        CreateNewRole = 2001, //创建新角色
        EnterGame = 2002, //进入游戏
        MoveStick = 2003, // 摇杆在移动
        UsedItem = 2004, // 使用道具
        EquipItem = 2005, // 装备道具
        ShopData = 2006, // 商城数据
        BuyShopItem = 2007, //点击购买物品
        ChangeFashionWearing = 2008, //改变时装穿戴
        OpenSkillPanel = 2009, //打开技能面板
        SetSkillOnPos = 2010, //设置技能在栏位上
        SwitchSkillPosIndex = 2011, //切换技能的栏位ID
        RanKList = 2012, //请求排行榜
        CdKeyReward = 2013, //领取cdKey的奖励
        TakeItemFormStorage = 2014, //从仓库里取出物品到背包上
        InsertItemToStorage = 2015, //从背包里插入物品到仓库里
        GetStorageData = 2016, //获取仓库的数据
        StrengthEquipSlot = 2017, //强化装备栏
        LotteryPick = 2018, //奖池的抽取
        LevelUpSkill = 2019, //等级提升技能
        AlterGuildBulletin = 2020, //修改行会公告内容
        SendGameLineNotice = 2021, //发送走马灯公告
        EnterWorldBattle = 2022, //进入世界战场
        BuyWorldBattleShop = 2023, //购买世界战场的商品
        PlayerStopBattleLogic = 2024, //玩家暂停战斗逻辑
        TujianData = 2025, //玩家请求图鉴的数据
        TujianRewardTake = 2026, // 玩家领取图鉴的奖励
        AchievementData = 2027, //玩家请求主角成就的数据
        TakeAchievementReward = 2028, //玩家领取成就奖励
        SendRedProfit = 2029, //玩家请求发红利
        TakeRedProfit = 2030, //玩家领取红利
        GuildPage = 2031, //打开行会界面
        GuildReward = 2032, //行会领奖
        GuildRequest = 2033, //请求入会
        GuildRequestOption = 2034, //会长处理对应的请求
        GuildDelPerson = 2035, //会长删除对应的成员
        GuildLevelUp = 2036, //会长升级行会
        GuildCreateGuild = 2037, //会长创建行会
        GuildSetOfficer = 2038, //会长设置副会长
        GuildList = 2039, //请求行会列表
        GuildLeaveGuild = 2040, //玩家离开行会
        GuildTouxiShaBaKe = 2041, //行会头盔沙巴克
        GuildSetEnterMinLevel = 2042, //登录填写行会入队等级
        GuildJoinGongCheng = 2043, //公会攻城备战
        GuildLookGongCheng = 2044, //公会攻城成绩
        EquipCombine = 2045, //装备合成
        EquipCombineAll = 2046, //一键装备合成
        PerDayBuyList = 2047, //每日购买列表
        ReChargeTake = 2048, // 充值领取返利
        SpecialCombine = 2049, //特殊合成公式
        SelectTarget = 2050, // 切换目标
        TransportSelfData = 2051, // 传送自己的数据
        InputCheckLineString = 2052, // 角色登录的覆盖补充数据
        HeroUnlock = 2053, // 英雄解锁
        HeroSkillList = 2054, // 英雄技能列表
        HeroSkillSetState = 2055, // 英雄技能设置状态
        HeroSkillDel = 2056, // 英雄技能删除
        AlterName = 2057, // 改名
        ChargeToken = 2058, // 充值
        AutoGameOption = 2059, // 自动挂机
        OfflineReward = 2060, // 离线奖励
        DailyTaskList = 2061, // 每日任务列表
        TakeDailyTaskReward = 2062, // 领取每日任务奖励
        InstanceBuyTime = 2063, // 购买次数
        GameI1nstanceData = 2064, // 副本数据
        GameInstanceLeave = 2065, // 退出副本
        GameInstanceEnterMap = 2066, // 进入地图
        SignDay = 2067, // 签到
        SevenDayRewardTake = 2068, // 活动领取
        EquipCollectionInfo = 2069, // 装备收藏信息
        PutEquipOn = 2070, // 装备收藏穿戴装备
        EquipRefine = 2071, // 装备精铸材料
        TakePartEquipRefine = 2072, // 部位装备领取奖励
        WatchAd = 2073, // 看广告
        ShowShopItemList = 2074, //展示商店指定商品的列表
        ShopPutItemToSell = 2075, //玩家出售一群物品到商店中
        ShopBuyItemFromShop = 2076, //玩家从商店中购买物品
        ShopGetBackItemInSell = 2077, //玩家从出售数据中取回物品
        ShopShowSelfHistory = 2078, // 显示自己的交易历史
        ShowSelfSellItem = 2079, // 显示自己的出售列表
        ShopBuyTreadPointLevel = 2080, //玩家购买交易点等级
        ShopCheckPassword = 2081, //校验交易密码
        BattleQuickDrug = 2082, //战斗中快速喝药

        BeingAtkNotify = 3001, //被攻击通知
        EquipListFlashNotify = 3002, //装备列表刷新了通知
        ItemChangeNotify = 3003, //道具列表变更通知
        HongBaoNotify = 3006, //通知红包
        AttributeNotify = 3007, //属性刷新通知
        GuildEnterNotify = 3008, //能否进行战斗队伍的调整
        GuildRequestNotify = 3009, //公会申请成员通知
        ChargeNotify = 3010, //充值成功通知
        BattleDataNotify = 3011, //战场数据通知
        RecoverNotify = 3012, //回血回蓝
        ZeroTimeInvokeNotify = 3013, //零点心跳通知
        BeingKilledNotify = 3014, //物品被杀死，为造成杀戮伤害的最后一击
        KilledPersonNotify = 3015, //杀人通知-若伤害值超战斗力十倍则不提示
        GuildBulletinNotify = 3016, //行会公告更改通知
        PkPointNotify = 3017, //pk通知
        GuildTransportNotify = 3018, //公会攻城传送通知
        GameLineNoticeNotify = 3019, //全服走马灯公告通知
        BattleRoleFlashKindInfoNotify = 3020, //战场角色信息刷新通知
        WorldBattlePointFlashNotify = 3021, // 世界战场点数更新通知
        MapCheckAliveNotify = 3022, // 需要检查地图上的角色存活死亡
        MapAutoKickNotify = 3023, // 地图自动剔除
        BattleRoleMovingNotify = 3024, // 角色正在移动通知
        BattleMovingErrorNotify = 3025, // 角色移动的时候玩家数据不对通知
        BattleFieldAutoChangeNotify = 3026, // 地图自动发生变动了

        MailList = 600, // 查看邮件
        ReadMail = 601, // 阅读邮件
        DeleteMail = 602, // 删除邮件
        TakeRewardMail = 603, // 25.10.09 收取奖励单条邮件

        NewMailNotify = 1699, //新邮件通知
    }

    public enum RoleKind
    {
        RoleTypePerson = 0,
        RoleTypeMonster,
    }

    public enum TradeType
    {
        All = 0, // 全部
        Equip = 1, // 装备
        Book = 2, // 书
    }

    public enum SkillOnPosIndex
    {
        One = 0,
        Two = 1,
        Three = 2,
    }

    public enum PickType
    {
        None = 0,
        GoldSinglePick = 1, //人民币抽取1次
        GoldTenPick = 2, //人民币抽取10次
        DiamondSinglePick = 3, //钻石抽取1次
        DiamondTenPick = 4, //钻石抽取10次
    }
}
