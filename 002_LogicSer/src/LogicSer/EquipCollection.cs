/*
 * Holds one equipment collection entry: a config id plus a map from item name to an obtained flag.
 * Serialize writes the id and then the string-to-bool dictionary, and Deserialize reads them back
 * in that order. Detect flags a zero id and a null or empty map.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    /// <summary>
    /// 装备收集
    /// </summary>
    public class EquipCollection:ISerializable {
        /// <summary>
        /// 装备id
        /// </summary>
        public int CnfId;
        
        /// <summary>
        /// 是否已获得
        /// </summary>
        public Dictionary<string,bool> ItemNameList = new();
        public void Serialize(BinaryWriter writer) {
            writer.WriteInt32(CnfId);
            writer.WriteStringBool(ItemNameList);
        }

        public void Deserialize(BinaryReader reader) {
            CnfId = reader.ReadInt32();
            ItemNameList = reader.ReadStringBool();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(CnfId == 0);
            writer.Detect(ItemNameList == null || ItemNameList.Count == 0);
        }
    }
}
