/*
 * Carries one Attribute snapshot, Sum, which the serializer writes and reads as a single nested
 * struct; Detect flags it when Sum is null.
 */
using Serializer;

namespace LogicSer {
    public class AttributeNotify : ISerializable {
        public Attribute Sum;

        public void Serialize(BinaryWriter writer) {
            writer.WriteStruct(Sum);
        }

        public void Deserialize(BinaryReader reader) {
            Sum = reader.ReadStruct<Attribute>();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Sum == null);
        }
    }
}
