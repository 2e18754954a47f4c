/*
 * Target switch request carrying one 64-bit target uid. Detect reports whether the uid is 0, the
 * long default, before any other check.
 */
using Serializer;

namespace LogicSer
{
    /// <summary>
    /// 切换目标
    /// </summary>
    public class ReqSelectTarget : ISerializable
    {
        public long TargetUid;

        public void Serialize(BinaryWriter writer)
        {
            writer.WriteInt64(TargetUid);
        }

        public void Deserialize(BinaryReader reader)
        {
            TargetUid = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer)
        {
            writer.Detect(TargetUid == 0);
        }
    }
}
