/*
 * Field-less reply type that LogicService.DeleteMail's onDone callback receives.
 */
using Serializer;

namespace LogicSer
{
    public class ResDeleteMail : ISerializable
    {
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
}
