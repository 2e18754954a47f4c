/*
 * Declares serializable configuration row types, each derived from ConfigBase with an integer Id
 * and a shallow Clone, plus a ConfigManager singleton that reads the rows. GetConfigList<T> finds
 * the table by the type's short name in ConfigData.classDataMap and turns its values into a
 * List<T>. GetInstance creates the manager on first use and runs Init. Init calls
 * ConfigData.GetInstance, then indexes Synthesis rows by their Deduct field. In the Windows editor
 * only, Init also checks that the sprites named by Item, Magic and Buff rows can be loaded from
 * Resources.
 */
using UnityEngine;
using System.Collections.Generic;

using System;

namespace PlanTable
{
	/// <summary>
    /// 展示装备
    /// </summary>
    [System.Serializable]
	public class EquipShow : ConfigBase
	{
		public List<string> Reward;//内允许英文逗号
		public List<string> Reward0;//内允许英文逗号
		public Int32 LevelNeed;//解锁需求等级
		public List<string> EquipNeeds;//装备需求

		public EquipShow Clone()
		{
			// MemberwiseClone makes a shallow copy, so value fields are copied but the Reward,
			// Reward0 and EquipNeeds lists are the same objects as in the original row. Adding to
			// a clone's list therefore also changes the cached configuration row.
			return this.MemberwiseClone() as EquipShow;
		}
    }



	/// <summary>
    /// 强化栏位配置
    /// </summary>
    [System.Serializable]
	public class EquipSlotStrength : ConfigBase
	{
		public long NeedGold;//强化所需金币
		public string Item;//强化
		public Int32 Attribute;//属性
		public List<string> RewardAttribute;//随机额外属性

		public EquipSlotStrength Clone()
		{
			// Shallow copy: RewardAttribute stays shared with the original row, while NeedGold,
			// Item and Attribute are copied.
			return this.MemberwiseClone() as EquipSlotStrength;
		}
    }



	/// <summary>
    /// 外显配置
    /// </summary>
    [System.Serializable]
	public class Exterior : ConfigBase
	{
		public Int32 Type1;// 外观类型 1：头发 2:武器 
		public string Name;//昵称
		public string Effects;
		public List<string> Attribute1;

		public Exterior Clone()
		{
			// Shallow copy: the Attribute1 list is shared with the original, so edits to it reach
			// every holder of this row.
			return this.MemberwiseClone() as Exterior;
		}
    }



    [System.Serializable]
	public class GameTown : ConfigBase
	{
		public string Name;//地图名称
		public Int32 level;// 城市等级【标记城市等级】
		public bool Storage;//是否可打开仓库
		public bool CanStrength;
		public bool HasEquipRefine;
		public bool HasBook;//是否可开启图鉴

		public GameTown Clone()
		{
			// Shallow copy; every field of GameTown is a value or a string, so the clone can be
			// changed without touching the cached row.
			return this.MemberwiseClone() as GameTown;
		}
    }



	/// <summary>
    /// 全局配置(需要前面相同)
    /// </summary>
    [System.Serializable]
	public class Global : ConfigBase
	{
		public List<string> Advertisement;//广告播放组
		public Int32 Decompose;//<位置、点数格式>分解包目前不可点开的个数
		public Int32 MoveSpeed;
		public string RefineNeed;//更换套装书需求
		public Int32 TouXiangId;
		public Int32 ZhanDaoMapId;
		public Int32 GongShaMId;//行会战地图
		public Int32 EquipSlotMaterial;//强化栏位材料id
		public string LotterGoodNeed;//抽10次奖励
		public string LotterNeed;//抽一次消耗

		/// <summary>
		/// GetGlobalData reads only the first Global row, so values placed in any later row are
		/// never returned by it.
		/// </summary>
		public Global Clone()
		{
			return this.MemberwiseClone() as Global;
		}
    }



	/// <summary>
    /// 药品店
    /// </summary>
    [System.Serializable]
	public class GroceryStore : ConfigBase
	{
		public Int32 City;
		public string GoodsInfo;//商品信息[商品id-1_345_6^金额#货币类型]
		public Int32 Max;

		public GroceryStore Clone()
		{
			return this.MemberwiseClone() as GroceryStore;
		}
    }


    [System.Serializable]
	public class Instance : ConfigBase
	{
		public string Name;
		public Int32 Kind;// 副本类型0：行会战 1：组队副本 2：个人副本
		public bool DigMine;
		public Int32 MapDmgDesc;
		public Int32 Expshare;// 挂机获取经验是否共享 0:否 1:是
		public string Tmap;//传送至地图
		public string Shows;// 怪物形象
		public Int32 MaxMon;// 地图上怪物的上限
		public Int32 MapMaxCnt;// 地图上角色的人数上限
		public List<string> EnterClock;//进入时间
		public Int32 Limit;// 每天次数限制
		public Int32 EnterMinLv;//进入等级限制
		public Int32 PkPointPer;//PK值。默认0点，0点说明
		public Int32 MapPK;//地图pk模式,0为安全,1为强制,2自由
		public Int32 PkDrop;
		public List<string> EnterNeed;//解锁副本条件
		public Int32 EnterTimeLimit;//里面倒计时时间
		public Int32 MonGroup;

		public Instance Clone()
		{
			// Shallow copy: the EnterClock and EnterNeed lists are shared with the original row.
			return this.MemberwiseClone() as Instance;
		}
    }

	/// <summary>
    /// 物品
    /// </summary>
    [System.Serializable]
	public class Item : ConfigBase
    {
        public string Name;//物品名称
		public string Appearance;
		public Int32 StdMode;//物品类型
		public Int32 Magic;//特效
		public Int32 Shape;
		public string BuffInfo;
		public string Desc;
		public List<string> Attribute;
		/// <summary>
		/// checkCnf loads sprites from "item/" plus this value. If Looks is empty, the path becomes
		/// the whole "item/" folder, so the check passes whenever that folder holds any sprite.
		/// </summary>
		public string Looks;
		public Int32 DurMax;
		//基础属性
		public Int32 Ac;
		public Int32 Ac2;
		public Int32 Dc;
		public Int32 Dc2;
		public Int32 NeedLevel;
		public Int32 Price;

		//药品属性
		public Int32 Hp;
		public Int32 Mp;
		public bool Shop;//是否上架

		public Item Clone()
		{
			// Shallow copy: the Attribute list is shared; the numeric stats and strings are
			// independent in the clone.
			return this.MemberwiseClone() as Item;
		}
    }

	/// <summary>
    /// 科技
    /// </summary>
    [System.Serializable]
	public class Kejin : ConfigBase
	{
		public Int32 Spend;//消耗资金
		public string Mail;//邮件
		public string Describe;//描述
		public List<string> Reward;//奖励

		public Kejin Clone()
		{
			return this.MemberwiseClone() as Kejin;
		}
    }



	/// <summary>
    /// 寻宝配置
    /// </summary>
    [System.Serializable]
	public class Lottery : ConfigBase
	{
		public Int32 Group;
		public string Item;

		public Lottery Clone()
		{
			return this.MemberwiseClone() as Lottery;
		}
    }




	/// <summary>
    /// 等级配置表
    /// </summary>
    [System.Serializable]
	public class LvCnf : ConfigBase
	{
		public long upNeed;//下级需要
		public Int32 Hp;
		public Int32 Mp;
		public Int32 MinAtk;
		public Int32 MaxAtk;
		public Int32 MinMtk;
		public Int32 MaxMtk;
		public Int32 MinDtk;
		public Int32 MaxDtk;
		public Int32 MinDef;
		public Int32 MaxDef;
		public Int32 MinMdef;
		public Int32 MaxMdef;
		public Int32 Hit;//命中[无符号的]
		public string Monkill;//杀怪规则

		public LvCnf Clone()
		{
			return this.MemberwiseClone() as LvCnf;
		}
    }



	/// <summary>
    /// 技能
    /// </summary>
    [System.Serializable]
	public class Magic : ConfigBase
	{
		public string MagName;
		public string Icon;
		public Int32 SkillType;
		public string Sound;
		public Int32 WorldRange;
		public Int32 CastRange;
		public Int32 DmgRange;
		public bool TargetType;
		public Int32 AtkNum;
		public Int32 EffectType;
		public string EffectTypeVal;
		public Int32 CostMp;
		public Int32 Power1;
		public Int32 Power2;
		public Int32 FixPower1;
		public Int32 FixPower2;
		public Int32 DecRate;
		public Int32 MagLevel;
		public Int32 LvTrain;
		public Int32 LvMagic;
		public List<string> LvItem;
		public Int32 Delay;
		public List<string> BuffInfo;
		/// <summary>
		/// checkCnf loads each non-empty value among Atfirst, CastRangeEffect, FlyEffect and
		/// HitEffect from "skill/" and logs it if no sprite is found. An empty value skips its
		/// check.
		/// </summary>
		public string Atfirst;
		public string CastRangeEffect;
		public string FlyEffect;
		public string HitEffect;
		public string Info;

		public Magic Clone()
		{
			// Shallow copy: the LvItem and BuffInfo lists stay shared with the original skill row.
			return this.MemberwiseClone() as Magic;
		}
    }



	/// <summary>
    /// 怪物
    /// </summary>
    [System.Serializable]
	public class Monster : ConfigBase
	{
		public string Name;
		public string MoSound;
		public string AtkSound;
		public string DcSound;
		public string Skill;
		public Int32 MonLevel;
		public string Image;
		public Int32 HpRecovery;
		public Int32 AtkNum;
		public Int32 DmgDesc;
		public Int32 AtkRange;
		public Int32 Exp;
		//基础属性
		public Int32 Hp;
		public Int32 AC;
		public Int32 Dc;
		public Int32 DcMax;
		public Int32 Hit;
		//特殊属性
		public Int32 AttackSpeed;
		public Int32 View;
		public Int32 Speed;

		public Monster Clone()
		{
			return this.MemberwiseClone() as Monster;
		}
    }



    [System.Serializable]
	public class Question : ConfigBase
	{
		public string QuestionLine;//题目
		public string Answer;//答案

		public Question Clone()
		{
			return this.MemberwiseClone() as Question;
		}
    }



    [System.Serializable]
	public class Sevenday : ConfigBase
	{
		public string Reward;

		public Sevenday Clone()
		{
			return this.MemberwiseClone() as Sevenday;
		}
    }



    [System.Serializable]
	public class Sign : ConfigBase
	{
		public string Reward;

		public Sign Clone()
		{
			return this.MemberwiseClone() as Sign;
		}
    }



	/// <summary>
    /// 合成配置
    /// </summary>
    [System.Serializable]
	public class Synthesis : ConfigBase
	{
		/// <summary>
		/// Init uses Deduct as the key of combineMap, and GetCombineCnf looks rows up by this
		/// value. If two rows share a Deduct, the one later in the list replaces the earlier one.
		/// </summary>
		public Int32 Deduct;//材料id
		public Int32 Reward;//奖励装备
		public Int32 Money;//需要人民币

		public Synthesis Clone()
		{
			return this.MemberwiseClone() as Synthesis;
		}
    }



	/// <summary>
    /// 功能开放配置
    /// </summary>
    [System.Serializable]
	public class SystemUnlock : ConfigBase
	{
		public string name;
		public string Content;
		public Int32 OpenCross;
		public string UnlockDesc;

		public SystemUnlock Clone()
		{
			return this.MemberwiseClone() as SystemUnlock;
		}
    }


    [System.Serializable]
	public class Task : ConfigBase
    {
		public Int32 TaskType;
		public Int32 Point;
		public Int32 Sign;
		public Int32 TaskRequire;
		public long RequireCount;
		public string TaskDes;
		public List<string> RewardItem;
		public string Icon;

		public Task Clone()
		{
			return this.MemberwiseClone() as Task;
		}
    }


	/// <summary>
    /// 图鉴
    /// </summary>
    [System.Serializable]
	public class TujianShow : ConfigBase
	{
		public string MonName;
		public string Img;
		public Int32 Needlevel;
		public string Top;
		public string ShowName;//详细名称
		public Int32 RewardNeed;//0==下一等级奖励
		public List<string> Reward;//外显列表
		public List<string> RewardAttribute;//奖励属性列表

		public TujianShow Clone()
		{
			return this.MemberwiseClone() as TujianShow;
		}
    }
    //配置管理
	public class ConfigManager
    {
		/// <summary>
		/// Set only inside GetInstance, on the first call that finds it null.
		/// </summary>
		private static ConfigManager instance;
		public static Dictionary<string, Dictionary<int, ConfigBase>> classDataMap;
		public Dictionary<Vector2Int, bool> mapData = new Dictionary<Vector2Int, bool>();
        /// <summary>
        /// Filled once in Init and read only by GetCombineCnf, which gives constant-time lookup by
        /// material id instead of scanning the Synthesis list.
        /// </summary>
        private Dictionary<int, Synthesis> combineMap = new Dictionary<int, Synthesis>();

        static ConfigManager()
        {
            ConfigManager.classDataMap = new Dictionary<string, Dictionary<int, ConfigBase>>(30);
        }

        /// <summary>
        /// instance is assigned before Init runs, so a call to GetInstance made during Init gets
        /// the same partly set-up object instead of building another.
        /// </summary>
        public static ConfigManager GetInstance()
        {
            if (ConfigManager.instance == null)
            {
                var time = UtilsExtend.CurTimeOfMills();
                instance = new ConfigManager();
				instance.Init();
                Log.Error("load config");
                // Elapsed load time in milliseconds is the difference of two clock readings: for
                // example, 1500 at start and 1820 after Init gives 320. It is written at error
                // level so that it shows up in the log.
                Debug.LogError(UtilsExtend.CurTimeOfMills() - time);
            }
            return instance;
        }

        public void Init()
        {
            // This runs before any GetConfigList call in Init; GetConfigList reads from
            // ConfigData.classDataMap.
            ConfigData.GetInstance();
            // A Synthesis table must exist. Without one, GetConfigList returns null and the
            // foreach throws a NullReferenceException, which stops Init before the editor check.
            List<Synthesis> configList = ConfigManager.GetConfigList<Synthesis>();
            foreach (var e in configList)
            {
                combineMap[e.Deduct] = e;
            }
            // The resource check runs only in the Windows editor, so player builds and other
            // platforms skip its many LoadAll calls.
            if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                this.checkCnf();
            }
        }

        public Global GetGlobalData()
        {
            // At least one Global row is required. A null list throws a NullReferenceException and
            // an empty list throws an ArgumentOutOfRangeException.
            return ConfigManager.GetConfigList<Global>()[0];
        }

        public Synthesis GetCombineCnf(int equipId)
        {
            // TryGetValue leaves cnf null when equipId is not a Deduct key, so callers get null
            // for items that are not a synthesis material.
            combineMap.TryGetValue(equipId, out var cnf);
            return cnf;
        }
        /// <summary>
        /// Only logs missing sprites; it never throws on a missing resource and never changes any
        /// table. Each failure names the row by its display name and Id.
        /// </summary>
        private void checkCnf()
        {
            foreach (var cnf in ConfigManager.GetConfigList<Item>())
            {
                UnityEngine.Sprite[] sprites = Resources.LoadAll<Sprite>("item/" + cnf.Looks);
                // LoadAll returns an empty array when nothing matches, so the length test catches
                // a missing resource.
                if (sprites == null || sprites.Length == 0)
                    Log.Error(string.Format("道具图片资源不存在 {0}-{1}", cnf.Name, cnf.Id));
            }
            foreach (var cnf in ConfigManager.GetConfigList<Magic>())
            {
                if (!string.IsNullOrEmpty(cnf.CastRangeEffect))
                {
                    var sprites = Resources.LoadAll<Sprite>("skill/" + cnf.CastRangeEffect);
                    if (sprites == null || sprites.Length == 0)
                    {
                        Log.Error(string.Format("技能图片资源不存在 {0}-{1}", cnf.MagName, cnf.Id));
                    }
                }
                if (!string.IsNullOrEmpty(cnf.FlyEffect))
                {
                    var sprites = Resources.LoadAll<Sprite>("skill/" + cnf.FlyEffect);
                    if (sprites == null || sprites.Length == 0)
                    {
                        Log.Error(string.Format("技能图片资源不存在 {0}-{1}", cnf.MagName, cnf.Id));
                    }
                }

                if (!string.IsNullOrEmpty(cnf.HitEffect))
                {
                    var sprites = Resources.LoadAll<Sprite>("skill/" + cnf.HitEffect);
                    if (sprites == null || sprites.Length == 0)
                    {
                        Log.Error(string.Format("技能图片资源不存在 {0}-{1}", cnf.MagName, cnf.Id));
                    }
                }

                if (!string.IsNullOrEmpty(cnf.Atfirst))
                {
                    var sprites = Resources.LoadAll<Sprite>("skill/" + cnf.Atfirst);
                    if (sprites == null || sprites.Length == 0)
                    {
                        Log.Error(string.Format("技能图片资源不存在 {0}-{1}", cnf.MagName, cnf.Id));
                    }
                }

            }
            // Buff rows are checked the same way as skill effects: a non-empty effectId is loaded
            // from the "skill/" folder.
            foreach (var cnf in ConfigManager.GetConfigList<Buff>())
            {
                if (!string.IsNullOrEmpty(cnf.effectId))
                {
                    var sprites = Resources.LoadAll<Sprite>("skill/" + cnf.effectId);
                    if (sprites == null || sprites.Length == 0)
                    {
                        Log.Error(string.Format("技能图片资源不存在 {0}-{1}", cnf.Name, cnf.Id));
                    }
                }
            }

        }

        public static List<T> GetConfigList<T>() where T : ConfigBase
        {
            // The table key is the class's short name without namespace. For example,
            // GetConfigList<Item>() looks up "Item", so two row classes with the same name would
            // share one table.
            Dictionary<int, ConfigBase> map = UtilsExtend.GetValue<string, Dictionary<int, ConfigBase>>(ConfigData.classDataMap, typeof(T).Name);
            if (map != null)
            {
                // The list order follows the enumeration of map.Values, and GetGlobalData's [0]
                // depends on that order.
                return UtilsExtend.ToTypeList<ConfigBase, T>(map.Values);
            }
            // A type with no table gives null, not an empty list, so callers that loop over the
            // result must check for null first.
            return null;
        }
	}
	/// <summary>
    /// 配置基类
    /// </summary>
    public class ConfigBase
    {
        /// <summary>
        /// Row identifier that checkCnf logs next to the name to point to the failing row.
        /// </summary>
        public int Id;
	}
}
