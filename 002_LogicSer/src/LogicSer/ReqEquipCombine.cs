/*
 * Asks to combine items by sending one CombineData, which holds the uid-to-flag map, as a nested
 * struct; Detect flags it when it is null.
 */
using Serializer;

namespace LogicSer {
    public class ReqEquipCombine : ISerializable {
        public CombineData CombineData;

        public void Serialize(BinaryWriter writer) {
            writer.WriteStruct(CombineData);
        }

        public void Deserialize(BinaryReader reader) {
            CombineData = reader.ReadStruct<CombineData>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(CombineData == null);
        }
    }
}
