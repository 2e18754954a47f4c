/*
 * Request and response payloads that turn their fields into bytes and back through the Serializer
 * library's BinaryWriter and BinaryReader, each class implementing ISerializable with Serialize,
 * Deserialize and Detect. Serialize writes fields in a fixed order and Deserialize reads them back
 * in that same order, so the two must stay in step or every later field is misread; the numbers in
 * the field comments follow that order. Detect hands the writer one boolean per field, in the same
 * order, that is true when the field holds its empty value: "", zero, false, null, an empty
 * collection or a chosen enum member. Classes with no fields write, read and report nothing.
 */
using System;
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
	/// <summary>
	/// With no fields, all three methods are empty and an instance adds no bytes to the stream, so
	/// the message is carried by its type alone.
	/// </summary>
	public class ReqTransportSelfData : ISerializable {

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	}

	public class ReqTujianData : ISerializable {
	
		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	}

	public class ReqTujianRewardTake : ISerializable {
	
		public string MonName; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteString(MonName);
		}

		public void Deserialize(BinaryReader reader)
		{
			MonName = reader.ReadString();
		}

		public void Detect(BinaryWriter writer)
		{
			// The test is against "" only, so a null MonName compares unequal and is reported as
			// not empty.
			writer.Detect(MonName == "");
		}
	}

	public class ReqWatchAd : ISerializable {
	
		public string DeviceId; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteString(DeviceId);
		}

		public void Deserialize(BinaryReader reader)
		{
			DeviceId = reader.ReadString();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(DeviceId == "");
		}
	}

	public class ResAchievementData : ISerializable {
	
		public Achievement Data; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			// The nested Achievement is written as one struct; Deserialize assigns whatever
			// ReadStruct returns, and Detect counts only null as empty.
			writer.WriteStruct(Data);
		}

		public void Deserialize(BinaryReader reader)
		{
			Data = reader.ReadStruct<Achievement>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(Data == null);
		}
	}

	/// <summary>
	/// Another fieldless payload whose byte form is empty.
	/// </summary>
	public class ResAutoGameOption : ISerializable {

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}

	}

	public class ResBattleQuickDrug : ISerializable {
	
		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	}

	public class ResBuyWorldBattleShop : ISerializable {
	
		public int CurPoint; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteInt32(CurPoint);
		}

		public void Deserialize(BinaryReader reader)
		{
			CurPoint = reader.ReadInt32();
		}

		public void Detect(BinaryWriter writer)
		{
			// Zero is the empty value here, so a real CurPoint of 0 is flagged the same as one
			// never set.
			writer.Detect(CurPoint == 0);
		}
	
	}

	public class ResChargeToken : ISerializable {
	
		public string ExInfo; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteString(ExInfo);
		}

		public void Deserialize(BinaryReader reader)
		{
			ExInfo = reader.ReadString();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(ExInfo == "");
		}
	
	}

	public class ResDailyTaskList : ISerializable {
	
		/// <summary>
		/// The initializers only matter for objects built locally before Serialize; Deserialize
		/// replaces each list with the one ReadStructList returns.
		/// </summary>
		public List<DailyTaskData> DailyTasks = new List<DailyTaskData>(); /*1*/
		public List<DailyTaskData> WeeklyTasks = new List<DailyTaskData>(); /*2*/
		public int WeekLeft; /*3*/
	
		/// <summary>
		/// Wire order is DailyTasks, WeeklyTasks, then WeekLeft, and Deserialize reads the same
		/// three in the same order.
		/// </summary>
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStructList(DailyTasks);
			writer.WriteStructList(WeeklyTasks);
			writer.WriteInt32(WeekLeft);
		}

		public void Deserialize(BinaryReader reader)
		{
			DailyTasks = reader.ReadStructList<DailyTaskData>();
			WeeklyTasks = reader.ReadStructList<DailyTaskData>();
			WeekLeft = reader.ReadInt32();
		}

		public void Detect(BinaryWriter writer)
		{
			// Example: no daily tasks, two weekly tasks and WeekLeft 3 give the flags true, false,
			// false.
			writer.Detect(DailyTasks == null || DailyTasks.Count == 0);
			writer.Detect(WeeklyTasks == null || WeeklyTasks.Count == 0);
			writer.Detect(WeekLeft == 0);
		}
	
	}

	public class ResEnterWorldBattle : ISerializable {
	
		public string Url; /*1*/
		public int Port; /*2*/
		/// <summary>
		/// Token carries no order number in its comment but is still written third, after Port, and
		/// read third.
		/// </summary>
		public long Token;
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteString(Url);
			writer.WriteInt32(Port);
			// Token is a 64-bit value, so it goes through WriteInt64 and must come back through
			// ReadInt64; a width mismatch would shift every field after it.
			writer.WriteInt64(Token);
		}

		public void Deserialize(BinaryReader reader)
		{
			Url = reader.ReadString();
			Port = reader.ReadInt32();
			Token = reader.ReadInt64();
		}

		public void Detect(BinaryWriter writer)
		{
			// With Url "", Port 0 and Token 0 all three flags are true; a Url of "x" with Port and
			// Token still 0 gives false, true, true.
			writer.Detect(Url == "");
			writer.Detect(Port == 0);
			writer.Detect(Token == 0);
		}
		
	}
	
	public class ResEquipCollectionInfo : ISerializable {
	
		/// <summary>
		/// Keys are ints and values EquipCollection; WriteInt32Struct writes the whole dictionary
		/// and Deserialize assigns the dictionary ReadInt32Struct returns.
		/// </summary>
		public Dictionary<int, EquipCollection> CollectionInfo = new Dictionary<int, EquipCollection>();
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteInt32Struct(CollectionInfo);
		}

		public void Deserialize(BinaryReader reader)
		{
			CollectionInfo = reader.ReadInt32Struct<EquipCollection>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(CollectionInfo == null || CollectionInfo.Count == 0);
		}
	}

	public class ResEquipCombine : ISerializable {
	
		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	}

	public class ResEquipCombineAll : ISerializable {
	
		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	
	}

	public class ResEquipRefine : ISerializable {
	
		public int CurLv; /*1*/
		public Attribute StarAttribute; /*2*/
	
		public void Serialize(BinaryWriter writer)
		{
			// CurLv goes first as a 32-bit int, then StarAttribute as a nested struct; Detect
			// flags CurLv at zero and StarAttribute only when null.
			writer.WriteInt32(CurLv);
			writer.WriteStruct(StarAttribute);
		}

		public void Deserialize(BinaryReader reader)
		{
			CurLv = reader.ReadInt32();
			StarAttribute = reader.ReadStruct<Attribute>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(CurLv == 0);
			writer.Detect(StarAttribute == null);
		}
	}

	public class ResInputCheckLineString : ISerializable {

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}

	}

	public class ResOfflineReward : ISerializable {
	
		public List<Item> List = new List<Item>(); /*1*/
		/// <summary>
		/// Long is read and written as a 32-bit int, after the item list.
		/// </summary>
		public int Long; /*2*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStructList(List);
			writer.WriteInt32(Long);
		}

		public void Deserialize(BinaryReader reader)
		{
			List = reader.ReadStructList<Item>();
			Long = reader.ReadInt32();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(List == null || List.Count == 0);
			writer.Detect(Long == 0);
		}
	}

	public class ResPerDayBuyList : ISerializable {
	
		/// <summary>
		/// The ids are plain ints, so they use WriteInt32List and ReadInt32List rather than a
		/// struct list.
		/// </summary>
		public List<int> CanBuyId = new List<int>(); /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteInt32List(CanBuyId);
		}

		public void Deserialize(BinaryReader reader)
		{
			CanBuyId = reader.ReadInt32List();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(CanBuyId == null || CanBuyId.Count == 0);
		}
	}

	public class ResPutEquipOn : ISerializable {
	
		public EquipCollection NewCnf; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStruct(NewCnf);
		}

		public void Deserialize(BinaryReader reader)
		{
			NewCnf = reader.ReadStruct<EquipCollection>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(NewCnf == null);
		}
	}

	public class ResSendGameLineNotice : ISerializable {

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	}

	public class ResSevenDayRewardTake : ISerializable {

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}

	}

	public class ResShopData : ISerializable {
	
		public List<ShopData> List = new List<ShopData>(); /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStructList(List);
		}

		public void Deserialize(BinaryReader reader)
		{
			List = reader.ReadStructList<ShopData>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(List == null || List.Count == 0);
		}
	}

	public class ResSignDay : ISerializable {
	
		public int SignDay; /*1*/
		public List<Item> List = new List<Item>(); /*2*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteInt32(SignDay);
			writer.WriteStructList(List);
		}

		public void Deserialize(BinaryReader reader)
		{
			SignDay = reader.ReadInt32();
			List = reader.ReadStructList<Item>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(SignDay == 0);
			writer.Detect(List == null || List.Count == 0);
		}
	}

	public class ResSpecialCombine : ISerializable {

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	}

	public class ResStrengthEquipSlot : ISerializable {
	
		public int CurLevel; /*1*/
		public EquipIndex Index; /*2*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteInt32(CurLevel);
			// Index is written with WriteEnum and read back with ReadEnum<EquipIndex>, after
			// CurLevel.
			writer.WriteEnum(Index);
		}

		public void Deserialize(BinaryReader reader)
		{
			CurLevel = reader.ReadInt32();
			Index = reader.ReadEnum<EquipIndex>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(CurLevel == 0);
			// EquipIndex.NoneEquip serves as this field's empty value, the way zero does for
			// CurLevel.
			writer.Detect(Index == EquipIndex.NoneEquip);
		}
	
	}

	public class ResTakeAchievementReward : ISerializable {
	
		public bool Succeed; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteBool(Succeed);
		}

		public void Deserialize(BinaryReader reader)
		{
			Succeed = reader.ReadBool();
		}

		public void Detect(BinaryWriter writer)
		{
			// For a bool, false is the empty value, so a failed result and an unset one are
			// reported alike.
			writer.Detect(Succeed == false);
		}
	
	}

	public class ResTakeDailyTaskReward : ISerializable {
	

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	
	}

	public class ResTakePartEquipRefine : ISerializable {
	
		public bool Succeed; /*1*/
		public List<Item> List = new List<Item>(); /*2*/
	
		public void Serialize(BinaryWriter writer)
		{
			// The bool comes first and the item list second; Deserialize keeps that order.
			writer.WriteBool(Succeed);
			writer.WriteStructList(List);
		}

		public void Deserialize(BinaryReader reader)
		{
			Succeed = reader.ReadBool();
			List = reader.ReadStructList<Item>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(Succeed == false);
			writer.Detect(List == null || List.Count == 0);
		}
	
	}

	public class ResTransportSelfData : ISerializable {

		public void Serialize(BinaryWriter writer)
		{
		}

		public void Deserialize(BinaryReader reader)
		{
		}

		public void Detect(BinaryWriter writer)
		{
		}
	
	}

	public class ResTujianData : ISerializable {
	
		/// <summary>
		/// Both maps are string-to-int; WriteStringInt32 writes KillMap first and TakeList second,
		/// and Deserialize reads them back in that order, each flagged by Detect when null or
		/// empty.
		/// </summary>
		public Dictionary<string, int> KillMap = new Dictionary<string, int>(); /*1*/
		public Dictionary<string , int> TakeList = new Dictionary<string, int>(); /*2*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStringInt32(KillMap);
			writer.WriteStringInt32(TakeList);
		}

		public void Deserialize(BinaryReader reader)
		{
			KillMap = reader.ReadStringInt32();
			TakeList = reader.ReadStringInt32();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(KillMap == null || KillMap.Count == 0);
			writer.Detect(TakeList == null || TakeList.Count == 0);
		}
	
	}

	public class ResTujianRewardTake : ISerializable {
	
		public bool Succeed; /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteBool(Succeed);
		}

		public void Deserialize(BinaryReader reader)
		{
			Succeed = reader.ReadBool();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(Succeed == false);
		}
	}

	public class ResWatchAd : ISerializable {
	
		public List<long> Uid = new List<long>(); /*1*/
	
		public void Serialize(BinaryWriter writer)
		{
			// The ids are longs, so the list goes through WriteInt64List and ReadInt64List.
			writer.WriteInt64List(Uid);
		}

		public void Deserialize(BinaryReader reader)
		{
			Uid = reader.ReadInt64List();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(Uid == null || Uid.Count == 0);
		}
	}

	/// <summary>
	/// Element type of ResShopData's list, written as Id then ShopInfo and read back in that order.
	/// </summary>
	public class ShopData : ISerializable {
	
		public int Id; /*1 Int32*/
		public string ShopInfo; /*2 String*/
	
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteInt32(Id);
			writer.WriteString(ShopInfo);
		}

		public void Deserialize(BinaryReader reader)
		{
			Id = reader.ReadInt32();
			ShopInfo = reader.ReadString();
		}

		public void Detect(BinaryWriter writer)
		{
			// Each field raises its own flag; Id 5 with ShopInfo "" gives false, true.
			writer.Detect(Id == 0);
			writer.Detect(ShopInfo == "");
		}
	}
}
