/*
 * Reports that a single role moved, carrying its new Position as a nested struct and then the role
 * id. Deserialize reads them back in the same order, and Detect flags a null position or a zero
 * id.
 */
using Serializer;

namespace LogicSer {
    public class BattleRoleMovingNotify : ISerializable {
        public Position NewPosition;
        public long RoleId;

        public void Serialize(BinaryWriter writer) {
            writer.WriteStruct(NewPosition);
            writer.WriteInt64(RoleId);
        }

        public void Deserialize(BinaryReader reader) {
            NewPosition = reader.ReadStruct<Position>();
            RoleId = reader.ReadInt64();
        }

        public void Detect(BinaryWriter writer) {
            writer.Detect(NewPosition == null);
            writer.Detect(RoleId == 0);
        }
    }
}
