// Stand-in for the game's logic server: the answers to the client's requests, each from the player's state
// and the request (errors come as ErrorCode level 1 with RpcCode = the request's id).
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using LogicSer;

namespace LogicServerStandIn
{
    public partial class Server
    {
        private void Handle(Socket socket, int msgId, byte[] payload)
        {
            var a = player.Account;
            switch ((MsgId)msgId)
            {
                case MsgId.EnterGame:
                    a.ServerTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    Send(socket, msgId, a);
                    break;

                case MsgId.MoveStick:
                {
                    var req = SocketTcp.Decode<ReqMoveStick>(payload);
                    player.X += req.X;
                    player.Y += req.Y;
                    if (roles.TryGetValue(a.UUID, out var self))
                    {
                        self.Location = new Position { X = player.X, Y = player.Y };
                    }
                    Send(socket, msgId, new ResMoveStick { NewPosition = new Position { X = player.X, Y = player.Y } });
                    break;
                }

                case MsgId.SelectTarget:
                    player.TargetUid = SocketTcp.Decode<ReqSelectTarget>(payload).TargetUid;
                    Send(socket, msgId, new ResSelectTarget());
                    break;

                case MsgId.BattleQuickDrug:
                {
                    long uid = SocketTcp.Decode<ReqBattleQuickDrug>(payload).ItemUid;
                    var stack = a.Package.Items.Find(i => i.ItemUUID == uid && i.Count > 0)
                                ?? a.Package.Items.Find(i => i.ItemId == uid && i.Count > 0);
                    if (stack == null)
                    {
                        SendError(socket, msgId, 1, "药品不足");
                        break;
                    }
                    Send(socket, (int)MsgId.ItemChangeNotify, new ItemChangeNotify { List = player.Take(stack.ItemId, 1) });
                    Send(socket, msgId, new ResBattleQuickDrug());
                    break;
                }

                case MsgId.GameInstanceEnterMap:
                    a.MapId = SocketTcp.Decode<ReqGameInstanceEnterMap>(payload).CnfMapId;
                    roles.Clear();
                    Send(socket, msgId, new ResGameInstanceEnterMap());
                    break;

                case MsgId.PlayerStopBattleLogic:
                    player.StopBattle = SocketTcp.Decode<ReqPlayerStopBattleLogic>(payload).Stop;
                    Send(socket, msgId, new ResPlayerStopBattleLogic());
                    break;

                case MsgId.LevelUpSkill:
                    LevelUpSkill(socket, SocketTcp.Decode<ReqLevelUpSkill>(payload).SkillId);
                    break;

                case MsgId.AlterName:
                {
                    var req = SocketTcp.Decode<ReqAlterName>(payload);
                    if (player.Count(2) < 1000)
                    {
                        SendError(socket, msgId, 1, "元宝不足");
                        break;
                    }
                    a.Name = req.Name;
                    Send(socket, (int)MsgId.ItemChangeNotify, new ItemChangeNotify { List = player.Take(2, 1000) });
                    Send(socket, msgId, new ResAlterName());
                    break;
                }

                case MsgId.MailList:
                    Send(socket, msgId, new ResMailList { MailList = player.Mails });
                    break;

                case MsgId.ReadMail:
                    foreach (var id in SocketTcp.Decode<ReqReadMail>(payload).MailUidList)
                    {
                        var mail = player.Mails.Find(m => m.MailId == id);
                        if (mail != null)
                        {
                            mail.Read = true;
                        }
                    }
                    Send(socket, msgId, new ResReadMail());
                    break;

                case MsgId.DeleteMail:
                {
                    var ids = SocketTcp.Decode<ReqDeleteMail>(payload).MailUidList;
                    player.Mails.RemoveAll(m => ids.Contains(m.MailId));
                    Send(socket, msgId, new ResDeleteMail());
                    break;
                }

                case MsgId.TakeRewardMail:
                    TakeRewardMail(socket, SocketTcp.Decode<ReqTakeRewardMail>(payload).MailUidList);
                    break;

                default:
                    SendError(socket, msgId, 1, $"替身逻辑服不处理消息 {msgId}");
                    break;
            }
        }

        // The skill becomes its Magic row's LvMagic; the LvItem items ("itemId#count") are taken.
        private void LevelUpSkill(Socket socket, int skillId)
        {
            var a = player.Account;
            int msgId = (int)MsgId.LevelUpSkill;
            var skill = a.SkillList.Find(s => s.SkillId == skillId);
            var cnf = PlayerState.Row<PlanTable.Magic>(skillId);
            var next = cnf == null ? null : PlayerState.Row<PlanTable.Magic>(cnf.LvMagic);
            if (skill == null || next == null)
            {
                SendError(socket, msgId, 1, "技能无法继续升级");
                return;
            }
            var need = new List<(int, int)>();
            foreach (var line in cnf.LvItem)
            {
                var t = line.Split('#');
                need.Add((int.Parse(t[0]), int.Parse(t[1])));
            }
            if (need.Exists(n => player.Count(n.Item1) < n.Item2))
            {
                SendError(socket, msgId, 1, "道具不足");
                return;
            }
            var changes = new List<Item>();
            foreach (var (itemId, count) in need)
            {
                changes.AddRange(player.Take(itemId, count));
            }
            skill.SkillId = next.Id;
            skill.CurExp = 0;
            foreach (var pos in a.OnPosSkill)
            {
                foreach (var slot in new List<int>(pos.OnPosSkill.Keys))
                {
                    if (pos.OnPosSkill[slot] == skillId)
                    {
                        pos.OnPosSkill[slot] = next.Id;
                    }
                }
            }
            if (changes.Count > 0)
            {
                Send(socket, (int)MsgId.ItemChangeNotify, new ItemChangeNotify { List = changes });
            }
            Send(socket, msgId, new ResLevelUpSkill());
        }

        // Unexpired mails not yet taken give their items; expired ones are listed as timed out.
        private void TakeRewardMail(Socket socket, List<string> ids)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var res = new ResTakeRewardMail();
            var changes = new List<Item>();
            foreach (var mail in player.Mails)
            {
                if (!ids.Contains(mail.MailId) || mail.TakeReward || mail.ItemList.Count == 0)
                {
                    continue;
                }
                if (mail.EndTime <= now)
                {
                    res.TimeOutList.Add(mail.MailId);
                    continue;
                }
                foreach (var item in mail.ItemList)
                {
                    changes.Add(player.Give(item.ItemId, item.Count));
                }
                mail.Read = true;
                mail.TakeReward = true;
                res.MailUidList.Add(mail.MailId);
            }
            if (changes.Count > 0)
            {
                Send(socket, (int)MsgId.ItemChangeNotify, new ItemChangeNotify { List = changes, Show = true });
            }
            Send(socket, (int)MsgId.TakeRewardMail, res);
        }
    }
}
