/*
 * Runs the client view of a battle map. It loads the tilemap for the current map config and keeps
 * a uid-to-Role dictionary of every unit on screen. It replays server battle notifications as
 * spawns, skill animations, damage, healing, deaths and item drops. Network handlers only enqueue
 * BattleDataNotify and RecoverNotify messages into static queues, and a round task calls
 * battleUpdate, which applies at most one of each per tick through ReadBattleDataNotify and the
 * Role methods. Skill, fly and hit visuals come from Transform pools parked under an inactive
 * recycle node. Tapping a ground tile runs a short greedy path search and walks the player's role
 * one cell per MoveStick reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Game;
using LitJson;
using LogicSer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Tilemaps;
using UnityEngine.UI;
using Random = System.Random;
using Time = UnityEngine.Time;

/// <summary>
/// Awake stores the most recently awakened instance in a static field, and GetBattleInstance
/// returns it, so other code can reach the battle view without searching the scene.
/// </summary>
public class BattleInstance : MonoBehaviour
{
    /// <summary>
    /// Cleared by ClearAllRoles, and by BattleRoleDead when the dying uid equals lastAutoUid.
    /// </summary>
    public Role lastSelectRole;
    /// <summary>
    /// Roles handed back through PutInRolePool wait here, and GetFromRolePool reuses them before it
    /// instantiates a new prefab.
    /// </summary>
    private Queue<Role> RolePool;
    private Queue<Text> DmgTextGroup;
    /// <summary>
    /// Drop icons that DropFunc flies toward the killer; while in use they are parented to the
    /// UIManager root, not the world canvas.
    /// </summary>
    private Queue<Transform> FlyPool;
    /// <summary>
    /// Skill effect sprites; each one gets a SrcAnimator when first instantiated, so pooled entries
    /// already carry it.
    /// </summary>
    private Queue<Transform> EffectPool;
    /// <summary>
    /// Written by AddBattleRole from the spawn entry whose uid matches the player's own uid; it
    /// stays unchanged when a batch lacks that entry.
    /// </summary>
    public CampType mainRoleCamp;

    private PlanTable.Instance _curMap;

    public long bossBelong;
    public int index;
    
    /// <summary>
    /// Every role currently shown, keyed by server uid. It is created in Start, so nothing that
    /// reads it may run earlier. Entries are added in AddBattleRole and removed in BattleRoleDead
    /// or RemoveRoleByUid.
    /// </summary>
    public Dictionary<long, Role> RoleMap;
    /// <summary>
    /// An inactive GameObject created in Start. Parenting a pooled object under it hides the object
    /// without touching the object's own active flag, so reused objects need no SetActive call.
    /// </summary>
    public Transform recyclePool;

    /// <summary>
    /// Reparents a pooled role back onto the world-space canvas before returning it; with an empty
    /// pool it instantiates the "battle/role" prefab directly on that canvas.
    /// </summary>
    public Role GetFromRolePool()
    {
        if (RolePool.Count > 0)
        {
            Role item = RolePool.Dequeue();
            item.transform.SetParent(rolePoolCanvas);
            return item;
        }
        Transform role = Instantiate(ResourcesLoader.LoadPrefab("battle/role"), rolePoolCanvas);
        return role.GetComponent<Role>();
    }

    public void PutInRolePool(Role obj)
    {
        // Only hides and queues the role; callers must remove it from RoleMap themselves.
        obj.transform.SetParent(recyclePool);
        RolePool.Enqueue(obj);
    }
    
    public Transform textLayOut;

    /// <summary>
    /// Drop icons are UI images, so both the reused and the new instance are placed under the
    /// UIManager root.
    /// </summary>
    public Transform getFlyImg()
    {
        if (FlyPool.Count > 0)
        {
            Transform item = FlyPool.Dequeue();
            item.SetParent(UIManager.GetInstance().transform);
            return item;
        }

        Transform img = Instantiate(ResourcesLoader.LoadPrefab("fly"), UIManager.GetInstance().transform);
        return img;
    }

    public void putInFlyPool(Transform node)
    {
        node.SetParent(recyclePool);
        FlyPool.Enqueue(node);
    }

    public Transform rolePoolCanvas;

    /// <summary>
    /// Same pooling scheme as the fly pool, but on the world-space canvas, and a fresh instance
    /// also gets the SrcAnimator that every effect call depends on.
    /// </summary>
    public Transform getEffectImg()
    {
        if (EffectPool.Count > 0)
        {
            Transform item = EffectPool.Dequeue();
            item.SetParent(rolePoolCanvas);
            return item;
        }

        Transform img = Instantiate(ResourcesLoader.LoadPrefab("battle/fly"), rolePoolCanvas);
        img.gameObject.AddComponent<SrcAnimator>();
        return img;
    }

    public void putInEffectPool(Transform node)
    {
        node.SetParent(recyclePool);
        EffectPool.Enqueue(node);
    }

    public AudioSource GetAudioSource()
    {
        return UIManager.taskHelper.GetAudioSource();
    }

    public void RemoveRoleByUid(long uid)
    {
        RoleMap.Remove(uid);
    }
    
    /// <summary>
    /// Server X maps to the cell column and server Y to the negated row, so location (4, 2) becomes
    /// cell (4, -2, 0). Depth is forced to 3. Before ChangeMap has loaded a map it returns
    /// Vector3.zero.
    /// </summary>
    public Vector3 GetPositionByXY(int x, int y)
    {
        if (curMapInstance == null)
        {
            return Vector3.zero;
        }
        
        
        Vector3 center = curMapInstance.GetCellCenterWorld(new Vector3Int(x, -y, 0));

        center.z = 3;
        return center;
    }


    public Role FindRoleInMap(long uid)
    {
        return RoleMap.GetValue(uid);
    }

    /// <summary>
    /// Copies the values to an array first, so roleFunc may add or remove RoleMap entries without
    /// breaking the loop; a null callback does nothing.
    /// </summary>
    public void AllRoles(Action<Role> roleFunc)
    {
        if (roleFunc == null)
        {
            return;
        }

        Role[] roleList = RoleMap.Values.ToArray();
        int roleCount = roleList.Length;
        for (int index = 0; index < roleCount; index++)
        {
            roleFunc(roleList[index]);
        }
    }

    /// <summary>
    /// Static and filled by handlers that the once flag registers only one time, so queued messages
    /// outlive any single instance and are consumed one per battleUpdate call.
    /// </summary>
    private static Queue<BattleDataNotify> queueMsg = new Queue<BattleDataNotify>();
    private static Queue<RecoverNotify> queueRecoverMsg = new Queue<RecoverNotify>();

    /// <summary>
    /// Frame-rate argument for SrcAnimator.SetClips; buff effects pass half of it, so they play at
    /// 10.
    /// </summary>
    private static int animationSpeed = 20;
    private static string skillSrcPath = "skill_p/";
    /// <summary>
    /// Before removing roles it drains every queued battle message and applies only their deaths,
    /// so experience shares and item gains in those messages are still credited. Damage and spawn
    /// data in the drained messages is dropped.
    /// </summary>
    public void ClearAllRoles(bool kill = false)
    {
        while (queueMsg.Count>0)
        {
            var dataNotify = queueMsg.Dequeue();
            if (dataNotify == null) continue;
            if (dataNotify.DeadRoles.Count>0)
            {
                BattleRoleDead(dataNotify.DeadRoles);
            }
        }
        // Iterates over a copy because Role.Dead may change the dictionary; kill is passed
        // straight to each role.
        foreach (var role in RoleMap.Values.ToArray())
        {
            role.Dead(kill);
        }

        // Resetting firstEnter makes the next spawn batch skip the teleport effect, and clearing
        // the tracking fields drops any auto-target.
        firstEnter = true;
        lastAutoUid = 0;
        lastSelectRole = null;
    }

    public bool mute;
    /// <summary>
    /// Setting a non-null config refreshes the map name, the belong tip and the kind label and
    /// tint; a null value only clears the stored config.
    /// </summary>
    public PlanTable.Instance curMapCnf {
        get => _curMap;
        set
        {
            _curMap = value;
            if (value != null)
            {
                // Raised before the labels change; the Start listener reads curMapCnf, which is
                // already assigned, to choose the map music.
                EventManager.Singleton.Invoke(EType.InstanceMapChange);
                mapNameText.text = value.Name;
                BattlePage bp = UIManager.GetUI<BattlePage>(UIManager.UIType.BattlePage);
                // The tip is turned off first, and only Kind 4 turns it back on.
                bp.SetBelongTips(false);
                
                if (value.Kind == 3)
                {
                    mapTypeImg.color = new Color(1.0f, 0.96f, 0.016f, 0.5f);
                    mapTypeName.text = "行会";
                }else if (value.Kind == 2)
                {
                    mapTypeImg.color = new Color(1.0f, 0.0f, 0.0f, 0.5f);
                    mapTypeName.text = "危险";
                }else if (value.Kind == 1)
                {
                    mapTypeImg.color = new Color(0, 1.0f, 0, 0.5f);
                    mapTypeName.text = "安全";
                }else if (value.Kind == 4)
                {
                    mapTypeImg.color = new Color(1.0f, 0.0f, 1.0f, 0.5f);
                    mapTypeName.text = "世界";
                    bp.SetBelongTips(true);
                }else if (value.Kind == 5)
                {
                    mapTypeImg.color = new Color(0.0f, 0.0f, 1.0f, 0.5f);
                    mapTypeName.text = "活动";
                    bp.SetBelongTips(false);
                }
            }
        }
    }

    /// <summary>
    /// Loads the map whose id ServerData.CurMap() returns.
    /// </summary>
    public void StartBattle()
    {
        ChangeMap(extendOfConfig.GetConfigById<PlanTable.Instance>(ServerData.CurMap()));
    }
    
    public void ChangeMap(PlanTable.Instance cnf)
    {
        // The config is assigned first so that its setter events fire before the old tilemap is
        // destroyed.
        curMapCnf = cnf;
        if (curMapInstance != null)
        {
            // The ground tilemap's parent is the instantiated map root, so destroying it also
            // removes the block layer.
            Destroy(curMapInstance.transform.parent.gameObject);
        }
        // Prefab path is "worldMap_p/map/" plus the config's Tmap value; the map must contain
        // children named "ground" and "block", which later serve for walkability checks.
        GameObject map = Instantiate(ResourcesLoader.Load<GameObject>("worldMap_p/map/"+curMapCnf.Tmap));
        map.transform.localScale = Vector3.one;
        curMapInstance = Utils.Find<Tilemap>(map, "ground");
        blockMapInstance = Utils.Find<Tilemap>(map, "block");
    }
    private Text dropTextPrefab;
    private Text mapNameText;
    private Image mapTypeImg;

    private Text mapTypeName;
    void battleUpdate()
    {
        // Only one battle message and one recover message are applied per call, so a burst of
        // notifications is spread over several ticks in arrival order.
        if (queueMsg.Count>0)
        {
            var dataNotify = queueMsg.Dequeue();
            ReadBattleDataNotify(dataNotify);
        }

        if (queueRecoverMsg.Count>0)
        {
            var recoverNotify = queueRecoverMsg.Dequeue();
            // Each entry heals and refills mana from the given delta and current value; uids not
            // in RoleMap are skipped.
            int msgSize = recoverNotify.MsgList.Count;
            for (int m = 0; m < msgSize; m++)
            {
                var recInfo = recoverNotify.MsgList[m];
                Role role = RoleMap.GetValue(recInfo.Uid);
                if (role != null)
                {
                    role.TakeCure(recInfo.Hp, recInfo.CurHp);
                    role.AddMp(recInfo.Mp, recInfo.CurMp);
                    role.FlashRoleStateBar();
                }
            }
        }
    }

    /// <summary>
    /// Shows pickup text and flying icons for a kill's drop list. Does nothing while this
    /// GameObject is inactive in the hierarchy.
    /// </summary>
    void DropFunc(bool killedByMe,List<Item> dropList, Vector3 startPoint, Vector3 endPoint)
    {
        
        if (!gameObject.activeInHierarchy)
        {
            return ;
        }
        int dropCount = dropList.Count;
        for (int it = 0; it < dropCount; it++)
        {
            Item item = dropList[it];
            // With the text option on, items lacking a config are skipped entirely. Experience
            // entries produce text only for the killer and never fly. Other items produce text
            // only when killedByMe, but still fly for everyone.
            if (OptionPage.dropTextEffect)
            {
                PlanTable.Item cnf = extendOfConfig.GetConfigById<PlanTable.Item>(item.ItemId);
                if (cnf == null)
                {
                    continue;
                }

                if (item.ItemId == ServerData.gameExpId)
                {
                    if (killedByMe)
                    {
                        dropText($"{item.Count} 经验增加");
                    }

                    continue;
                }
                if (killedByMe)
                {
                    // A count above 1 appends "* count"; a single item shows only its name.
                    dropText(cnf.Name + (item.Count > 1 ? $"* {item.Count}" : "")+"  被发现");
                }
            }
            else if (item.ItemId == ServerData.gameExpId)
            {
                // With the text option off, experience entries are still skipped so they never fly
                // as icons.
                continue;
            }

            // Icons fly only when the drop-effect option is on, whatever the text option is.
            if (OptionPage.dropEffect == false)
            {
                continue;
            }
            Image img = getFlyImg().GetComponent<Image>();
                    
            img.sprite = ResourcesLoader.LoadItemImg(item.ItemId);
            img.SetNativeSize();

            // startPoint is changed inside the loop, so the random offsets add up: the third icon
            // starts 0.3 to 1.2 units away on each axis from the corpse.
            startPoint.x += UnityEngine.Random.Range(0.1f, 0.4f);
            startPoint.y += UnityEngine.Random.Range(0.1f, 0.4f);
            img.transform.position = startPoint;

            // Each icon waits 0.5 seconds, follows the drawn curve for 0.5 seconds, then goes back
            // to the fly pool.
            var path = UtilsExtend.DrawCurve(startPoint,endPoint);
            img.transform.DOPath(path, 0.5f).SetDelay( 0.5f).OnComplete(() =>
            {
                putInFlyPool(img.transform);
            });
        }
    }

    Queue<Text> textPool;
    /// <summary>
    /// Pooled texts are moved to the last sibling so a reused line appears at the end of the
    /// layout, like a newly created one.
    /// </summary>
    private void dropText(string text)
    {
        Text node;
        if (textPool == null)
        {
            textPool = new Queue<Text>();
        }
        
        if (textPool.Count>0)
        {
            node = textPool.Dequeue();
            node.transform.SetAsLastSibling();
        }
        else
        {
            node = Instantiate(dropTextPrefab, textLayOut);
        }
        
        node.text = text;
        node.color = new Color(0, 1.0f, 0, 0.5f);
        node.gameObject.SetActive(true);
        
        // Text stays for 5 seconds, then fades over 0.5 seconds. On completion it is hidden and
        // queued, unless more than 50 are already queued, in which case it is destroyed.
        node.DOFade(0.01f, 0.5f).SetDelay( 5).OnComplete(() =>
        {
            if (textPool.Count>50)
            {
                Destroy(node.gameObject);
                return;
            }
            node.gameObject.SetActive(false);
            textPool.Enqueue(node);
        });
    }


    /// <summary>
    /// Updates the boss-owner display only when the uid belongs to a role on the map; an unknown or
    /// zero uid leaves the page unchanged.
    /// </summary>
    private void ChangeBossBelong(long uid)
    {
        BattlePage page = UIManager.GetUI<BattlePage>(UIManager.UIType.BattlePage);
        Role role = FindRoleInMap(uid);
        if (role == null)
        {
            return;
        }
        page.SetBossBelong(uid,role.roleNetBean.BattleKind.RoleName);
    }

    // 战斗消息
    void ReadBattleDataNotify(BattleDataNotify data)
    {
        // Order matters here. New roles are spawned first, so damage and death entries can find
        // them, and deaths in the message are applied before that message's damage entries are
        // animated. Movement comes last.
        ChangeBossBelong(data.BossBelongRoleUid);
        int msgSize = data.ListOfDmg.Count;
        if(data.RoleList.Count>0){
            AddBattleRole(data.RoleList);
        }
        // Both branches do the same thing: any message with dead roles has them processed, whether
        // or not it carries damage.
        if (msgSize == 0 && data.DeadRoles.Count>0)
        {
            // 没有攻击信息的死亡 比如毒药流血等情况
            BattleRoleDead(data.DeadRoles);
        }
        else if (data.DeadRoles.Count>0)
        {
            BattleRoleDead(data.DeadRoles);
        }

        // Entries whose attacker is not in RoleMap are skipped, including all their target damage.
        for (int it = 0; it < msgSize; it++)
        {
            var dmg = data.ListOfDmg[it];
            Role attacker = RoleMap.GetValue(dmg.Attacker);
            if (attacker == null)
            {
                continue;
            }

            // A buff-damage entry applies its effect and deaths and skips the skill path below
            // entirely.
            if (dmg.BuffDmg!=null)
            {
                attacker.BuffEffect(dmg.BuffDmg);
                BattleRoleDead(dmg.BuffDmg.DeadRole);
                attacker.FlashRoleStateBar();
                continue;
            }
            // 技能表
            PlanTable.Magic skill = extendOfConfig.GetConfigById<PlanTable.Magic>(dmg.UseSkill);
            // Unknown skill ids fall back to the config with id 1, so the visual flow below always
            // has a skill.
            if (skill == null)
            {
                skill = extendOfConfig.GetConfigById<PlanTable.Magic>(1);
            }
            // Attacker state is updated at once, while target damage waits for the cast and travel
            // animations.
            attacker.FlashMaxHp(dmg.MaxHp);
            attacker.CostMp(dmg.CostMp,dmg.AttackerMp);
            attacker.FlashRoleStateBar();
            
            
            // 技能前摇
            SkillCastEffect(skill, attacker.transform.localPosition, () =>
            {
                // Runs after the cast animation ends, or at once when SkillCastEffect skips it, so
                // damage is always applied.
                attacker.PlaySkillSound(dmg.UseSkill);
                Vector3 rangeEffectCenter = attacker.transform.localPosition;
                bool setRangeEffectCenter = false;
                for (int i = 0; i < dmg.TargetDmg.Count; i++)
                {
                    BattleDamage targetDmg = dmg.TargetDmg[i];
                    Role target = RoleMap.GetValue(targetDmg.Uid);
                    if (target == null)
                    {
                        continue;
                    }

                    // The first target present on the map becomes the area-effect center; without
                    // one, the attacker's position is used.
                    if (setRangeEffectCenter == false)
                    {
                        setRangeEffectCenter = true;
                        rangeEffectCenter = target.transform.localPosition;
                    }
                    // 技能飞行
                    if (string.IsNullOrEmpty(skill.FlyEffect))
                    {
                        // No fly effect and no cast animation: the attacker moves to the target
                        // and the hit lands on arrival. With a cast animation but no fly effect,
                        // the hit lands immediately.
                        if (string.IsNullOrEmpty(skill.Atfirst))// 无前摇
                        {
                            attacker.MoveToTarget(target, () =>
                            {
                                BattleRoleGetHit(skill, target, attacker, targetDmg);

                            });
                        }
                        else
                        {
                            BattleRoleGetHit(skill, target, attacker, targetDmg);
                        }
                    }
                    else
                    {
                        // With a fly effect, the hit lands when the projectile arrives, or at once
                        // if the projectile is skipped.
                        SkillFlyEffect(skill, attacker.transform.localPosition, target.transform.localPosition,
                            () =>
                            {
                                // 技能命中
                                BattleRoleGetHit(skill, target, attacker, targetDmg);
                            });
                    }
                }

                // Starts as soon as all targets are dispatched, without waiting for pending move
                // or fly callbacks.
                SkillCastRangeEffect(skill, rangeEffectCenter);
            });
        }
        // Each entry moves an existing role toward its new server position; unknown uids are
        // ignored.
        foreach (var pm in data.RoleMoving)
        {
            
            Role role = RoleMap.GetValue(pm.Key);
            
            
            
            if (role == null)
            {
                continue;
            }
            Position newPosition = pm.Value;
            role.MakeMoving(newPosition, null);
        }
    }

    /// <summary>
    /// Plays the hit effect, then applies damage or healing, refreshes the bar, plays buffs on the
    /// target and the attacker, and last checks deaths.
    /// </summary>
    private void BattleRoleGetHit(PlanTable.Magic skill, Role target,Role attacker, BattleDamage targetDmgVal)
    {
        SkillHitEffect(skill, target.transform.localPosition);
        // 不恢复
        if (targetDmgVal.Cure == 0)
        {
            // 不增益 受伤害
            if (skill.EffectType != 5)
            {
                // Zero cure on a non-buff skill is damage, with the critical flag and the server's
                // current HP.
                target.TakeDmg(targetDmgVal.Dmg, targetDmgVal.Critical, targetDmgVal.HpCur);
            }
            // 增益类技能
            else
            {
                // Skills with EffectType 5 call TakeCure even when the cure is 0, so the target's
                // HP still syncs to HpCur without a damage popup.
                target.TakeCure(targetDmgVal.Cure, targetDmgVal.HpCur);
            }
        }
        // 治疗值
        else
        {
            target.TakeCure(targetDmgVal.Cure, targetDmgVal.HpCur);
        }
                                
        // Refreshed after the HP change so the bar shows the new value.
        target.FlashRoleStateBar();
        
        // 上buff
        target.BuffEffectPlay(targetDmgVal);

        // 自己上buff
        attacker.BuffSelfEffect(targetDmgVal);

        // 死亡接口中同步了血量，所以在血量改变之后掉死亡接口
        BattleRoleDead(targetDmgVal.DeadRole);
    }
                    

    /// <summary>
    /// Runs per death entry in this order: experience share, own-death handling, loot credit, drop
    /// animation, tracking reset, removal.
    /// </summary>
    void BattleRoleDead(List<BattleRoleDead> deadRoles)
    {
        for (int it = 0; it < deadRoles.Count; it++)
        {
            var deadRole = deadRoles[it];

            int uidCount = deadRole.ShareUids.Count;
            for (int ui = 0; ui < uidCount; ui++)
            {
                // Experience is added at most once per death, even if the player's uid appears
                // more than once in ShareUids.
                if (deadRole.ShareUids[ui] == ServerData.GetRoleUid())
                {
                    ServerData.AddExp(deadRole.ExpShare,true);
                    break;
                }
            }


            // Looked up before any removal, so a killer who dies in the same list can still be
            // found if it comes later.
            Role killerRole = FindRoleInMap(deadRole.Belong);
            // 角色自己死亡提示
            if (deadRole.RoleUid == ServerData.GetRoleUid())
            {
                if (killerRole!=null)
                {
                    if (killerRole.roleNetBean!=null)
                    {
                        // A chat line about the killer is posted only when the killer is a
                        // player-type role.
                        if (killerRole.roleNetBean.BattleKind.RoleKind == RoleKind.RoleTypePerson)
                        {
                            Chat.ResChat chatMsg = new Chat.ResChat()
                            {
                                SelfName = "系统".ColorText( "yellow"),
                                Msg = "<color=red>您被"+killerRole.roleNetBean.BattleKind.RoleName+"击杀了</color>",
                                Time = UtilsExtend.CurTimeOfSeconds(),
                            };
                            ChatService.hisChat_world.Add(chatMsg);
                            UIManager.GetUI<ChatPage>(UIManager.UIType.ChatPage)?.Show(ChatService.hisChat_world);
                            EventManager.Singleton.Invoke(EType.NewChat);
                        }
                    }
                }
                
                // In any map whose Kind is not 1, the client asks to enter the map config for
                // ServerData.CurMap() and, on the reply, selects the battle tab, loads that map
                // and clears every role. In Kind 1 maps a 10-unit revive bar is shown instead, and
                // AddBattleRole hides it when the player's role respawns.
                if (curMapCnf.Kind!=1)
                {
                    SocketTcp net = LogicService.GetInstance().net;
                    PlanTable.Instance safeMap = extendOfConfig.GetConfigById<PlanTable.Instance>(ServerData.CurMap());
                    net.SendAndListen<ReqGameInstanceEnterMap, ResGameInstanceEnterMap>(MsgId.GameInstanceEnterMap,
                        req =>
                        {
                            req.CnfMapId = safeMap.Id;
                        },res =>
                        {
                            Utils.Find<Toggle>(UIManager.GetInstance().btnGroup,"battleBtn").isOn = true;
                            ChangeMap(safeMap);
                            ClearAllRoles();
                            ExtentOfTips.Fly("野外地图死亡自动切换上次安全地图");
                        },true);
                }
                else
                {
                    roleBarNode.Show(10, null, "复活中...");
                }
            }
            // 如果是自己打的，拿掉落物品
            bool killedByMe = deadRole.Belong == ServerData.GetRoleUid();
            // Only the owner of the kill has the dropped items added to their data.
            if (killedByMe)
            {
                ServerData.ReadItemChange(deadRole.ItemList,true);
            }

            // If the dead role is not on screen, drops fly from the world origin.
            Role deadRoleNode = FindRoleInMap(deadRole.RoleUid);
            Vector3 startPosition = Vector3.zero;
            if (deadRoleNode != null)
            {
                startPosition = deadRoleNode.transform.position;
            }

            // Drop visuals need the killer on the map, since icons fly to the killer's position.
            if (killerRole != null)
            {
                DropFunc(killedByMe, deadRole.ItemList, startPosition, killerRole.transform.position);
            }

            

            // Stops auto-targeting a role once it dies.
            if (lastAutoUid == deadRole.RoleUid)
            {
                lastAutoUid = 0;
                lastSelectRole = null;
            }
            // The entry is removed from RoleMap before Dead runs, and RemoveDead is passed through
            // to Dead.
            if (deadRoleNode != null)
            {
                // 移除角色
                RoleMap.Remove(deadRole.RoleUid);
                deadRoleNode.Dead(deadRole.RemoveDead);
            }
        }
    }

    private bool firstEnter = true;

    /// <summary>
    /// Roles already on the map are refreshed and snapped to their new cell; other roles are taken
    /// from the pool and added.
    /// </summary>
    public void AddBattleRole(List<SpawnRole> roles)
    {
        // Finds the player's own entry first to set the camp, before any role is set up from this
        // batch.
        for (int ui = 0; ui < roles.Count; ui++)
        {
            if (roles[ui].Uid == ServerData.GetRoleUid())
            {
                mainRoleCamp = roles[ui].CampType;
                break;
            }
        }
        
        for (int it = 0; it < roles.Count; it++)
        {
            SpawnRole role = roles[it];
            
            if (role.Uid == ServerData.GetRoleUid())
            {
                // The player's own role appearing ends the revive wait, so the revive bar is
                // hidden.
                roleBarNode?.gameObject.SetActive(false);
            }
            Role roleNode = RoleMap.GetValue(role.Uid);
            if (roleNode!=null)
            {
                roleNode.InitHUD(role,this);
                roleNode.transform.localPosition= GetPositionByXY(role.Location.X,role.Location.Y);
            }
            else
            {
                // 新出现角色
                RoleMap.Add(role.Uid, MakeBattleRole(role,firstEnter));
            }
            
        }
        // Only the first batch after construction or ClearAllRoles counts as first, so it spawns
        // without teleport effects.
        firstEnter = false;
    }

    #region 特效部分
    
    /// <summary>
    /// Skipped when effects are off, the skill has no hit effect, or mute is set. It is also
    /// skipped when the player's role is farther than TrackingRange from the target; if the
    /// player's role is absent, no range check is made.
    /// </summary>
    public void SkillHitEffect(PlanTable.Magic skill,Vector3 target)
    {
        if (OptionPage.skillEffect == false || skill==null || string.IsNullOrEmpty(skill.HitEffect) || mute)
        {
            return;
        }
        
        Role selfRole = FindRoleInMap(ServerData.GetRoleUid());
        if (selfRole != null && Vector2.Distance(target, selfRole.transform.localPosition) > TrackingRange)
        {
            return;
        }

        // Loading is asynchronous; when the atlas arrives, a pooled effect plays its clips and
        // goes back to the pool when the animation completes.
        ResourcesLoader.LoadAtlas(skillSrcPath + skill.HitEffect, (list) =>
        {
            Transform hit = getEffectImg();
            hit.localPosition = target;
            hit.GetComponent<SrcAnimator>().SetClips(list, animationSpeed).setNativeSize(initScaleSize)
                .OnComplete(() =>
                {
                    putInEffectPool(hit);
                },true);
        },true);
    }
    
    /// <summary>
    /// Same as the skill overload, but takes an effect path directly; MakeBattleRole uses it for
    /// the spawn teleport effect.
    /// </summary>
    public void SkillHitEffect(string effectPath,Vector3 target)
    {
        if (OptionPage.skillEffect == false || string.IsNullOrEmpty(effectPath) || mute)
        {
            return;
        }
        
        Role selfRole = FindRoleInMap(ServerData.GetRoleUid());
        if (selfRole != null && Vector2.Distance(target, selfRole.transform.localPosition) > TrackingRange)
        {
            return;
        }

        ResourcesLoader.LoadAtlas(skillSrcPath + effectPath, (list) =>
        {
            // 击中特效
            Transform hit = getEffectImg();
            
            hit.localPosition = target;
            hit.GetComponent<SrcAnimator>().SetClips(list, animationSpeed).setNativeSize(initScaleSize)
                .OnComplete(() =>
                {
                    putInEffectPool(hit);
                },true);
        },true);
    }

    // 释放技能特效
    public void SkillCastEffect(PlanTable.Magic skill,Vector3 castPosition,Action endAction)
    {
        // Every early return still invokes endAction, because ReadBattleDataNotify applies damage
        // from that callback; skipping the animation must never skip the hit.
        if (OptionPage.skillEffect == false || skill==null || string.IsNullOrEmpty(skill.Atfirst) || mute)
        {
            endAction?.Invoke();
            return;
        }
        
        // Example: with the cast 8 units from the player's role, 8 > 7, so nothing is drawn and
        // endAction runs at once.
        Role selfRole = FindRoleInMap(ServerData.GetRoleUid());
        if (selfRole != null && Vector2.Distance(castPosition, selfRole.transform.localPosition) > TrackingRange)
        {
            endAction?.Invoke();
            return;
        }
        
        // A null return from LoadAtlas also falls back to invoking endAction directly. Otherwise
        // endAction runs when the cast animation finishes.
        if (ResourcesLoader.LoadAtlas(skillSrcPath + skill.Atfirst, (list) =>
        {
            Transform cast = getEffectImg();
            cast.localPosition = castPosition;
            cast.GetComponent<SrcAnimator>().SetClips(list, animationSpeed).setNativeSize(initScaleSize)
                .OnComplete(() =>
                {
                    putInEffectPool(cast);
                    // 前摇播放完
                    endAction?.Invoke();
                },true);
        },true)==null)
        {
            endAction?.Invoke();
        }

    }

    /// <summary>
    /// Not gated by the skill-effect option or by distance, only by mute and by a missing effect
    /// id.
    /// </summary>
    public void SkillBuffEffect(PlanTable.Buff buff, int time, Role role)
    {
        if (buff==null ||string.IsNullOrEmpty(buff.effectId) || mute)
        {
            return;
        }
        ResourcesLoader.LoadAtlas(skillSrcPath + buff.effectId, (list) =>
        {
            Transform buffTransform = getEffectImg();
            // Buff effects animate at half the normal frame rate.
            buffTransform.GetComponent<SrcAnimator>().SetClips(list, animationSpeed/2).setNativeSize(initScaleSize);
            // Lasts time/1000 seconds, so 3000 gives 3 seconds, and follows the role's position on
            // every tween update.
            Tween animation = buffTransform.transform.WaitForSeconds(time / 1000f).OnUpdate(() =>
                {
                    buffTransform.localPosition = role.transform.localPosition;
                })
                .OnComplete(() =>
                {
                    putInEffectPool(buffTransform);
                });
            // Registered on the role so its death kills the tween with completion, which runs
            // OnComplete and returns the effect to the pool.
            role.deadInvoker.Add(() =>
            {
                animation?.Kill(true);
            });
        },true);
    }

    
    /// <summary>
    /// The area effect plays once at the given center, under the same option, mute and range checks
    /// as the hit effect.
    /// </summary>
    public void SkillCastRangeEffect(PlanTable.Magic skill,Vector3 center)
    {
        if (OptionPage.skillEffect == false || skill==null || string.IsNullOrEmpty(skill.CastRangeEffect) || mute)
        {
            return;
        }
        Role selfRole = FindRoleInMap(ServerData.GetRoleUid());
        if (selfRole != null && Vector2.Distance(center, selfRole.transform.localPosition) > TrackingRange)
        {
            return;
        }

        ResourcesLoader.LoadAtlas(skillSrcPath + skill.CastRangeEffect, (list) =>
        {
            // 击中特效
            Transform hit = getEffectImg();
            
            hit.localPosition = center;
            hit.GetComponent<SrcAnimator>().SetClips(list, animationSpeed).setNativeSize(initScaleSize)
                .OnComplete(() =>
                {
                    putInEffectPool(hit);
                },true);
        },true);
    }
    /// <summary>
    /// Distance is measured from the start point, not the target. As with the cast effect, each
    /// skip path invokes endAction so the hit still lands.
    /// </summary>
    public void SkillFlyEffect(PlanTable.Magic skill, Vector3 start, Vector3 end,Action endAction)
    {
        if (OptionPage.skillEffect == false || skill==null ||string.IsNullOrEmpty(skill.FlyEffect) || mute)
        {
            endAction?.Invoke();
            return;
        }
        Role selfRole = FindRoleInMap(ServerData.GetRoleUid());
        if (selfRole != null && Vector2.Distance(start, selfRole.transform.localPosition) > TrackingRange)
        {
            endAction?.Invoke();
            return;
        }

        if (ResourcesLoader.LoadAtlas(skillSrcPath + skill.FlyEffect, (list) =>
        {
            // 特效根
            Transform fly = getEffectImg();
            fly.localPosition = start;
            // The projectile reaches the target in 0.1 seconds; pooling and endAction happen on
            // arrival.
            fly.DOLocalMove(end, 0.1f).OnComplete(() =>
            {
                putInEffectPool(fly);
                endAction?.Invoke();
            });
            fly.GetComponent<SrcAnimator>().SetClips(list, animationSpeed).setNativeSize(initScaleSize);
        },true)==null)
        {
            endAction?.Invoke();
        }

    }
    #endregion
    
    /// <summary>
    /// Takes a role from the pool, places it on its cell and initializes its HUD before any effect
    /// plays.
    /// </summary>
    private Role MakeBattleRole(SpawnRole roleInfo, bool first)
    {
        Role role = GetFromRolePool();
        role.transform.localPosition = GetPositionByXY(roleInfo.Location.X, roleInfo.Location.Y);
        role.InitHUD(roleInfo,this);
        // 非初次进入地图的角色出现特效，避免边界更图时出现大量特效
        if (first==false && roleInfo.BattleKind.RoleKind == RoleKind.RoleTypePerson)
        {
            // The teleport effect is drawn at the new role's position for player-type roles only.
            SkillHitEffect("瞬息移动", role.transform.localPosition);
        }

        return role;
    }

    public BattleInstance()
    {
    }

    /// <summary>
    /// Scale passed to setNativeSize for every effect sprite.
    /// </summary>
    private static Vector3 initScaleSize = Vector3.one * 0.01f;

    /// <summary>
    /// Distance in local units from the player's role beyond which skill effects are not drawn.
    /// </summary>
    private const float TrackingRange = 7;

    private RootMark PositionMark;

    private AudioSource mapSound;
    private AudioSource drugSound;

    /// <summary>
    /// Overwritten by every Awake, so GetBattleInstance returns the most recently awakened
    /// instance, or null before any Awake.
    /// </summary>
    private static BattleInstance instance;

    public static BattleInstance GetBattleInstance()
    {
        return instance;
    }

    // 跟踪的角色的杀死回退拾取
    private long lastAutoUid = 0;

    void Awake()
    {
        instance = this;
        roleBarNode = Utils.Find<ProgressBar>(transform,"progressBar");
        // The revive bar starts hidden and is shown only on the player's own death in a Kind 1
        // map.
        roleBarNode.gameObject.SetActive(false);
        mapTypeImg = Utils.Find<Image>(transform,"mapType");
        mapTypeName = Utils.Find<Text>(mapTypeImg.transform,"Text");
    }
    /// <summary>
    /// Static guard so the network handlers and the battle round task are registered only once per
    /// process, even if the view is created again.
    /// </summary>
    private static bool once = false;
    void Start()
    {
        // All pools and the role map are created here, so pooling and role lookup work only after
        // Start.
        RoleMap = new Dictionary<long, Role>();
        FlyPool = new Queue<Transform>();
        EffectPool = new Queue<Transform>();
        RolePool = new Queue<Role>();
        DmgTextGroup = new Queue<Text>();

        drugSound = gameObject.AddComponent<AudioSource>();
        
        // The looping map music starts playing now; its clip is later set by the InstanceMapChange
        // listener.
        mapSound = gameObject.AddComponent<AudioSource>();
        mapSound.loop = true;
        mapSound.playOnAwake = true;
        mapSound.Play();
        mapSound.volume = 0.8f;
        
        mapNameText = Utils.Find<Text>(transform,"mapName");

        // On each map change the clip is cleared. Kind 1 maps stay silent; any other kind gets the
        // "PVP地图" sound, played after a one-second wait.
        EventManager.Singleton.Add(EType.InstanceMapChange, () =>
        {
            mapSound.clip = null;
            if (curMapCnf == null)
            {
                return;
            }

            if (curMapCnf.Kind != 1)
            {
                mapSound.clip = ResourcesLoader.GetSound("PVP地图");
                transform.WaitForSeconds(1).OnComplete(() =>
                {
                    mapSound.Play();
                });
            }
        });
        // Roles, effects and the recycle node all live under the object tagged WorldSpaceCanvas.
        rolePoolCanvas = GameObject.FindGameObjectWithTag("WorldSpaceCanvas").transform;
        
        textLayOut = transform.Find("textLayOut");
        // The first child of textLayOut serves as the hidden template for drop texts.
        dropTextPrefab = textLayOut.GetChild(0).GetComponent<Text>();
        dropTextPrefab.gameObject.SetActive(false);
        
        // The recycle node is inactive and sits under the world canvas, so any pooled object
        // parented to it stays hidden.
        recyclePool = new GameObject().transform;
        recyclePool.gameObject.SetActive(false);
        recyclePool.transform.SetParent(rolePoolCanvas);

        if (once == false)
        {
            once = true;
            var logic = LogicService.GetInstance();

            // Handlers only enqueue; the round task with argument 20 drains the queues through
            // battleUpdate.
            logic.net.RegistFunc<BattleDataNotify>(MsgId.BattleDataNotify,
                (n) =>
                {
                    queueMsg.Enqueue(n);
                });
            logic.net.RegistFunc<RecoverNotify>(MsgId.RecoverNotify,
                (n) =>
                {
                    queueRecoverMsg.Enqueue(n);
                });
            UIManager.NewRoundTask(20, a =>
            {
                battleUpdate();
            });

            // Refreshes a role's kind info if the role is on screen.
            logic.net.RegistFunc<BattleRoleFlashKindInfoNotify>(MsgId.BattleRoleFlashKindInfoNotify,
                n =>
                {
                    FindRoleInMap(n.Uid)?.FlashRoleKind(n.KindInfo);
                });
            // On a kick notice the client asks to enter the map for ServerData.CurMap(); on the
            // reply it clears roles, selects the battle tab and loads that map.
            logic.net.RegistFunc<MapAutoKickNotify>(MsgId.MapAutoKickNotify, n =>
            {
                PlanTable.Instance safeMap = extendOfConfig.GetConfigById<PlanTable.Instance>(ServerData.CurMap());
                logic.net.SendAndListen<ReqGameInstanceEnterMap, ResGameInstanceEnterMap>(MsgId.GameInstanceEnterMap,
                    req =>
                    {
                        req.CnfMapId = safeMap.Id;
                    },s =>
                    {
                        ClearAllRoles();
                        Utils.Find<Toggle>(UIManager.GetInstance().btnGroup,"battleBtn").isOn = true;
                        ChangeMap(safeMap);
                        ExtentOfTips.Fly("副本已自动退出");
                    },true);
            });
            // The server chooses a new map: roles are cleared first, then the map with the given
            // id is loaded.
            logic.net.RegistFunc<BattleFieldAutoChangeNotify>(MsgId.BattleFieldAutoChangeNotify,
                n =>
                {
                    ClearAllRoles();
                    ChangeMap(extendOfConfig.GetConfigById<PlanTable.Instance>(n.InstanceUid));
                });
        }
        
        
        // The close button toggles the drug list viewport, not the whole panel.
        Transform drugContent = transform.Find("drugList/Viewport/Content");
        Extend.Btn(transform.Find("drugList/close"), () =>
        {
            var viewport = transform.Find("drugList/Viewport").gameObject;
            viewport.SetActive(!viewport.activeSelf);
        },true);
        Image cd = Utils.Find<Image>(transform,"drugList/cd");
        cd.gameObject.SetActive(false);
        // Rebuilds the quick-drug list from four cached slots, DrugSetting0 to DrugSetting3; a
        // stored id of 0 means the slot is empty.
        EventManager.Singleton.Add(EType.DrugChange, () =>
        {
            UtilsExtend.CloseAllChild(drugContent);
            int size = 0;
            for (int t = 0; t < 4; t++)
            {
                int itemId = PlayerCache.RestoreInUnity<int>($"DrugSetting{t}");
                if (itemId == 0)
                {
                    continue;
                }
                // Existing children are reused; size counts the filled slots so far.
                size = UtilsExtend.ReloadViewListWithOldChild(drugContent, size, ResourcesLoader.getItemSlotPrefab(),
                    (child) =>
                    {
                        ItemSlot slot = child.GetComponent<ItemSlot>();

                        long itemCount = ServerData.GetItemCountByItemId(itemId);
                        slot.Show(itemId,itemCount);
                        Extend.Btn(child, () =>
                        {
                            SocketTcp net = LogicService.GetInstance().net;
                            // Tapping a slot asks the server to use the drug; the cooldown and the
                            // refresh run only after the reply.
                            net.SendAndListen<ReqBattleQuickDrug, ResBattleQuickDrug>(MsgId.BattleQuickDrug,
                                (req) =>
                                {
                                    req.ItemUid = itemId;
                                },
                                (res) =>
                                {
                                    ResourcesLoader.GetSound("喝药",clip =>
                                    {
                                        drugSound.clip = clip;
                                        drugSound.loop = false;
                                        drugSound.playOnAwake = false;
                                        drugSound.Play();
                                    });
                                    PlanTable.Item item = extendOfConfig.GetConfigById<PlanTable.Item>(itemId);
                                    // Items with Shape 2 show a 0.55-second cooldown and a count
                                    // of 1; all others show 5.5 seconds. The cd image is shared,
                                    // so a newer use restarts the same fill.
                                    if (item.Shape==2)
                                    {
                                        slot.Show(itemId,1);
                                        cd.gameObject.SetActive(true);
                                        cd.fillAmount = 1;
                                        cd.DOFillAmount(0.0f, 0.55f).OnComplete(() =>
                                        {
                                            cd.gameObject.SetActive(false);
                                        });
                                    }
                                    else
                                    {
                                        cd.gameObject.SetActive(true);
                                        cd.fillAmount = 1;
                                        cd.DOFillAmount(0.0f, 5.5f).OnComplete(() =>
                                        {
                                            cd.gameObject.SetActive(false);
                                        });
                                    }
                                    // Raising DrugChange again rebuilds the list, which shows the
                                    // updated counts.
                                    EventManager.Singleton.Invoke(EType.DrugChange);
                                },true);
                        },true);
                    });
            }
        });
        // Builds the list once at startup.
        EventManager.Singleton.Invoke(EType.DrugChange);
        
        // Marker showing the tapped destination and the role's current cell while a walk is in
        // progress.
        PositionMark = Instantiate(ResourcesLoader.LoadPrefab("point"), rolePoolCanvas).GetComponent<RootMark>();
        PositionMark.gameObject.SetActive(false);

        SocketTcp net1 = LogicService.GetInstance().net;
        net1.RegistFunc<BattleRoleMovingNotify>(MsgId.BattleRoleMovingNotify,
            (n) =>
            {
                
                // The player's own moves are ignored here, because TryMove applies them from the
                // MoveStick reply.
                if (ServerData.GetRoleUid() == n.RoleId)
                {
                    return;
                }
                Role role = FindRoleInMap(n.RoleId);
                if (role==null)
                {
                    return;
                }
                role.MakeMoving(n.NewPosition,null);
            });
        UtilsExtend.OnEvent(Utils.Find<Image>(rolePoolCanvas, "eventLayer").transform, EventTriggerType.PointerClick, (data) =>
        {
            // The first touch's screen position is converted to a world point for the tap-to-move
            // target.
            Vector3 hit = Camera.main.ScreenToWorldPoint(getTouch());
            moveToTappedTile(hit);
        });
        // A rejected move hides the destination marker.
        net1.RegistFunc<BattleMovingErrorNotify>(MsgId.BattleMovingErrorNotify,
            (n) =>
            {
                PositionMark.gameObject.SetActive(false);
            });
    }

    /// <summary>
    /// Rejects taps on empty ground, on blocked cells, with no player role on the map, or on the
    /// role's own cell; otherwise it shows the marker and starts a walk.
    /// </summary>
    private void moveToTappedTile(Vector3 hit)
    {
        Vector3Int targetCell = curMapInstance.WorldToCell(hit);
        // 如果是空格
        if (curMapInstance.GetSprite(targetCell) == null)
        {
            return;
        }
            
        if (blockMapInstance.GetSprite(targetCell) != null)
        {
            return;
        }
        
        Role role = FindRoleInMap(ServerData.GetRoleUid());
        if (role == null)
        {
            return;
        }
            
        Position rolePosition = role.roleNetBean.Location;
        // Server Y is negated to get the tile row, as in GetPositionByXY.
        Vector3Int rolePos = new Vector3Int(rolePosition.X,-rolePosition.Y,0);
        if (targetCell == rolePos)
        {
            return;
        }
        PositionMark.gameObject.SetActive(true);
        PositionMark.SetEndPoint(curMapInstance.GetCellCenterLocal(targetCell));
        PositionMark.SetStartPoint(curMapInstance.GetCellCenterLocal(rolePos));
        PositionMark.FlashPosition();
        
        // FindPath may return null; TryMove then hides the marker and stops.
        pathsFind = FindPath(new Vector2Int(rolePos.x,rolePos.y),new Vector2Int(targetCell.x,targetCell.y));
        // Bumping moveChain makes callbacks from an older walk stop before their next step.
        moveChain++;
        TryMove();
    }

    private Queue<Vector2Int> pathsFind;
    private int moveChain; // 每次点击开始新的移动，旧的移动在下一步前停止
    /// <summary>
    /// Sends one step, the difference between the next path cell and the role's current cell, waits
    /// for the reply and the move animation, then schedules the next step.
    /// </summary>
    void TryMove()
    {
        if (pathsFind == null || pathsFind.Count == 0)
        {
            PositionMark.gameObject.SetActive(false);
            return;
        }
        SocketTcp net1 = LogicService.GetInstance().net;
        Role role = FindRoleInMap(ServerData.GetRoleUid());
        if (role == null)
        {
            PositionMark.gameObject.SetActive(false);
            return;
        }
        SpawnRole roleNetBean = role.roleNetBean;
        // Captured so the delayed callback can tell whether a newer tap has started another walk.
        int chain = moveChain;
        Vector2Int nowRolePos = new Vector2Int(roleNetBean.Location.X,-roleNetBean.Location.Y);
        
        // Example: a role at server (5, 3) is at cell (5, -3). A next cell of (6, -4) gives p =
        // (1, -1), and the request sends X = 1, Y = 1 after negating Y back.
        Vector2Int p = pathsFind.Dequeue() - nowRolePos;// 移动前进一格
        net1.SendAndListen<ReqMoveStick, ResMoveStick>(MsgId.MoveStick,req =>
        {
            req.X = p.x;
            req.Y = -p.y;
        },res =>
        {
            Role currentRole = FindRoleInMap(ServerData.GetRoleUid());
            if (currentRole == null)
            {
                PositionMark.gameObject.SetActive(false);
                return ;
            }
            currentRole.MakeMoving(res.NewPosition,() =>
            {
                // The marker's start point follows the server-confirmed position, not the planned
                // cell.
                PositionMark.SetStartPoint(curMapInstance.GetCellCenterLocal(new Vector3Int(res.NewPosition.X,-res.NewPosition.Y,0)));
                PositionMark.FlashPosition();
                UIManager.NewTask(300,() =>
                {
                    // The next step runs only if no newer tap has changed moveChain in the
                    // meantime.
                    if (chain == moveChain) TryMove();
                });
            });
            
        },false);
    }

    /// <summary>
    /// A cell is passable only if the ground layer has a sprite there and the block layer does not.
    /// </summary>
    bool CanPassPoint(Vector3Int p)
    {
        if (curMapInstance.GetSprite(p) == null)
        {
            return false;
        }
        if (blockMapInstance.GetSprite(p) != null)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Greedy walk of at most 20 steps. Each step picks the unvisited passable neighbor that
    /// minimizes the distance to the end plus the distance to the original start. It returns null
    /// when no neighbor remains or when the end is not reached by the 20th step.
    /// </summary>
    Queue<Vector2Int> FindPath(Vector2Int start,Vector2Int end)
    {
        var result = new Queue<Vector2Int>();
        
        // old keeps the original start for the cost term, while start is reassigned as the walk
        // advances.
        var old = start;
        var closeMap = new Dictionary<Vector2Int, bool>();
        closeMap[start] = true;
        // The lambda reads the captured variable start, which the loop below updates, so the
        // neighbors are always taken around the current cell.
        Func<Vector2Int,Vector2Int> getNew = (p) =>
        {
            // 临时集合
            List<Vector2Int> tempList = UtilsExtend.EightRound(start);
            Vector2Int[] tempArray = tempList.ToArray();
            int size1 = tempList.Count;
            for (int i = 0; i < size1; i++)
            {
                Vector2Int t = tempArray[i];
                // 障碍物
                if (!CanPassPoint(new Vector3Int(t.x, t.y, 0)) ||
                    closeMap.ContainsKey(t))
                {
                    tempList.Remove(t);
                }
            }

            size1 = tempList.Count;

            // With no candidate left it returns the current cell, which the caller treats as a
            // dead end.
            if (size1 == 0)
            {
                return p;
            }

            Vector2Int min = tempList[0];
            // Example: from old (0,0) toward end (3,0), neighbor (1,0) costs 2 + 1 = 3 and (1,1)
            // costs about 2.24 + 1.41 = 3.65, so (1,0) is chosen.
            var minDist = Vector2Int.Distance(min,end)+Vector2Int.Distance(min,old);
            for (int i = 0; i < size1; i++)
            {
                Vector2Int t = tempList[i];
                // Every candidate is closed, not just the chosen one, so the walk never returns to
                // any neighbor it has already seen.
                closeMap[t] = true;// 放入关闭列表
                // 周围对于距离
                var nextDist = Vector2Int.Distance(t, end)+Vector2Int.Distance(t,old);
                if (nextDist < minDist)
                {
                    minDist = nextDist;
                    min = t;
                }
            }

            return min;
        };
        
        const int max = 20;

        for (int i = 0; i < max; i++)
        {
            var target = getNew(start);
            
            // 无路可走
            if (target == start || (i==max-1 && target!=end))
            {
                // Returning null discards the partial path, both on a dead end and when the 20th
                // step misses the end.
                return null;
            }
            
            result.Enqueue(target);
            // Advancing start moves the search, since getNew reads this variable.
            start = target;
            
            // 结束
            if (target == end)
            {
                break;
            }
            
        }
        return result;
    }

    private Vector3 getTouch()
    {
        return Input.GetTouch(0).position;
    }

    /// <summary>
    /// Ground layer of the loaded map, where a sprite marks a walkable cell; it is null until
    /// ChangeMap runs.
    /// </summary>
    private Tilemap curMapInstance;
    /// <summary>
    /// Block layer, where a sprite marks an obstacle cell.
    /// </summary>
    private Tilemap blockMapInstance;
    /// <summary>
    /// Revive progress bar, found in Awake.
    /// </summary>
    private ProgressBar roleBarNode;

}
