/*
 * Shop request and response payloads built like the other message classes: Serialize writes each
 * field in order, Deserialize reads them back in that same order, and Detect reports one
 * empty-value flag per field in that order. Classes without fields add nothing to the stream and
 * report nothing.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
	public class ReqShopBuyItemFromShop : ISerializable {
		public string SellUid; /*1*/

		public void Serialize(BinaryWriter writer)
		{
			writer.WriteString(SellUid);
		}
		public void Deserialize(BinaryReader reader)
		{
			SellUid = reader.ReadString();
		}

		public void Detect(BinaryWriter writer)
		{
			// Only "" counts as empty, so a null SellUid is reported as not empty.
			writer.Detect(SellUid == "");
		}
	}

	/// <summary>
	/// No fields, so the request is carried by its type alone and all three methods are empty.
	/// </summary>
	public class ReqShopBuyTreadPointLevel : ISerializable {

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

	public class ReqShopCheckPassword : ISerializable {
		public string Password; /*1*/
		public string Uid; /*2*/

		/// <summary>
		/// Password is written before Uid and both are strings, so swapping the two reads would
		/// load each value into the other field without any error.
		/// </summary>
		public void Serialize(BinaryWriter writer)
		{
			writer.WriteString(Password);
			writer.WriteString(Uid);
		}
		public void Deserialize(BinaryReader reader)
		{
			Password = reader.ReadString();
			Uid = reader.ReadString();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(Password == "");
			writer.Detect(Uid == "");
		}
	}

	public class ReqShopGetBackItemInSell : ISerializable {
		/// <summary>
		/// Deserialize replaces this list with the one ReadStringList returns, so the initializer
		/// only matters for a request built locally.
		/// </summary>
		public List<string> Uid = new List<string>(); /*1*/

		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStringList(Uid);
		}
		public void Deserialize(BinaryReader reader)
		{
			Uid = reader.ReadStringList();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(Uid == null || Uid.Count == 0);
		}
	}

	public class ReqShopPutItemToSell : ISerializable {
		public long ItemUid; /*1*/
		public int Count; /*2*/
		public int NeedDiamond; /*3*/

		public void Serialize(BinaryWriter writer)
		{
			// Wire order is ItemUid as 64 bits, then Count and NeedDiamond as 32 bits each; every
			// read must use the same width or the later fields shift.
			writer.WriteInt64(ItemUid);
			writer.WriteInt32(Count);
			writer.WriteInt32(NeedDiamond);
		}
		public void Deserialize(BinaryReader reader)
		{
			ItemUid = reader.ReadInt64();
			Count = reader.ReadInt32();
			NeedDiamond = reader.ReadInt32();
		}

		public void Detect(BinaryWriter writer)
		{
			// Example: ItemUid 42, Count 1 and NeedDiamond 0 yield the flags false, false, true.
			writer.Detect(ItemUid == 0);
			writer.Detect(Count == 0);
			writer.Detect(NeedDiamond == 0);
		}
	}

	public class ReqShopShowSelfHistory : ISerializable {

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

	public class ReqShowSelfSellItem : ISerializable {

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

	public class ReqShowShopItemList : ISerializable {
		public TradeType Tp; /*1*/
		public int MinStar; /*2*/

		public void Serialize(BinaryWriter writer)
		{
			// Tp is written with WriteEnum, followed by MinStar as a 32-bit int.
			writer.WriteEnum(Tp);
			writer.WriteInt32(MinStar);
		}
		public void Deserialize(BinaryReader reader)
		{
			Tp = reader.ReadEnum<TradeType>();
			MinStar = reader.ReadInt32();
		}

		public void Detect(BinaryWriter writer)
		{
			// TradeType.All counts as Tp's empty value, so a request for All is flagged as empty.
			writer.Detect(Tp == TradeType.All);
			writer.Detect(MinStar == 0);
		}

	}

	public class ResShopBuyItemFromShop : ISerializable {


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

	public class ResShopBuyTreadPointLevel : ISerializable {
		public int Max; /*1*/

		public void Serialize(BinaryWriter writer)
		{
			// Max is the only field, and zero is reported as empty.
			writer.WriteInt32(Max);
		}
		public void Deserialize(BinaryReader reader)
		{
			Max = reader.ReadInt32();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(Max == 0);
		}
	}

	public class ResShopCheckPassword : ISerializable {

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

	public class ResShopGetBackItemInSell : ISerializable {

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

	public class ResShopPutItemToSell : ISerializable {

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

	public class ResShopShowSelfHistory : ISerializable {
		/// <summary>
		/// ResShopShowSelfHistory, ResShowSelfSellItem and ResShowShopItemList share one layout: a
		/// single SellBean list written with WriteStructList, read with ReadStructList, and flagged
		/// when null or empty.
		/// </summary>
		public List<SellBean> List = new List<SellBean>(); /*1*/

		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStructList(List);
		}
		public void Deserialize(BinaryReader reader)
		{
			List = reader.ReadStructList<SellBean>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(List == null || List.Count == 0);
		}
	}

	public class ResShowSelfSellItem : ISerializable {
		public List<SellBean> List = new List<SellBean>(); /*1*/

		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStructList(List);
		}
		public void Deserialize(BinaryReader reader)
		{
			List = reader.ReadStructList<SellBean>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(List == null || List.Count == 0);
		}

	}

	public class ResShowShopItemList : ISerializable {
		public List<SellBean> List = new List<SellBean>(); /*1*/

		public void Serialize(BinaryWriter writer)
		{
			writer.WriteStructList(List);
		}
		public void Deserialize(BinaryReader reader)
		{
			List = reader.ReadStructList<SellBean>();
		}

		public void Detect(BinaryWriter writer)
		{
			writer.Detect(List == null || List.Count == 0);
		}
	}
}
