/*
 * Holds a whole account snapshot: identity and level, equipment, a package of items, skills,
 * fashion entries, guild, charge and gift-purchase counters. Serialize writes all thirty-four
 * fields in declaration order, Deserialize reads them back in that order, and Detect emits one
 * default-value flag per field in the same order, so all three methods must change together.
 * Nested records go through WriteStruct and WriteStructList, lists of plain ints through
 * WriteInt32List, and the two int-to-int maps through WriteInt32Int32.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    
    public class AccountInfo: ISerializable
    {
        public long UUID;
        public int Level;
        public string SdkName;
        public string Name;
        public int MapId;
        public List<Equip> Equip = new List<Equip>();
        /// <summary>
        /// Unlike the list fields this reference starts null, and Detect flags it only when it is
        /// null, so an empty Package still counts as set.
        /// </summary>
        public Package Package;
        public List<int> SevenDayTaked = new List<int>();
        public long ServerTime;
        public List<EquipSlotStrength> SlotList = new List<EquipSlotStrength>();
        public long CurExp;
        /// <summary>
        /// Also starts null; Detect checks only for null, not for an all-zero Attribute.
        /// </summary>
        public Attribute RoleAttribute;
        public long LeftDoubleTime;
        public long DiamondUseCnt;
        public int PkPint;
        public bool MonthCardUser;
        public long MonthCardSecLeft;
        public List<FashionInfo> FashionList = new List<FashionInfo>();
        public string ServerName;
        public int GuildId;
        public string GuildName;
        public List<SkillInfo> SkillList = new List<SkillInfo>();
        public List<PosSkill> OnPosSkill = new List<PosSkill>();
        public int SignDay;
        public bool RankBtn;
        public int OfflineTimeSec;
        public int LeftGoldAdTimes; //剩余金币广告观看次数
        public long ChargeAmount;
        public List<int> ChargeTakeList = new List<int>();
        /// <summary>
        /// Written with WriteEnum; Detect treats SkillOnPosIndex.One as the default for this field.
        /// </summary>
        public SkillOnPosIndex PosIndexNumber;
        public int WorldBattlePoint;
        /// <summary>
        /// Both gift maps are written as int-to-int pairs, the daily map first and then the total
        /// map.
        /// </summary>
        public Dictionary<int, int> GameGiftDailyBuy = new Dictionary<int, int>();
        public Dictionary<int, int> GameGiftTotalBuy = new Dictionary<int, int>();
        public int ExpRateNum;

        /// <summary>
        /// The order of these calls is the wire format: Deserialize must read the same types in the
        /// same positions, so a new field belongs at the same place in all three methods, most
        /// simply after ExpRateNum.
        /// </summary>
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt64(UUID);
            writer.WriteInt32(Level);
            writer.WriteString(SdkName);
            writer.WriteString(Name);
            writer.WriteInt32(MapId);
            writer.WriteStructList(Equip);
            writer.WriteStruct(Package);
            writer.WriteInt32List(SevenDayTaked);
            writer.WriteInt64(ServerTime);
            writer.WriteStructList(SlotList);
            writer.WriteInt64(CurExp);
            writer.WriteStruct(RoleAttribute);
            writer.WriteInt64(LeftDoubleTime);
            writer.WriteInt64(DiamondUseCnt);
            writer.WriteInt32(PkPint);
            writer.WriteBool(MonthCardUser);
            writer.WriteInt64(MonthCardSecLeft);
            writer.WriteStructList(FashionList);
            writer.WriteString(ServerName);
            writer.WriteInt32(GuildId);
            writer.WriteString(GuildName);
            writer.WriteStructList(SkillList);
            writer.WriteStructList(OnPosSkill);
            writer.WriteInt32(SignDay);
            writer.WriteBool(RankBtn);
            writer.WriteInt32(OfflineTimeSec);
            writer.WriteInt32(LeftGoldAdTimes);
            writer.WriteInt64(ChargeAmount);
            writer.WriteInt32List(ChargeTakeList);
            writer.WriteEnum(PosIndexNumber);
            writer.WriteInt32(WorldBattlePoint);
            writer.WriteInt32Int32(GameGiftDailyBuy);
            writer.WriteInt32Int32(GameGiftTotalBuy);
            writer.WriteInt32(ExpRateNum);
        }

        /// <summary>
        /// Replaces every list and dictionary with the instance the reader returns, so references
        /// taken to the old collections before this call no longer reflect the account.
        /// </summary>
        public void Deserialize(BinaryReader reader)
        {
            UUID = reader.ReadInt64();
            Level = reader.ReadInt32();
            SdkName = reader.ReadString();
            Name = reader.ReadString();
            MapId = reader.ReadInt32();
            Equip = reader.ReadStructList<Equip>();
            Package = reader.ReadStruct<Package>();
            SevenDayTaked = reader.ReadInt32List();
            ServerTime = reader.ReadInt64();
            SlotList = reader.ReadStructList<EquipSlotStrength>();
            CurExp = reader.ReadInt64();
            RoleAttribute = reader.ReadStruct<Attribute>();
            LeftDoubleTime = reader.ReadInt64();
            DiamondUseCnt = reader.ReadInt64();
            PkPint = reader.ReadInt32();
            MonthCardUser = reader.ReadBool();
            MonthCardSecLeft = reader.ReadInt64();
            FashionList = reader.ReadStructList<FashionInfo>();
            ServerName = reader.ReadString();
            GuildId = reader.ReadInt32();
            GuildName = reader.ReadString();
            SkillList = reader.ReadStructList<SkillInfo>();
            OnPosSkill = reader.ReadStructList<PosSkill>();
            SignDay = reader.ReadInt32();
            RankBtn = reader.ReadBool();
            OfflineTimeSec = reader.ReadInt32();
            LeftGoldAdTimes = reader.ReadInt32();
            ChargeAmount = reader.ReadInt64();
            ChargeTakeList = reader.ReadInt32List();
            PosIndexNumber = reader.ReadEnum<SkillOnPosIndex>();
            WorldBattlePoint = reader.ReadInt32();
            GameGiftDailyBuy = reader.ReadInt32Int32();
            GameGiftTotalBuy = reader.ReadInt32Int32();
            ExpRateNum = reader.ReadInt32();
        }

        /// <summary>
        /// Emits one boolean per field in Serialize's order, true when the field holds its default:
        /// zero, false, the empty string, null, an empty collection, or the enum member named in
        /// the check. A string field that is null rather than empty yields false, because only the
        /// empty string matches.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(UUID == 0);
            writer.Detect(Level == 0);
            writer.Detect(SdkName == "");
            writer.Detect(Name == "");
            writer.Detect(MapId == 0);
            // For every collection flag here, null and empty count alike.
            writer.Detect(Equip == null || Equip.Count == 0);
            writer.Detect(Package == null);
            writer.Detect(SevenDayTaked == null || SevenDayTaked.Count == 0);
            writer.Detect(ServerTime == 0);
            writer.Detect(SlotList == null || SlotList.Count == 0);
            writer.Detect(CurExp == 0);
            writer.Detect(RoleAttribute == null);
            writer.Detect(LeftDoubleTime == 0);
            writer.Detect(DiamondUseCnt == 0);
            writer.Detect(PkPint == 0);
            writer.Detect(MonthCardUser == false);
            writer.Detect(MonthCardSecLeft == 0);
            writer.Detect(FashionList == null || FashionList.Count == 0);
            writer.Detect(ServerName == "");
            writer.Detect(GuildId == 0);
            writer.Detect(GuildName == "");
            writer.Detect(SkillList == null || SkillList.Count == 0);
            writer.Detect(OnPosSkill == null || OnPosSkill.Count == 0);
            writer.Detect(SignDay == 0);
            writer.Detect(RankBtn == false);
            writer.Detect(OfflineTimeSec == 0);
            writer.Detect(LeftGoldAdTimes == 0);
            writer.Detect(ChargeAmount == 0);
            writer.Detect(ChargeTakeList == null || ChargeTakeList.Count == 0);
            writer.Detect(PosIndexNumber == SkillOnPosIndex.One);
            writer.Detect(WorldBattlePoint == 0);
            writer.Detect(GameGiftDailyBuy == null || GameGiftDailyBuy.Count == 0);
            writer.Detect(GameGiftTotalBuy == null || GameGiftTotalBuy.Count == 0);
            writer.Detect(ExpRateNum == 0);
        }
    }
}
