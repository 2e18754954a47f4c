/*
 * Drives the on-map display of one battle unit: it keeps the unit's network snapshot in
 * roleNetBean and shows it through cached child UI nodes such as the frame image, name, guild
 * label, HP and MP bars, and cosmetic animations. InitHUD must run first, because it caches the
 * child components once, stores the BattleInstance manager, and builds the display from a
 * SpawnRole. Battle events (damage, cure, MP use, buffs, moves, death) then change roleNetBean's
 * Hp, Mp and Location and play tweens, sounds and floating text. The manager supplies the
 * grid-to-position lookup, the role pool, the audio source and the current selection. For the
 * local player, automatic potion use relies on static timestamps that every Role instance shares.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using LogicSer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
namespace Game
{
    public class Role : MonoBehaviour
    {
        /// <summary>
        /// Assigned in InitHUD before InitBattleState runs, which reads curMapCnf from it; most
        /// later methods dereference it without a null check.
        /// </summary>
        private BattleInstance manager;
        private Image hpBar;

        private Image mpBar;

        private Image selfRoleImage;

        private Image bgImage;

        private SrcAnimator wingImg;

        private SrcAnimator titleAnimation;

        private SrcAnimator airAnimation;

        private Text hpValText;

        private Text roleName;
        private Text guildName;
        private Outline nameOutLine;
        private Canvas roleCanvas;
        private FlyText flyTextNode;
        private Transform roleImgRootNode;

        /// <summary>
        /// Copied from the snapshot in InitBattleState and set back to 0 in Dead; comparing it with
        /// ServerData.GetRoleUid() is how the local player's role is recognised.
        /// </summary>
        private long battleRoleUid;

        /// <summary>
        /// Stays true after the first initAll, so a pooled object that is reused keeps its cached
        /// components instead of looking them up again.
        /// </summary>
        private bool load_;

        /// <summary>
        /// Null until InitBattleState gets a non-null role; from then on the event methods below
        /// change its Hp, Mp, MaxHp, Location and BattleKind locally.
        /// </summary>
        public SpawnRole roleNetBean;

        /// <summary>
        /// These are static, so the potion cooldown is one shared timer per resource, not one per
        /// role; both start at 0.
        /// </summary>
        private static float lastMpDrugTime;
        private static float lastHpDrugTime;

        /// <summary>
        /// The name colors for monster ranks, picked by MonLevel 0 to 4 in InitBattleState.
        /// </summary>
        private static Color normalColor = UtilsExtend.HexToColor("999999");

        private static Color specialColor = UtilsExtend.HexToColor("00a0e9");

        private static Color eliteColor = UtilsExtend.HexToColor("FFFFFF");

        private static Color bossColor = UtilsExtend.HexToColor("e2db65");

        private static Color worldBossColor = UtilsExtend.HexToColor("e4ff00");

        /// <summary>
        /// A half-transparent red that TakeDmg blends into the frame for 0.1 s on each hit.
        /// </summary>
        private static Color DmgColor = new Color(1f, 0f, 0f, 0.5f);

        /// <summary>
        /// The local player's bar node sits 14 units higher than other roles' bars (80 against 66).
        /// </summary>
        private static Vector2 mainRoleHpPosition = new Vector2(0f, 80f);

        private static Vector2 otherRoleHpPosition = new Vector2(0f, 66f);

        /// <summary>
        /// Fully transparent; used to hide the background image behind monsters.
        /// </summary>
        private static Color fadeColor = new Color(0f, 0f, 0f, 0f);

        /// <summary>
        /// A dead role is moved here, far off screen, while its delayed return to the pool is
        /// pending.
        /// </summary>
        private static Vector3 outSidePosition = Vector3.one * 999999f;

        private static Vector3 dmgPunchScale = Vector3.one * 0.002f;

        private static Vector3 scaleInit = Vector3.one * 0.01f;
        /// <summary>
        /// Callbacks that Dead runs once on either path and then clears; null entries are skipped.
        /// </summary>
        public List<Action> deadInvoker = new List<Action>();
        /// <summary>
        /// The frame color to restore after a damage flash; SetSelect and SetAlpha keep it in step
        /// so a hit does not wipe out the selection tint or the fade.
        /// </summary>
        private Color lastColor = Color.white;
        public static bool skilleffect = false;

        /// <summary>
        /// Seconds that must pass, measured with Time.realtimeSinceStartup, between automatic
        /// potion attempts.
        /// </summary>
        private static int timeGap = 10;

        /// <summary>
        /// Looks up child nodes by fixed paths, so the prefab must contain imgRoot/roleFrame,
        /// imgRoot/bg, roleName, hp/bar, mp/bar, hp/Text, wing, guild, Title and Air, plus FlyText
        /// and Canvas components on the root.
        /// </summary>
        private void initAll()
        {
            if (load_) return;
            load_ = true;
            flyTextNode = transform.GetComponent<FlyText>();
            // Gives FlyText its hit-text prefab and uses the battle's shared role canvas as the
            // parent for spawned text.
            flyTextNode.textPrefab = ResourcesLoader.LoadPrefab("battle/battle_hit");
            flyTextNode.parent = BattleInstance.GetBattleInstance().rolePoolCanvas;
            roleImgRootNode = transform.Find("imgRoot");
            selfRoleImage = transform.Find<Image>("imgRoot/roleFrame");
            bgImage = transform.Find<Image>("imgRoot/bg");
            roleName = transform.Find<Text>("roleName");
            nameOutLine = roleName.GetComponent<Outline>();
            hpBar = transform.Find<Image>("hp/bar");
            mpBar = transform.Find<Image>("mp/bar");
            hpValText = transform.Find<Text>("hp/Text");
            wingImg = transform.Find<SrcAnimator>("wing");
            guildName = transform.Find<Text>("guild");
            roleCanvas = GetComponent<Canvas>();
            titleAnimation = transform.Find<SrcAnimator>("Title");

            airAnimation = transform.Find<SrcAnimator>("Air");
        }


        /// <summary>
        /// Passing true does not switch the nodes on directly: it calls FlashRoleKind, which hides
        /// all three and re-enables only those the fashion list asks for. Nothing happens when
        /// there is no snapshot. Passing false hides all three.
        /// </summary>
        public void SetAnimationNodes(bool active)
        {
            if (active)
            {
                if (roleNetBean != null)
                {
                    FlashRoleKind(roleNetBean.BattleKind);
                }
            }
            else
            {
                wingImg.gameObject.SetActive(active);
                titleAnimation.gameObject.SetActive(active);
                airAnimation.gameObject.SetActive(active);
            }
        }

        /// <summary>
        /// Selection tints the frame green and stores the tint in lastColor so the damage flash
        /// restores it; either branch resets alpha to 1.
        /// </summary>
        public void SetSelect(bool set)
        {
            if (set)
            {
                selfRoleImage.color = Color.green;
                lastColor = selfRoleImage.color;
            }
            else
            {
                selfRoleImage.color = Color.white;
                lastColor = Color.white;
            }
        }

        /// <summary>
        /// Changes only the frame and background alpha, not the name or bars. lastColor.a is
        /// updated as well, so the flash in TakeDmg does not bring back full opacity.
        /// </summary>
        public void SetAlpha(float a)
        {
            var c = selfRoleImage.color;
            c.a = a;
            selfRoleImage.color = c;

            lastColor.a = a;

            c = bgImage.color;
            c.a = a;
            bgImage.color = c;
        }

        /// <summary>
        /// Units further along the grid draw on top: a unit at (3,5) gets order 8 and covers one at
        /// (2,4) with order 6. Cells with equal X+Y share an order.
        /// </summary>
        private void SetLayer()
        {
            if (roleNetBean != null)
            {
                roleCanvas.sortingOrder = roleNetBean.Location.X + roleNetBean.Location.Y;
            }
        }


        /// <summary>
        /// Builds the display for a freshly spawned or reused unit. The snapshot is stored before
        /// FlashRoleKind, because FlashRoleKind writes into roleNetBean.
        /// </summary>
        private void InitBattleState(SpawnRole role)
        {
            if (role == null) return;
            lastColor = Color.white;
            battleRoleUid = role.Uid;

            // Only the local player's bar uses the higher offset; this is set again on every init
            // because pooled objects are reused for any unit.
            if (battleRoleUid == ServerData.GetRoleUid())
            {
                hpBar.transform.parent.localPosition = mainRoleHpPosition;
            }
            else
            {
                hpBar.transform.parent.localPosition = otherRoleHpPosition;
            }
            roleNetBean = role;
            var info = role.BattleKind;

            // Clears pointer handlers left from earlier use of this pooled object before a new one
            // may be attached.
            bgImage.transform.EventCancel();
            // Tapping is allowed on maps whose Kind is not 1, and on any map for monsters with an
            // empty Belong; the local player's own role never gets a handler.
            if (manager.curMapCnf.Kind != 1 || (role.BattleKind.RoleKind == RoleKind.RoleTypeMonster && string.IsNullOrEmpty(role.BattleKind.Belong)))
            {
                if (role.Uid != ServerData.GetRoleUid())
                {
                    bgImage.transform.OnEvent(EventTriggerType.PointerDown, _ =>
                    {
                        // Because && binds tighter than ||, selection goes straight to the server
                        // on Kind 3 maps or for monsters without a summoner name. Any other tapped
                        // unit, such as a player or a summoned monster, needs the confirm dialog
                        // first.
                        if (manager.curMapCnf.Kind == 3 || role.BattleKind.RoleKind == RoleKind.RoleTypeMonster && string.IsNullOrEmpty(role.BattleKind.SummonPersonName))
                        {
                            LogicService.GetInstance().net.SendAndListen<ReqSelectTarget, ResSelectTarget>(MsgId.SelectTarget, req =>
                            {
                                req.TargetUid = role.Uid;
                            }, res =>
                            {
                                // The tint is moved only after the server answers: the old target
                                // is cleared, this role is tinted, and the manager stores it as
                                // the current target.
                                manager.lastSelectRole?.SetSelect(false);
                                SetSelect(true);
                                manager.lastSelectRole = this;
                                ExtentOfTips.Fly("目标选取成功");
                            }, false);
                        }
                        else
                        {
                            ExtentOfTips.Confirm("是否选择" + info.RoleName + "为强制目标？", () =>
                            {
                                LogicService.GetInstance().net.SendAndListen<ReqSelectTarget, ResSelectTarget>(MsgId.SelectTarget, req =>
                                {
                                    req.TargetUid = role.Uid;
                                }, res =>
                                {
                                    manager.lastSelectRole?.SetSelect(false);
                                    SetSelect(true);
                                    manager.lastSelectRole = this;
                                    ExtentOfTips.Fly("目标选取成功");
                                }, false);
                            });
                        }
                    });
                }
            }
            // Monsters take their frame sprite, name color, spawn sound and name from the Monster
            // table row for MonId.
            if (info.RoleKind == RoleKind.RoleTypeMonster)
            {
                guildName.text = "";
                var conf = extendOfConfig.GetConfigById<PlanTable.Monster>(info.MonId);
                if (conf != null)
                {
                    // Monsters get no outline and a transparent background, so only the frame
                    // sprite shows.
                    nameOutLine.enabled = false;
                    bgImage.color = fadeColor;
                    selfRoleImage.sprite = ResourcesLoader.GetRoleFrameImage(conf.Image);

                    // A MonLevel outside 0 to 4 leaves the previous name color in place.
                    switch (conf.MonLevel)
                    {
                        case 0:
                            roleName.color = normalColor;
                            break;
                        case 1:
                            roleName.color = specialColor;
                            break;
                        case 2:
                            roleName.color = eliteColor;
                            break;
                        case 3:
                            roleName.color = bossColor;
                            break;
                        case 4:
                            roleName.color = worldBossColor;
                            break;

                    }
                    // The spawn sound goes through PlaySound, so it is dropped when the monster is
                    // more than 7 units away from the local player.
                    if (!string.IsNullOrEmpty(conf.MoSound))
                    {
                        ResourcesLoader.GetSound("mon/" + conf.MoSound, clip =>
                        {
                            PlaySound(clip);
                        });
                    }
                    SetRoleName(conf.Name.replaceAllDigit());
                    // A summoned monster shows its summoner's name in green where the guild label
                    // would be; the ?? "" guards against ColorText returning null.
                    guildName.text = !string.IsNullOrEmpty(info.SummonPersonName) ? info.SummonPersonName.ColorText("green") ?? "" : "";
                }
                else
                {
                    // With no table row, only the name is set; the sprite and colors are left from
                    // the object's earlier use.
                    SetRoleName("未知怪物");
                }
            }


            // Order matters: kind visuals first, then the bars from the snapshot's Hp/Mp, then the
            // camera (local player only), then the sorting order from Location.
            FlashRoleKind(role.BattleKind);

            FlashRoleStateBar();
            LookAtMainRole();

            SetLayer();
        }


        /// <summary>
        /// Every call first hides the MP bar and the wing, title and air nodes. Monsters stay that
        /// way. Players get their guild text, default frame and background, and fashion effects.
        /// The MP bar comes back only for the local player.
        /// </summary>
        public void FlashRoleKind(RoleBaseInfo info)
        {
            roleNetBean.BattleKind = info;
            mpBar.transform.parent.gameObject.SetActive(false);
            titleAnimation.gameObject.SetActive(false);
            wingImg.gameObject.SetActive(false);
            airAnimation.gameObject.SetActive(false);

            switch (info.RoleKind)
            {
                case RoleKind.RoleTypeMonster:
                    break;

                case RoleKind.RoleTypePerson:
                    nameOutLine.enabled = true;
                    bgImage.color = Color.white;
                    guildName.text = info.GuildName;
                    selfRoleImage.sprite = ResourcesLoader.GetRoleFrameImage("p0");
                    bgImage.sprite = ResourcesLoader.GetRoleFrameImage("玩家自身");
                    var fashionCount = info.FashionArray.Count;
                    if (!OptionPage.disableAllAnimation)
                    {
                        // Exterior Type1 picks the slot: 1 replaces the frame sprite, 2 air, 3
                        // wing, 4 title. A later entry of the same type overwrites an earlier one,
                        // and other types are ignored.
                        for (var index = 0; index < fashionCount; index++)
                        {
                            var exteriorId = info.FashionArray[index];
                            var exterior = extendOfConfig.GetConfigById<PlanTable.Exterior>(exteriorId);
                            switch (exterior.Type1)
                            {
                                case 1:
                                    selfRoleImage.sprite = ResourcesLoader.GetRoleFrameImage(exterior.Effects);
                                    break;

                                case 2:
                                    airAnimation.gameObject.SetActive(true);
                                    // The atlas path is built from the exterior's Effects value;
                                    // SetClips gets 10 and the node is resized to the clip's
                                    // native size.
                                    airAnimation.SetClips(ResourcesLoader.LoadAtlas("common_p/air/" + exterior.Effects), 10).setNativeSize();
                                    break;

                                case 3:
                                    wingImg.gameObject.SetActive(true);
                                    wingImg.SetClips(ResourcesLoader.LoadAtlas("common_p/wing/" + exterior.Effects), 10).setNativeSize();
                                    break;

                                case 4:
                                    titleAnimation.gameObject.SetActive(true);
                                    titleAnimation.SetClips(ResourcesLoader.LoadAtlas("common_p/title/" + exterior.Effects), 10).setNativeSize();
                                    break;
                            }
                        }
                    }

                    // Another player's background shows whether they share the local player's
                    // guild: both the GuildId must match and the local GuildName must be non-null.
                    if (roleNetBean.Uid != ServerData.GetRoleUid())
                    {
                        var role = ServerData.GetRoleData();
                        if (role.GuildName != null && role.GuildId == info.GuildId)
                        {
                            guildName.color = Color.green;
                            bgImage.sprite = ResourcesLoader.GetRoleFrameImage("同行会玩家 - 10");
                        }
                        else
                        {
                            guildName.color = Color.yellow;
                            bgImage.sprite = ResourcesLoader.GetRoleFrameImage("危险玩家");
                        }
                    }
                    else
                    {
                        mpBar.transform.parent.gameObject.SetActive(true);
                    }
                    // A clone shows its owner's Belong with a second line; a unit with no Belong
                    // shows its name in red or black by the Red flag; otherwise the name is
                    // followed by Belong in green on a new line.
                    if (info.CloneRole)
                    {
                        SetRoleName(roleNetBean.BattleKind.Belong + "\n分身");
                    }
                    else if (string.IsNullOrEmpty(info.Belong))
                    {
                        SetRoleName((info.RoleName.ColorText(info.Red ? "red" : "black") ?? ""));
                    }
                    else
                    {
                        SetRoleName(info.RoleName.ColorText(info.Red ? "red" : "black") + "\n" + (info.Belong.ColorText("green")));
                    }


                    break;
            }
        }

        /// <summary>
        /// true means the unit died: it flashes red, moves off screen, and after 2000 goes back to
        /// the pool (players also trigger a kill sound). false means it left without dying: players
        /// get the teleport sound and effect, and the unit is pooled at once. In both cases the
        /// deadInvoker callbacks run and the manager drops the uid.
        /// </summary>
        public void Dead(bool isDead)
        {
            if (isDead)
            {
                Tween colorTween = null;
                colorTween = selfRoleImage.DOColor(Color.red, 0.1f).SetRecyclable(true).OnComplete(() =>
                {

                    // The tween is recyclable, so it is killed here once it completes.
                    colorTween?.Kill();
                    transform.localPosition = outSidePosition;
                    UIManager.NewTask(2000, () =>
                  {
                      // The frame color is reset only when the object enters the pool, so the red
                      // stays visible while it waits off screen.
                      selfRoleImage.color = Color.white;
                      manager.PutInRolePool(this);
                  });
                });
                if (roleNetBean != null)
                {
                    switch (roleNetBean.BattleKind.RoleKind)
                    {
                        case RoleKind.RoleTypePerson:
                            ResourcesLoader.GetSound("杀别人", clip =>
                            {
                                PlaySound(clip);
                            });
                            break;
                    }
                }
            }
            else
            {
                if (roleNetBean != null)
                {
                    switch (roleNetBean.BattleKind.RoleKind)
                    {
                        case RoleKind.RoleTypePerson:
                            PlaySound(ResourcesLoader.GetSound("传送地图"));
                            manager.SkillHitEffect("瞬息移动", transform.localPosition);
                            break;
                    }
                }
                SetSelect(false);
                manager.PutInRolePool(this);
            }

            // Callbacks run before the manager drops the uid and before battleRoleUid is reset, so
            // they can still look the unit up.
            foreach (var item in deadInvoker)
            {
                item?.Invoke();
            }

            deadInvoker.Clear();

            // Without a snapshot, the manager is not told about the removal and battleRoleUid
            // keeps its value.
            if (roleNetBean == null) return;
            // The manager's selection is cleared so it never points at a pooled role.
            if (manager.lastSelectRole == this)
            {
                manager.lastSelectRole = null;
            }
            manager.RemoveRoleByUid(battleRoleUid);
            battleRoleUid = 0;
        }


        /// <summary>
        /// Only the local player's role moves the camera: it glides to the role's world position at
        /// z = -3 over 1 second. DOKill stops an unfinished glide so rapid moves do not pull the
        /// camera in two directions.
        /// </summary>
        public void LookAtMainRole()
        {
            if (battleRoleUid == ServerData.GetRoleUid())
            {
                var cameraPos = transform.position;
                cameraPos.z = -3;
                var cameraTrans = Camera.main.transform;
                cameraTrans.DOKill();
                cameraTrans.DOMove(cameraPos, 1);
            }
        }


        public long RoleUid()
        {
            return battleRoleUid;
        }

        /// <summary>
        /// Returns 0 when there is no snapshot, the same value a unit with no guild id would give.
        /// </summary>
        public int RoleGuild()
        {
            return roleNetBean == null ? 0 : roleNetBean.BattleKind.GuildId;
        }

        /// <summary>
        /// The HP fill is a float ratio, so hp 30 with hpMax 120 gives fill 0.25 and the text
        /// "30/120".
        /// </summary>
        public void ShowState(int hp, int hpMax, int mp, int mpMax)
        {
            float hpPercent = (float)hp / hpMax;
            hpValText.text = string.Format("{0}/{1}", hp, hpMax);
            hpBar.fillAmount = hpPercent;
            // activeInHierarchy is false while FlashRoleKind keeps the MP parent hidden, so only
            // the local player's bar gets here, and an mpMax of 0 leaves its fill unchanged.
            if (mpBar.gameObject.activeInHierarchy)
            {
                if (mpMax > 0)
                {
                    mpBar.transform.parent.gameObject.SetActive(true);
                    float mpPercent = (float)mp / mpMax;
                    mpBar.fillAmount = mpPercent;
                }
            }
        }


        public void SetRoleName(string roleName)
        {
            this.roleName.text = roleName;
        }


        /// <summary>
        /// The entry point for every spawn or reuse: components are cached first, then the
        /// animation nodes are set, then the manager is stored, which InitBattleState needs.
        /// </summary>
        public void InitHUD(SpawnRole role, BattleInstance m)
        {
            initAll();
            SetAnimationNodes(!OptionPage.disableAllAnimation);
            manager = m;

            InitBattleState(role);
        }


        /// <summary>
        /// On Kind 4 maps the bars show integer percentages: Hp 450 of MaxHp 1200 gives
        /// 450*100/1200 = 37, shown as "37/100", and a max of 0 shows 0. On other maps the raw
        /// values are shown.
        /// </summary>
        public void FlashRoleStateBar()
        {
            if (roleNetBean != null)
            {
                if (manager != null && manager.curMapCnf != null && manager.curMapCnf.Kind == 4)
                {
                    int mpPercent = 0;
                    int hpPercent = 0;
                    if (roleNetBean.MaxHp != 0)
                    {
                        hpPercent = roleNetBean.Hp * 100 / roleNetBean.MaxHp;
                    }
                    if (roleNetBean.MaxMp != 0)
                    {
                        mpPercent = roleNetBean.Mp * 100 / roleNetBean.MaxMp;
                    }
                    ShowState(hpPercent, 100, mpPercent, 100);
                }
                else
                {
                    ShowState(roleNetBean.Hp, roleNetBean.MaxHp, roleNetBean.Mp, roleNetBean.MaxMp);
                }
            }
            // 主角则刷新
            if (roleNetBean != null && roleNetBean.Uid == ServerData.GetRoleUid())
            {
                // The top panel always gets the raw values, even on Kind 4 maps where the overhead
                // bar shows percentages.
                var top = UIManager.GetUI<TopUI>(UIManager.UIType.TopUI);
                top.SetHpMp(roleNetBean.Hp, roleNetBean.MaxHp, roleNetBean.Mp, roleNetBean.MaxMp);
            }
        }

        /// <summary>
        /// Only stores the value; the bars change on the next FlashRoleStateBar.
        /// </summary>
        public void FlashMaxHp(int maxHp)
        {
            if (roleNetBean == null) return;
            roleNetBean.MaxHp = maxHp;
        }


        /// <summary>
        /// Stores the new MP. For the local player only, it may use an MP potion when MP falls
        /// below OptionPage.mpAutoVal: with Mp 40 of MaxMp 200 the ratio is 0.2, which triggers at
        /// a threshold of 0.3. A MaxMp of 0 yields Infinity or NaN, and neither compares below the
        /// threshold.
        /// </summary>
        public void CostMp(int mp, int curMp)
        {
            if (roleNetBean != null)
            {
                roleNetBean.Mp = curMp;

                //自动喝蓝
                if (ServerData.GetRoleUid() != roleNetBean.Uid) return;
                if (((float)(roleNetBean.Mp) / roleNetBean.MaxMp) < OptionPage.mpAutoVal)
                {
                    if (Time.realtimeSinceStartup - lastMpDrugTime >= timeGap)
                    {
                        // The timestamp is set before the search, so even if no potion is found
                        // the next attempt waits another 10 seconds.
                        lastMpDrugTime = Time.realtimeSinceStartup;
                        // Checks up to four quick-slot keys, DrugSetting0 to DrugSetting3, in
                        // order; empty keys and stacks with no items are skipped.
                        for (var i = 0; i < 4; i++)
                        {
                            if (!PlayerCache.HasKey("DrugSetting" + i)) continue;
                            var itemId = PlayerCache.RestoreInUnity<int>("DrugSetting" + i);
                            var stack = ServerData.GetStuffByItemId(itemId);
                            if (stack == null || stack.Count == 0) continue;
                            var itemConf = extendOfConfig.GetConfigById<PlanTable.Item>(itemId);
                            // Only items with Ac2 > 0 and Shape 0 count as MP potions; the break
                            // sends at most one request per attempt.
                            if (itemConf.Ac2 > 0 && itemConf.Shape == 0)
                            {
                                lastMpDrugTime = Time.realtimeSinceStartup;
                                LogicService.GetInstance().net.SendAndListen<ReqBattleQuickDrug, ResBattleQuickDrug>(MsgId.BattleQuickDrug, req =>
                                {
                                    req.ItemUid = stack.ItemUUID;
                                }, res =>
                                {
                                    ResourcesLoader.GetSound("喝药", clip =>
                                    {
                                        PlaySound(clip);
                                    });
                                }, false);
                                break;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Flashes the frame, plays a nearby monster's hurt sound, shows the damage text, and
        /// stores the new HP. For the local player it may then use an HP potion, under the same
        /// 10-second shared cooldown as MP.
        /// </summary>
        public void TakeDmg(int dmg, bool critical, int curHp)
        {
            Tween colorTween = null;
            colorTween = selfRoleImage.DOBlendableColor(DmgColor, 0.1f).SetRecyclable(true).OnComplete(() =>
            {
                // The frame returns to lastColor rather than white, so a selected or faded unit
                // keeps its look after the hit.
                selfRoleImage.color = lastColor;
                colorTween?.Kill();
            });
            if (roleNetBean == null || roleNetBean.BattleKind.RoleKind == RoleKind.RoleTypeMonster)
            {
                var mine = manager.FindRoleInMap(ServerData.GetRoleUid());
                if (mine != null)
                {
                    // The hurt sound plays only within 7 units of the local player; with no
                    // snapshot the lookup uses MonId 0.
                    if (Vector2.Distance(transform.localPosition, mine.transform.localPosition) <= 7)
                    {
                        var monsterConf = extendOfConfig.GetConfigById<PlanTable.Monster>(roleNetBean?.BattleKind.MonId ?? 0);
                        if (monsterConf != null) ResourcesLoader.GetSound("mon/" + monsterConf.DcSound, clip => PlaySound(clip));
                    }
                }
            }
            DmgTextFloat(dmg, critical);

            if (roleNetBean != null)
            {
                roleNetBean.Hp = curHp;

                //自动喝药
                if (ServerData.GetRoleUid() != roleNetBean.Uid) return;
                // The float ratio compares with OptionPage.hpAutoVal: Hp 90 of MaxHp 300 is 0.3,
                // which triggers at a threshold of 0.35.
                var ifNeed = ((float)(roleNetBean.Hp) / roleNetBean.MaxHp) < OptionPage.hpAutoVal;
                if (ifNeed)
                {
                    if (Time.realtimeSinceStartup - lastHpDrugTime >= timeGap)
                    {
                        lastHpDrugTime = Time.realtimeSinceStartup;
                        for (var i = 0; i < 4; i++)
                        {
                            if (!PlayerCache.HasKey("DrugSetting" + i)) continue;
                            var itemId = PlayerCache.RestoreInUnity<int>("DrugSetting" + i);
                            var stack = ServerData.GetStuffByItemId(itemId);
                            if (stack == null || stack.Count == 0) continue;
                            var itemConf = extendOfConfig.GetConfigById<PlanTable.Item>(itemId);
                            // HP potions are the items with Ac > 0 and Shape 0; the first one in
                            // stock is the only one requested.
                            if (itemConf.Ac > 0 && itemConf.Shape == 0)
                            {
                                lastHpDrugTime = Time.realtimeSinceStartup;

                                LogicService.GetInstance().net.SendAndListen<ReqBattleQuickDrug, ResBattleQuickDrug>(MsgId.BattleQuickDrug, req =>
                                {
                                    req.ItemUid = stack.ItemUUID;
                                }, res =>
                                {
                                    ResourcesLoader.GetSound("喝药", clip =>
                                    {
                                        PlaySound(clip);
                                    });
                                }, false);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts the grid cell to a local position with the manager and moves there over 0.3 s.
        /// Location and sorting order change at once, before the tween ends, while the camera
        /// follow and endAction wait for it to finish.
        /// </summary>
        public void MakeMoving(Position position, Action endAction = null)
        {
            var tarPos = manager.GetPositionByXY(position.X, position.Y);
            Tween moveTween = null;
            moveTween = transform.DOLocalMove(tarPos, 0.3f).SetEase(Ease.InOutExpo).SetRecyclable().OnComplete(() =>
               {
                   moveTween?.Kill();
                   LookAtMainRole();
                   endAction?.Invoke();

               });
            roleNetBean.Location = position;
            SetLayer();
        }

        /// <summary>
        /// A short lunge: only the image root moves 10 units toward the target over 0.1 s, then
        /// snaps back to zero before afterCall runs. afterCall must not be null, because it is
        /// invoked without a check.
        /// </summary>
        public void MoveToTarget(Role target, Action afterCall)
        {
            //从他当前的位置移除到对方身上，弹回来，然后播放动画
            var homePos = manager.GetPositionByXY(roleNetBean.Location.X, roleNetBean.Location.Y);
            var targetPos = target.transform.localPosition;

            // The direction runs from the unit's home cell, not its current transform, to the
            // target's position; if they coincide, normalized gives zero and the image does not
            // move.
            var nextPos = roleImgRootNode.localPosition + (targetPos - homePos).normalized * 10;
            Tween moveTween = null;
            moveTween = roleImgRootNode.DOLocalMove(nextPos, 0.1f).SetEase(Ease.Linear).SetRecyclable().OnComplete(() =>
            {

                roleImgRootNode.localPosition = Vector3.zero;
                afterCall.Invoke();
                moveTween?.Kill();

            });
        }

        /// <summary>
        /// Drops the sound when the manager's object is inactive or when this unit is more than 7
        /// units from the local player. If the local player is not found on the map, the sound
        /// plays at volume 0.3 on the manager's audio source.
        /// </summary>
        private void PlaySound(AudioClip clip)
        {
            if (!manager.gameObject.activeInHierarchy) return;

            var mine = manager.FindRoleInMap(ServerData.GetRoleUid());
            if (mine != null)
            {
                // 手机上听到远距离声音好像有损坏我的听觉
                if (Vector2.Distance(transform.localPosition, mine.transform.localPosition) > 7) return;
            }

            var audioSource = manager.GetAudioSource();
            audioSource.clip = clip;
            audioSource.volume = 0.3f;
            audioSource.Play();
        }


        /// <summary>
        /// Only stores HP and shows green "+N"; a cure of 0 updates HP without any text, and the
        /// bars change on the next FlashRoleStateBar.
        /// </summary>
        public void TakeCure(int cure, int curHp)
        {
            if (roleNetBean != null)
            {
                roleNetBean.Hp = curHp;
            }
            if (cure != 0)
            {
                FlyText(string.Format("+{0}", cure), Color.green);
            }
        }

        /// <summary>
        /// Changes data only; nothing on screen moves until FlashRoleStateBar is called.
        /// </summary>
        public void FlashRoleState(int hp, int mp)
        {
            if (roleNetBean != null)
            {
                roleNetBean.Mp = mp;
                roleNetBean.Hp = hp;
            }
        }

        /// <summary>
        /// Like TakeCure, but for MP, with blue text.
        /// </summary>
        public void AddMp(int mp, int curMp)
        {
            if (roleNetBean != null)
            {
                roleNetBean.Mp = curMp;
            }
            if (mp == 0) return;
            FlyText(string.Format("+{0}", mp), Color.blue);
        }

        /// <summary>
        /// Skills whose SkillType is not 3 use their own configured sound, or none when it is
        /// empty. Type 3 plays the monster's attack sound, a fixed fallback when no Monster row
        /// exists, or a generic hit sound for players.
        /// </summary>
        public void PlaySkillSound(int skillId)
        {
            if (!gameObject.activeInHierarchy) return;
            var skillConfig = extendOfConfig.GetConfigById<PlanTable.Magic>(skillId);
            if (skillConfig == null) return;
            if (skillConfig.SkillType != 3)
            {
                if (skillConfig.Sound != "")
                {
                    ResourcesLoader.GetSound("skill/" + skillConfig.Sound, clip => PlaySound(clip));
                }
                return;
            }
            if (roleNetBean == null || roleNetBean.BattleKind.RoleKind == RoleKind.RoleTypeMonster)
            {
                var monsterConf = extendOfConfig.GetConfigById<PlanTable.Monster>(roleNetBean?.BattleKind.MonId ?? 0);
                if (monsterConf == null)
                {
                    ResourcesLoader.GetSound("skill/12011", clip => PlaySound(clip));
                }
                else
                {
                    ResourcesLoader.GetSound("mon/" + monsterConf.AtkSound, clip => PlaySound(clip));
                }
            }
            else
            {
                ResourcesLoader.GetSound("skill/普攻", clip => PlaySound(clip));
            }
        }


        /// <summary>
        /// A damage of 0 shows gray "MISS", a critical shows a yellow labelled "-N", and any other
        /// hit shows red "-N".
        /// </summary>
        private void DmgTextFloat(int dmg, bool critical)
        {
            if (dmg == 0)
            {
                FlyText("MISS", Color.gray);
                return;
            }
            if (critical)
            {
                FlyText(string.Format("暴击 -{0}", dmg), Color.yellow);
            }
            else
            {
                FlyText(string.Format("-{0}", dmg), Color.red);
            }
        }


        /// <summary>
        /// Shows one cyan entry per effect buff, an empty string when DmgPer is 0, and then stores
        /// HpCur as the current HP.
        /// </summary>
        public void BuffEffect(BattleDamage dmg)
        {
            for (int i = 0, len = dmg.EffectBuff.Count; i < len; i++)
            {
                var item = dmg.EffectBuff[i];
                FlyText(item.DmgPer != 0 ? "-" + item.DmgPer : "", Color.cyan);
            }
            if (roleNetBean != null)
            {
                roleNetBean.Hp = dmg.HpCur;
            }
        }

        /// <summary>
        /// Asks the manager to play each effect buff's visual on this role, passing the buff's
        /// table row and its Long value.
        /// </summary>
        public void BuffEffectPlay(BattleDamage dmg)
        {
            for (int i = 0, len = dmg.EffectBuff.Count; i < len; i++)
            {
                var item = dmg.EffectBuff[i];
                var buffConfig = extendOfConfig.GetConfigById<PlanTable.Buff>(item.Id);
                manager.SkillBuffEffect(buffConfig, item.Long, this);
            }

        }

        /// <summary>
        /// The same as BuffEffectPlay, but for the SelfBuff list.
        /// </summary>
        public void BuffSelfEffect(BattleDamage dmg)
        {
            for (int i = 0, len = dmg.SelfBuff.Count; i < len; i++)
            {
                var item = dmg.SelfBuff[i];
                var buffConfig = extendOfConfig.GetConfigById<PlanTable.Buff>(item.Id);
                manager.SkillBuffEffect(buffConfig, item.Long, this);
            }
        }


        /// <summary>
        /// Shows the skill name unless the skill's Id is 1, then places the skill's hit effect on
        /// the target. A null target skips the effect but still shows the name.
        /// </summary>
        public void Summon(Role target, int skillId)
        {
            var skill = extendOfConfig.GetConfigById<PlanTable.Magic>(skillId);
            if (skill.Id != 1) FlyText(skill.MagName, Color.green);
            var temp = (Action)(() =>
           {
               if (target == null)
               {
                   return;
               }
               // HitEffect is "name" or "name#scale": "name#1.5" scales the pooled node to 1.5;
               // without a second part the scale stays as it is.
               var tempHitEffect = skill.HitEffect.Split('#');
               var hitEffect = NodePool.Get(tempHitEffect[0]);
               if (tempHitEffect.Length == 2)
               {
                   hitEffect.localScale = Vector3.one * float.Parse(tempHitEffect[1]);
               }
               hitEffect.position = target.transform.position;
               // The effect node goes back to NodePool once its particle play time has passed.
               UIManager.NewTask(hitEffect.GetParticleSystemPlayLongMills(), () =>
               {
                   NodePool.Put(hitEffect);
               });
           });
            temp();
        }


        /// <summary>
        /// All floating text goes through here: nothing shows when the damage-text option is off,
        /// when the manager is muted, or when the unit is more than 7 units from the local player.
        /// </summary>
        public void FlyText(string line, Color color)
        {
            if (!OptionPage.dmgTextEffect || manager.mute) return;
            var mine = manager.FindRoleInMap(ServerData.GetRoleUid());
            if (mine != null)
            {
                if (Vector2.Distance(transform.localPosition, mine.transform.localPosition) > 7) return;
            }
            flyTextNode.TextFly(line, color);
        }
    }
}
