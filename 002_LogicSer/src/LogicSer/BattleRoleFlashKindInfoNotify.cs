/*
 * Refreshes one role's base info, sent as a nested RoleBaseInfo struct followed by the role's long
 * uid. The read order must mirror the write order, and Detect flags a null KindInfo or a zero Uid.
 */
using Serializer;

namespace LogicSer {
    public class BattleRoleFlashKindInfoNotify : ISerializable {
        /// <summary>
        /// 角色基本信息
        /// </summary>
        public RoleBaseInfo KindInfo;

        /// <summary>
        /// 角色Uid
        /// </summary>
        public long Uid;

        public void Serialize(BinaryWriter writer) {
            writer.WriteStruct(KindInfo);
            writer.WriteInt64(Uid);
        }

        public void Deserialize(BinaryReader reader) {
            KindInfo = reader.ReadStruct<RoleBaseInfo>();
            Uid = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(KindInfo == null);
            writer.Detect(Uid == 0);
        }
    }
}
