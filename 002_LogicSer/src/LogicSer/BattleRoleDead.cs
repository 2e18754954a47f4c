/*
 * Records a 64-bit RoleUid, an Item list, a RemoveDead flag, a 64-bit Belong value, an ExpShare
 * integer and a list of 64-bit uids, written and read in that order, with Detect flagging defaults
 * in the same order.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer
{
    public class BattleRoleDead : ISerializable
    {
        public long RoleUid;
        public List<Item> ItemList = new List<Item>();
        public bool RemoveDead;
        public long Belong;
        public int ExpShare;
        /// <summary>
        /// Its entries are long, so it is written with WriteInt64List and must be read with
        /// ReadInt64List, not the Int32 variants.
        /// </summary>
        public List<long> ShareUids = new List<long>();
        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt64(RoleUid);
            writer.WriteStructList(ItemList);
            writer.WriteBool(RemoveDead);
            writer.WriteInt64(Belong);
            writer.WriteInt32(ExpShare);
            writer.WriteInt64List(ShareUids);
        }

        public void Deserialize(BinaryReader reader)
        {
            RoleUid = reader.ReadInt64();
            ItemList = reader.ReadStructList<Item>();
            RemoveDead = reader.ReadBool();
            Belong = reader.ReadInt64();
            ExpShare = reader.ReadInt32();
            ShareUids = reader.ReadInt64List();
        }
        /// <summary>
        /// Example: RoleUid 7, no items and RemoveDead true gives flags false, true, false, true,
        /// true, true.
        /// </summary>
        public void Detect(BinaryWriter writer)
        {
            writer.Detect(RoleUid == 0);
            writer.Detect(ItemList == null || ItemList.Count == 0);
            writer.Detect(RemoveDead == false);
            writer.Detect(Belong == 0);
            writer.Detect(ExpShare == 0);
            writer.Detect(ShareUids == null || ShareUids.Count == 0);
        }
    }
}
