/*
 * Sends the player a question string and a list of image strings, written and read in that order.
 * Detect flags an empty question and a null or empty image list.
 */
using System.Collections.Generic;
using Serializer;

namespace LogicSer {
    public class MapCheckAliveNotify : ISerializable {
        public string Question;
        public List<string> Img = new List<string>();

        public void Serialize(BinaryWriter writer) {
            writer.WriteString(Question);
            writer.WriteStringList(Img);
        }

        public void Deserialize(BinaryReader reader) {
            Question = reader.ReadString();
            Img = reader.ReadStringList();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(Question == string.Empty);
            writer.Detect(Img == null || Img.Count == 0);
        }
    }
}
