// Stand-in for the game's logic server: the state of its one player, read from player.json
// (an AccountInfo, its skills on position One, its place on the map and its mails).
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using LogicSer;

namespace LogicServerStandIn
{
    public class PlayerState
    {
        // player.json
        public AccountInfo Account;
        public Dictionary<string, int> SkillsOnPosOne = new Dictionary<string, int>(); // slot -> Magic id
        public int X;
        public int Y;
        public int Hp;
        public int Mp;
        public List<Mail> Mails = new List<Mail>();

        public long TargetUid;
        public bool StopBattle;
        private long nextUuid = 100000;

        public static PlayerState Load(string file)
        {
            var player = JsonMapper.ToObject<PlayerState>(File.ReadAllText(file));
            player.Account.Package ??= new Package();
            var pos = new PosSkill { PosIndexNumber = SkillOnPosIndex.One };
            foreach (var kv in player.SkillsOnPosOne)
            {
                pos.OnPosSkill[int.Parse(kv.Key)] = kv.Value;
            }
            player.Account.OnPosSkill.Add(pos);
            return player;
        }

        public long Count(int itemId)
        {
            long count = 0;
            foreach (var item in Account.Package.Items)
            {
                if (item.ItemId == itemId)
                {
                    count += item.Count;
                }
            }
            return count;
        }

        /// <summary>Adds to the item's stack (a new uuid when there is none); returns the change to notify.</summary>
        public Item Give(int itemId, long count)
        {
            var stack = Account.Package.Items.Find(i => i.ItemId == itemId);
            if (stack == null)
            {
                stack = new Item { ItemUUID = nextUuid++, ItemId = itemId };
                Account.Package.Items.Add(stack);
            }
            stack.Count += count;
            return new Item { ChangeType = ChangeType.Add, ItemUUID = stack.ItemUUID, ItemId = itemId, Count = count };
        }

        /// <summary>Takes count of the item from its stacks; returns the changes to notify (empty stacks stay, as on the client).</summary>
        public List<Item> Take(int itemId, long count)
        {
            var changes = new List<Item>();
            foreach (var stack in Account.Package.Items)
            {
                if (stack.ItemId != itemId || stack.Count == 0 || count == 0)
                {
                    continue;
                }
                long n = Math.Min(stack.Count, count);
                stack.Count -= n;
                count -= n;
                changes.Add(new Item { ChangeType = ChangeType.Reduce, ItemUUID = stack.ItemUUID, ItemId = itemId, Count = n });
            }
            return changes;
        }

        /// <summary>Adds exp, levelling up through the LvCnf rows as the client does.</summary>
        public void AddExp(int exp)
        {
            Account.CurExp += exp;
            var cnf = Row<PlanTable.LvCnf>(Account.Level);
            while (cnf != null && Account.CurExp >= cnf.upNeed && Row<PlanTable.LvCnf>(Account.Level + 1) != null)
            {
                Account.CurExp -= cnf.upNeed;
                Account.Level++;
                cnf = Row<PlanTable.LvCnf>(Account.Level);
            }
        }

        /// <summary>The player's own role on the map.</summary>
        public SpawnRole Role()
        {
            var a = Account;
            return new SpawnRole
            {
                Uid = a.UUID,
                Hp = Hp,
                Mp = Mp,
                MaxHp = a.RoleAttribute?.Hpmax ?? Hp,
                MaxMp = a.RoleAttribute?.Mpmax ?? Mp,
                Location = new Position { X = X, Y = Y },
                BattleKind = new RoleBaseInfo
                {
                    RoleKind = RoleKind.RoleTypePerson,
                    RoleName = a.Name,
                    GuildId = a.GuildId,
                    GuildName = a.GuildName,
                    FashionArray = a.FashionList.FindAll(f => f.Used).ConvertAll(f => f.FId),
                },
                Oldattribute = a.RoleAttribute,
            };
        }

        public static T Row<T>(int id) where T : PlanTable.ConfigBase
        {
            return extendOfConfig.GetConfigById<T>(id);
        }
    }
}
