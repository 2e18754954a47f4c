/*
 * Round-trips generated protocol messages through the Serializer's BinaryWriter and BinaryReader,
 * and pins down the exact bytes they produce. Pack and Unpack wrap a message in a MemoryStream or
 * byte array with a chosen ByteOrder, so each test either compares a decoded copy field by field
 * or compares raw bytes. A struct starts with a two-byte field count and a presence bitmap of one
 * bit per field, followed by the present fields only. Unset fields therefore decode to defaults:
 * zero, empty string, empty collection or null nested struct.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LogicSer;
using Serializer;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// Writes one top-level struct into a fresh MemoryStream and returns its whole contents, so the
    /// result holds exactly one message.
    /// </summary>
    static byte[] Pack(ISerializable msg, ByteOrder order = ByteOrder.LittleEndian)
    {
        var stream = new MemoryStream();
        new Serializer.BinaryWriter(stream, order).WriteStruct(msg);
        return stream.ToArray();
    }

    /// <summary>
    /// Reads one struct from the start of the array; the new() constraint lets ReadStruct build the
    /// target before it fills the present fields.
    /// </summary>
    static T Unpack<T>(byte[] bytes, ByteOrder order = ByteOrder.LittleEndian) where T : ISerializable, new()
    {
        return new Serializer.BinaryReader(bytes, order).ReadStruct<T>();
    }

    [Fact]
    public void BattleDataNotify_RoundTrips()
    {
        // The values cover the awkward cases: a uid above 32 bits, negative numbers, multibyte
        // Chinese text, nested lists, a map with a negative key, and long.MinValue.
        var msg = new BattleDataNotify
        {
            RoleList = { new SpawnRole { Uid = 1L << 40, Hp = 90, MaxHp = 100, CampType = CampType.Enemy,
                Location = new Position { X = 3, Y = -4 },
                BattleKind = new RoleBaseInfo { RoleKind = RoleKind.RoleTypeMonster, RoleName = "鹿", FashionArray = { 7, 8 }, Red = true } } },
            ListOfDmg = { new BattleSkillDmg { Attacker = 5, UseSkill = 2,
                TargetDmg = { new BattleDamage { Uid = 9, Dmg = -12, Critical = true, EffectBuff = { new Buff { Id = 1, Long = 3 } } } },
                BuffDmg = new BattleDamage { Uid = 9, HpCur = 1 } } },
            RoleMoving = { [5] = new Position { X = 1 }, [-6] = new Position { Y = 2 } },
            DeadRoles = { new BattleRoleDead { RoleUid = 9, ItemList = { new Item { ItemId = 100, Count = 1, ChangeType = ChangeType.Reduce,
                ItemType = EquipType.ItemTypeWEAPON, AttributeSuper = new LogicSer.Attribute { Atkmax = 4 } } }, ShareUids = { 5, long.MinValue } } },
            BossBelongRoleUid = -1,
        };
        var back = Unpack<BattleDataNotify>(Pack(msg));

        var role = Assert.Single(back.RoleList);
        // Mp was never set, so it checks that an absent field decodes as 0 next to the fields that
        // were sent.
        Assert.Equal((1L << 40, 90, 0, 100, CampType.Enemy), (role.Uid, role.Hp, role.Mp, role.MaxHp, role.CampType));
        Assert.Equal((3, -4), (role.Location.X, role.Location.Y));
        // GuildName was not set and comes back as "", not null.
        Assert.Equal((RoleKind.RoleTypeMonster, "鹿", true, ""), (role.BattleKind.RoleKind, role.BattleKind.RoleName, role.BattleKind.Red, role.BattleKind.GuildName));
        Assert.Equal(new[] { 7, 8 }, role.BattleKind.FashionArray);
        // An unset nested struct stays null after decoding rather than being built empty.
        Assert.Null(role.Oldattribute);
        var dmg = Assert.Single(back.ListOfDmg);
        Assert.Equal((5L, 2), (dmg.Attacker, dmg.UseSkill));
        var target = Assert.Single(dmg.TargetDmg);
        Assert.Equal((9L, -12, true), (target.Uid, target.Dmg, target.Critical));
        Assert.Equal((1, 0, 3), (target.EffectBuff[0].Id, target.EffectBuff[0].DmgPer, target.EffectBuff[0].Long));
        Assert.Empty(target.SelfBuff);
        Assert.Equal((9L, 1), (dmg.BuffDmg.Uid, dmg.BuffDmg.HpCur));
        // Comparing Keys in sequence also checks that map entries decode in the order they were
        // written: 5, then -6.
        Assert.Equal(new long[] { 5, -6 }, back.RoleMoving.Keys);
        Assert.Equal((1, 0), (back.RoleMoving[5].X, back.RoleMoving[5].Y));
        Assert.Equal((0, 2), (back.RoleMoving[-6].X, back.RoleMoving[-6].Y));
        var dead = Assert.Single(back.DeadRoles);
        var item = Assert.Single(dead.ItemList);
        Assert.Equal((100, 1L, ChangeType.Reduce, EquipType.ItemTypeWEAPON, 4), (item.ItemId, item.Count, item.ChangeType, item.ItemType, item.AttributeSuper.Atkmax));
        // long.MinValue is the most negative 64-bit value and must survive the round trip
        // unchanged.
        Assert.Equal(new[] { 5, long.MinValue }, dead.ShareUids);
        Assert.Equal(-1L, back.BossBelongRoleUid);
    }

    [Fact]
    public void AccountInfo_RoundTripsMapsEnumsAndStrings()
    {
        var msg = new AccountInfo
        {
            UUID = 42, Name = "战士", SdkName = "", MapId = 1, MonthCardUser = true,
            Package = new Package { Items = { new Item { ItemId = 31, Count = 5 } } },
            SkillList = { new SkillInfo { SkillId = 2, CurExp = 30 } },
            OnPosSkill = { new PosSkill { PosIndexNumber = SkillOnPosIndex.Two, OnPosSkill = { [0] = 2, [1] = 5 } } },
            PosIndexNumber = SkillOnPosIndex.Two,
            GameGiftDailyBuy = { [3] = -1 },
        };
        var back = Unpack<AccountInfo>(Pack(msg));

        Assert.Equal((42L, "战士", "", 1, true), (back.UUID, back.Name, back.SdkName, back.MapId, back.MonthCardUser));
        Assert.Equal((31, 5L), (back.Package.Items[0].ItemId, back.Package.Items[0].Count));
        Assert.Equal((2, 30L), (back.SkillList[0].SkillId, back.SkillList[0].CurExp));
        Assert.Equal(SkillOnPosIndex.Two, back.OnPosSkill[0].PosIndexNumber);
        Assert.Equal(new Dictionary<int, int> { [0] = 2, [1] = 5 }, back.OnPosSkill[0].OnPosSkill);
        Assert.Equal(SkillOnPosIndex.Two, back.PosIndexNumber);
        Assert.Equal(new Dictionary<int, int> { [3] = -1 }, back.GameGiftDailyBuy);
        Assert.Empty(back.GameGiftTotalBuy);
        Assert.Null(back.RoleAttribute);
        Assert.Equal("", back.GuildName);

        // Two unset fields of Mail are checked here as well: Content comes back as "" and Read as
        // false.
        var mails = Unpack<ResMailList>(Pack(new ResMailList { MailList = { new Mail { MailId = "m1", Title = "欢迎", EndTime = 1700000000, TakeReward = true,
            ItemList = { new Item { ItemId = 1, Count = 100 } } } } }));
        var mail = Assert.Single(mails.MailList);
        Assert.Equal(("m1", "欢迎", "", 1700000000L, false, true, 100L), (mail.MailId, mail.Title, mail.Content, mail.EndTime, mail.Read, mail.TakeReward, mail.ItemList[0].Count));
    }

    [Fact]
    public void DefaultFields_TakeNoBytes_AndComeBackAsDefaults()
    {
        // Item: 8 fields, one bitmap byte, nothing else
        Assert.Equal(new byte[] { 8, 0, 0 }, Pack(new Item()));
        // only ItemId (field 3) present
        Assert.Equal(new byte[] { 8, 0, 0x08, 7, 0, 0, 0 }, Pack(new Item { ItemId = 7 }));

        // An all-clear bitmap leaves every field at its default. The enums come back as
        // ChangeType.Add and EquipType.ItemTypeCLOTHWOMAN, and the nested AttributeSuper stays
        // null.
        var item = Unpack<Item>(new byte[] { 8, 0, 0 });
        Assert.Equal((ChangeType.Add, 0L, 0, EquipType.ItemTypeCLOTHWOMAN), (item.ChangeType, item.Count, item.ItemId, item.ItemType));
        Assert.Null(item.AttributeSuper);

        var empty = Unpack<AccountInfo>(Pack(new AccountInfo()));
        Assert.Equal((0L, "", "", false), (empty.UUID, empty.Name, empty.ServerName, empty.RankBtn));
        Assert.Empty(empty.Equip);
        Assert.Empty(empty.GameGiftDailyBuy);
        Assert.Null(empty.Package);
        // 34 fields: 2 bytes count + 5 bitmap bytes, only the strings that are null (not "") are written
        Assert.Equal(2 + 5 + 4 * 4, Pack(new AccountInfo()).Length);
        // With the four strings set to "", they count as default and take no bytes, so only the 2
        // + 5 header bytes remain.
        Assert.Equal(2 + 5, Pack(new AccountInfo { SdkName = "", Name = "", ServerName = "", GuildName = "" }).Length);
    }

    [Fact]
    public void WireFormat_IsFixed()
    {
        // Little endian: count 2 as 2,0; bitmap 0x03 for both fields; then X = 3 and Y = -2 as
        // four-byte values, low byte first.
        Assert.Equal(new byte[] { 2, 0, 0x03, 3, 0, 0, 0, 0xFE, 0xFF, 0xFF, 0xFF }, Pack(new Position { X = 3, Y = -2 }));
        // Big endian reverses every multibyte value, including the field count, but not the single
        // bitmap byte.
        Assert.Equal(new byte[] { 0, 2, 0x03, 0, 0, 0, 3, 0xFF, 0xFF, 0xFF, 0xFE }, Pack(new Position { X = 3, Y = -2 }, ByteOrder.BigEndian));
        // Only Y (bit 1, mask 0x02) is set, so X takes no bytes at all.
        Assert.Equal(new byte[] { 2, 0, 0x02, 5, 0, 0, 0 }, Pack(new ReqMoveStick { Y = 5 }));
        // nested struct: field flag, then the struct's own header
        Assert.Equal(new byte[] { 1, 0, 0x01, 2, 0, 0x01, 1, 0, 0, 0 }, Pack(new ResMoveStick { NewPosition = new Position { X = 1 } }));
        // string list: count, then length + UTF-8
        Assert.Equal(new byte[] { 1, 0, 0x01, 1, 0, 0, 0, 2, 0, 0, 0, 0x61, 0x62 }, Pack(new ReqTakeRewardMail { MailUidList = { "ab" } }));
        // Decoding the big-endian bytes with ByteOrder.BigEndian must give back the original
        // values.
        var p = Unpack<Position>(new byte[] { 0, 2, 0x03, 0, 0, 0, 3, 0xFF, 0xFF, 0xFF, 0xFE }, ByteOrder.BigEndian);
        Assert.Equal((3, -2), (p.X, p.Y));
    }
}
