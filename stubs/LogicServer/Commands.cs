// Stand-in for the game's logic server: the operator's commands, each pushing one notice to the connected client.
// It plays no game by itself: roles appear, fight, move and leave only when the operator says so.
using System;
using System.Collections.Generic;
using LogicSer;
using Serializer;

namespace LogicServerStandIn
{
    public partial class Server
    {
        public const string Help =
            "self [opts]                          the player's own role appears (uid = AccountInfo.UUID, at its position)\n" +
            "mon <uid> <monId> <x> <y> [opts]     a monster appears (name and level from its Monster row)\n" +
            "player <uid> <name> <x> <y> [opts]   another player appears\n" +
            "  opts: hp=<cur>[/<max>] mp=<cur>[/<max>] name=<text> guild=<id>[:<name>] red clone owner=<name>\n" +
            "        summon=<name> fashion=<id>,<id> camp=<n>\n" +
            "kind <uid> [opts]                    refresh a role's kind info\n" +
            "leave <uid>[,<uid>]                  roles leave the map\n" +
            "move <uid> <x> <y>                   another role moves\n" +
            "dmg <attacker> <skillId> <target>[,<target>] <damage> [crit] [cure=<n>] [cost=<mp>] [buff=<id>[:<ms>]]\n" +
            "    [selfbuff=<id>[:<ms>]] [kill] [drop=<itemId>*<n>,...] [exp=<n>] [share=<uid>,...]\n" +
            "                                     skill damage; a target at 0 hp (or with kill) dies, dropping the items,\n" +
            "                                     its exp shared by the share uids (default: the attacker)\n" +
            "buffdmg <uid> <buffId> <damage> [ms=<n>] [kill]   buff damage\n" +
            "recover <uid> <hp> [<mp>]            recovery\n" +
            "moveerror                            a moving error\n" +
            "kick                                 the map's auto kick\n" +
            "field <mapId>                        the battle field changes to the map\n" +
            "boss <uid>                           the boss owner\n" +
            "notice <text>                        a line notice\n" +
            "mail <title> [<itemId>*<n> ...] [<text>]   a new mail (7 days)\n" +
            "error <level> <text>                 an ErrorCode (1 fly text, 2 alert, 3 reconnect, 4 quit)\n" +
            "close                                close the connection\n" +
            "help                                 this list";

        private readonly Dictionary<long, SpawnRole> roles = new Dictionary<long, SpawnRole>(); // roles on the map
        private long bossOwner;
        private int mailCount;

        /// <summary>Runs one operator line; returns what it did, or the usage.</summary>
        public string Command(string line)
        {
            var args = new List<string>(line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            if (args.Count == 0)
            {
                return "";
            }
            string cmd = args[0];
            args.RemoveAt(0);
            lock (gate)
            {
                try
                {
                    return Run(cmd, args);
                }
                catch (Exception e) when (e is FormatException || e is ArgumentOutOfRangeException)
                {
                    return "usage: " + Array.Find(Help.Split('\n'), l => l.StartsWith(cmd + " "));
                }
                catch (Exception e) when (e is ArgumentException || e is KeyNotFoundException)
                {
                    return e.Message;
                }
            }
        }

        private string Run(string cmd, List<string> args)
        {
            var a = player.Account;
            switch (cmd)
            {
                case "self":
                {
                    var role = player.Role();
                    Apply(role, Opts(args, 0));
                    return Appear(role);
                }
                case "mon":
                {
                    var row = PlayerState.Row<PlanTable.Monster>(int.Parse(args[1]));
                    if (row == null)
                    {
                        return "no Monster row " + args[1];
                    }
                    var role = NewRole(args, RoleKind.RoleTypeMonster, row.Name);
                    role.BattleKind.MonId = row.Id;
                    role.BattleKind.MonLevel = row.MonLevel;
                    return Appear(role);
                }
                case "player":
                    return Appear(NewRole(args, RoleKind.RoleTypePerson, args[1]));

                case "kind":
                {
                    var role = Known(args[0]);
                    Apply(role, Opts(args, 1));
                    return Push(MsgId.BattleRoleFlashKindInfoNotify, new BattleRoleFlashKindInfoNotify { Uid = role.Uid, KindInfo = role.BattleKind },
                        $"kind of {role.Uid} refreshed");
                }
                case "leave":
                {
                    var dead = new List<BattleRoleDead>();
                    foreach (var uid in Uids(args[0]))
                    {
                        roles.Remove(uid);
                        dead.Add(new BattleRoleDead { RoleUid = uid });
                    }
                    return Push(MsgId.BattleDataNotify, Battle(n => n.DeadRoles = dead), $"{args[0]} left");
                }
                case "move":
                {
                    var role = Known(args[0]);
                    role.Location = new Position { X = int.Parse(args[1]), Y = int.Parse(args[2]) };
                    return Push(MsgId.BattleRoleMovingNotify, new BattleRoleMovingNotify { RoleId = role.Uid, NewPosition = role.Location },
                        $"{role.Uid} moves to ({args[1]},{args[2]})");
                }
                case "dmg":
                    return SkillDamage(args);

                case "buffdmg":
                {
                    var role = Known(args[0]);
                    var opts = Opts(args, 3);
                    int dmg = int.Parse(args[2]);
                    var hit = new BattleDamage { Uid = role.Uid, Dmg = dmg, HpCur = Hurt(role, dmg) };
                    hit.EffectBuff.Add(new Buff { Id = int.Parse(args[1]), DmgPer = dmg, Long = opts.ContainsKey("ms") ? int.Parse(opts["ms"]) : 3000 });
                    if (role.Hp == 0 || opts.ContainsKey("kill"))
                    {
                        hit.DeadRole.Add(Die(role, 0, new List<Item>(), 0, new List<long>()));
                    }
                    var skillDmg = new BattleSkillDmg { Attacker = role.Uid, MaxHp = role.MaxHp, AttackerMp = role.Mp, BuffDmg = hit };
                    return Push(MsgId.BattleDataNotify, Battle(n => n.ListOfDmg.Add(skillDmg)), $"{role.Uid} hp {role.Hp}/{role.MaxHp}");
                }
                case "recover":
                {
                    var role = Known(args[0]);
                    int hp = int.Parse(args[1]);
                    int mp = args.Count > 2 ? int.Parse(args[2]) : 0;
                    Hurt(role, -hp);
                    role.Mp = Math.Min(role.MaxMp, role.Mp + mp);
                    var notify = new RecoverNotify();
                    notify.MsgList.Add(new BattleRoleRecover { Uid = role.Uid, Hp = hp, CurHp = role.Hp, Mp = mp, CurMp = role.Mp });
                    return Push(MsgId.RecoverNotify, notify, $"{role.Uid} hp {role.Hp}/{role.MaxHp} mp {role.Mp}/{role.MaxMp}");
                }
                case "moveerror":
                    return Push(MsgId.BattleMovingErrorNotify, new BattleMovingErrorNotify(), "moving error sent");

                case "kick":
                    return Push(MsgId.MapAutoKickNotify, new MapAutoKickNotify(), "auto kick sent");

                case "field":
                {
                    int mapId = int.Parse(args[0]);
                    a.MapId = mapId;
                    roles.Clear();
                    return Push(MsgId.BattleFieldAutoChangeNotify, new BattleFieldAutoChangeNotify { InstanceUid = mapId, MpId = mapId },
                        $"field changed to map {mapId}");
                }
                case "boss":
                    bossOwner = long.Parse(args[0]);
                    return Push(MsgId.BattleDataNotify, Battle(n => { }), $"boss owner {bossOwner}");

                case "notice":
                    return Push(MsgId.GameLineNoticeNotify, new GameLineNoticeNotify { Msg = Text(args, 0) }, "notice sent");

                case "mail":
                {
                    var mail = new Mail
                    {
                        MailId = "n" + ++mailCount,
                        Title = args[0],
                        EndTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 7 * 24 * 3600,
                    };
                    var text = new List<string>();
                    foreach (var arg in args.GetRange(1, args.Count - 1))
                    {
                        if (arg.Contains("*"))
                        {
                            mail.ItemList.AddRange(Items(arg));
                        }
                        else
                        {
                            text.Add(arg);
                        }
                    }
                    mail.Content = string.Join(" ", text);
                    player.Mails.Add(mail);
                    return Push(MsgId.NewMailNotify, new NewMailNotify { NewMail = mail }, $"mail {mail.MailId} sent");
                }
                case "error":
                    return Push(CommonProtocol.MsgIdCommonProtocol.MsgIdErrorInfo,
                        new CommonProtocol.ErrorCode { Code = 1, Level = int.Parse(args[0]), Info = Text(args, 1) }, "error sent");

                case "close":
                    if (client == null)
                    {
                        return "no client connected";
                    }
                    client.Close();
                    client = null;
                    return "connection closed";

                case "help":
                    return Help;

                default:
                    return "unknown command; help lists them";
            }
        }

        private string SkillDamage(List<string> args)
        {
            var attacker = Known(args[0]);
            var opts = Opts(args, 4);
            int dmg = int.Parse(args[3]);
            int cure = opts.ContainsKey("cure") ? int.Parse(opts["cure"]) : 0;
            int cost = opts.ContainsKey("cost") ? int.Parse(opts["cost"]) : 0;
            attacker.Mp = Math.Max(0, attacker.Mp - cost);
            var skill = new BattleSkillDmg
            {
                Attacker = attacker.Uid, UseSkill = int.Parse(args[1]), MaxHp = attacker.MaxHp, CostMp = cost, AttackerMp = attacker.Mp,
            };
            var done = new List<string>();
            foreach (var uid in Uids(args[2]))
            {
                var target = Known(uid);
                var hit = new BattleDamage { Uid = uid, Dmg = dmg, Cure = cure, Critical = opts.ContainsKey("crit"), HpCur = Hurt(target, dmg - cure) };
                if (opts.ContainsKey("buff"))
                {
                    hit.EffectBuff.Add(NewBuff(opts["buff"]));
                }
                if (opts.ContainsKey("selfbuff"))
                {
                    hit.SelfBuff.Add(NewBuff(opts["selfbuff"]));
                }
                if (target.Hp == 0 || opts.ContainsKey("kill"))
                {
                    var drops = opts.ContainsKey("drop") ? Items(opts["drop"]) : new List<Item>();
                    var share = opts.ContainsKey("share") ? Uids(opts["share"]) : new List<long> { attacker.Uid };
                    int exp = opts.ContainsKey("exp") ? int.Parse(opts["exp"]) : 0;
                    hit.DeadRole.Add(Die(target, attacker.Uid, drops, exp, share));
                    done.Add($"{uid} dies");
                }
                else
                {
                    done.Add($"{uid} hp {target.Hp}/{target.MaxHp}");
                }
                skill.TargetDmg.Add(hit);
            }
            return Push(MsgId.BattleDataNotify, Battle(n => n.ListOfDmg.Add(skill)), string.Join(", ", done));
        }

        // A role dies: it leaves the state; the player gets the drops it owns and its share of the exp.
        private BattleRoleDead Die(SpawnRole role, long belong, List<Item> drops, int exp, List<long> share)
        {
            roles.Remove(role.Uid);
            var dead = new BattleRoleDead { RoleUid = role.Uid, RemoveDead = true, Belong = belong, ExpShare = exp, ShareUids = share };
            foreach (var item in drops)
            {
                bool mine = belong == player.Account.UUID && item.ItemId != ServerData.gameExpId;
                dead.ItemList.Add(mine ? player.Give(item.ItemId, item.Count) : item);
            }
            if (share.Contains(player.Account.UUID))
            {
                player.AddExp(exp);
            }
            return dead;
        }

        // hp -= dmg within 0..MaxHp (the player's own role keeps the player's hp); returns the new hp
        private int Hurt(SpawnRole role, int dmg)
        {
            role.Hp = Math.Max(0, Math.Min(role.MaxHp, role.Hp - dmg));
            if (role.Uid == player.Account.UUID)
            {
                player.Hp = role.Hp;
            }
            return role.Hp;
        }

        private string Appear(SpawnRole role)
        {
            roles[role.Uid] = role;
            return Push(MsgId.BattleDataNotify, Battle(n => n.RoleList.Add(role)),
                $"{role.Uid} {role.BattleKind.RoleName} appears at ({role.Location.X},{role.Location.Y}) hp {role.Hp}/{role.MaxHp}");
        }

        // mon/player <uid> <monId|name> <x> <y> [opts]
        private SpawnRole NewRole(List<string> args, RoleKind kind, string name)
        {
            var role = new SpawnRole
            {
                Uid = long.Parse(args[0]), Hp = 100, MaxHp = 100,
                Mp = kind == RoleKind.RoleTypePerson ? 50 : 0, MaxMp = kind == RoleKind.RoleTypePerson ? 50 : 0,
                Location = new Position { X = int.Parse(args[2]), Y = int.Parse(args[3]) },
                BattleKind = new RoleBaseInfo { RoleKind = kind, RoleName = name },
            };
            Apply(role, Opts(args, 4));
            return role;
        }

        private static void Apply(SpawnRole role, Dictionary<string, string> opts)
        {
            var kind = role.BattleKind;
            foreach (var kv in opts)
            {
                string[] v = kv.Value.Split(kv.Key == "guild" ? ':' : '/');
                switch (kv.Key)
                {
                    case "hp":
                        role.Hp = int.Parse(v[0]);
                        role.MaxHp = v.Length > 1 ? int.Parse(v[1]) : Math.Max(role.MaxHp, role.Hp);
                        break;
                    case "mp":
                        role.Mp = int.Parse(v[0]);
                        role.MaxMp = v.Length > 1 ? int.Parse(v[1]) : Math.Max(role.MaxMp, role.Mp);
                        break;
                    case "name":
                        kind.RoleName = kv.Value;
                        break;
                    case "guild":
                        kind.GuildId = int.Parse(v[0]);
                        kind.GuildName = v.Length > 1 ? v[1] : "";
                        break;
                    case "red":
                        kind.Red = true;
                        break;
                    case "clone":
                        kind.CloneRole = true;
                        break;
                    case "owner":
                        kind.Belong = kv.Value;
                        break;
                    case "summon":
                        kind.SummonPersonName = kv.Value;
                        break;
                    case "fashion":
                        kind.FashionArray = new List<string>(kv.Value.Split(',')).ConvertAll(int.Parse);
                        break;
                    case "camp":
                        role.CampType = (CampType)int.Parse(kv.Value);
                        break;
                    default:
                        throw new ArgumentException("unknown option " + kv.Key);
                }
            }
        }

        private SpawnRole Known(string uid)
        {
            return Known(long.Parse(uid));
        }

        private SpawnRole Known(long uid)
        {
            if (!roles.TryGetValue(uid, out var role))
            {
                throw new KeyNotFoundException("no role " + uid);
            }
            return role;
        }

        private BattleDataNotify Battle(Action<BattleDataNotify> fill)
        {
            var notify = new BattleDataNotify { BossBelongRoleUid = bossOwner };
            fill(notify);
            return notify;
        }

        private string Push(Enum msgId, ISerializable msg, string done)
        {
            if (client == null)
            {
                return done + " (no client connected)";
            }
            Send(client, Convert.ToInt32(msgId), msg);
            return done;
        }

        // key=value options and bare flags from index start on
        private static Dictionary<string, string> Opts(List<string> args, int start)
        {
            var opts = new Dictionary<string, string>();
            for (int i = start; i < args.Count; i++)
            {
                int eq = args[i].IndexOf('=');
                opts[eq < 0 ? args[i] : args[i].Substring(0, eq)] = eq < 0 ? "" : args[i].Substring(eq + 1);
            }
            return opts;
        }

        private static List<long> Uids(string list)
        {
            return new List<string>(list.Split(',')).ConvertAll(long.Parse);
        }

        // "<itemId>*<count>,..."
        private static List<Item> Items(string list)
        {
            return new List<string>(list.Split(',')).ConvertAll(s =>
            {
                var t = s.Split('*');
                return new Item { ItemId = int.Parse(t[0]), Count = long.Parse(t[1]) };
            });
        }

        // "<buffId>[:<ms>]"
        private static Buff NewBuff(string spec)
        {
            var t = spec.Split(':');
            return new Buff { Id = int.Parse(t[0]), Long = t.Length > 1 ? int.Parse(t[1]) : 3000 };
        }

        private static string Text(List<string> args, int start)
        {
            return string.Join(" ", args.GetRange(start, args.Count - start));
        }
    }
}
