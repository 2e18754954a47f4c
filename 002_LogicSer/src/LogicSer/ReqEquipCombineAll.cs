/*
 * Sends several combine requests at once as a list of CombineData, each holding its own item uid
 * map; Detect flags a null or empty list.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class ReqEquipCombineAll : ISerializable {
        public List<CombineData> CombineMapList = new List<CombineData>();
        public void Serialize(BinaryWriter writer) {
            writer.WriteStructList(CombineMapList);
        }

        public void Deserialize(BinaryReader reader) {
            CombineMapList = reader.ReadStructList<CombineData>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(CombineMapList == null || CombineMapList.Count == 0);
        }
    }
}
