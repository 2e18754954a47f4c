/*
 * Wraps a list of People records, written with WriteStructList and replaced wholesale by
 * ReadStructList<People> on read.
 */
using System.Collections.Generic;
using Serializer;
using UnityEngine;

namespace WorldBattle
{
    public class RoleSpawnNotify : ISerializable
    {
        public List<People> Roles = new List<People>();


        public void Serialize(BinaryWriter writer)
        {
            writer.WriteStructList(Roles);
        }

        public void Deserialize(BinaryReader reader)
        {
            Roles = reader.ReadStructList<People>();
        }

        public void Detect(BinaryWriter writer)
        {
            // Flags true for a null or empty Roles list.
            writer.Detect(Roles == null || Roles.Count == 0);
        }
    }
}
