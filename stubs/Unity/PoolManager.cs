// Stand-in for PoolManager (PathologicalGames): named SpawnPools that make or reuse instances of their prefabs.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public static class PoolManager
    {
        public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
    }

    public class SpawnPoolsDict
    {
        readonly Dictionary<string, SpawnPool> pools = new Dictionary<string, SpawnPool>();

        // Null, not an exception, for a missing pool (NodePool reads Pools["Mir"] in a static initialiser).
        public SpawnPool this[string key] => pools.TryGetValue(key, out SpawnPool p) && p != null ? p : null;

        public bool ContainsKey(string poolName) => this[poolName] != null;

        public SpawnPool Create(string poolName) => new GameObject(poolName + "Pool").AddComponent<SpawnPool>();

        internal void Add(SpawnPool pool) => pools[pool.poolName] = pool;

        internal void Remove(SpawnPool pool)
        {
            if (pools.TryGetValue(pool.poolName, out SpawnPool p) && ReferenceEquals(p, pool))
                pools.Remove(pool.poolName);
        }

        internal void Clear() => pools.Clear();
    }

    public class PrefabPool
    {
        public Transform prefab;

        public PrefabPool() { }
        public PrefabPool(Transform prefab) { this.prefab = prefab; }
    }

    public sealed class SpawnPool : MonoBehaviour
    {
        public string poolName = "";

        readonly Dictionary<string, Transform> prefabs = new Dictionary<string, Transform>();
        readonly Dictionary<Transform, string> spawned = new Dictionary<Transform, string>();
        readonly List<Transform> despawned = new List<Transform>();

        void Awake()
        {
            if (poolName == "")
                poolName = name.Replace("Pool", "").Replace("(Clone)", "");
            PoolManager.Pools.Add(this);
        }

        void OnDestroy() => PoolManager.Pools.Remove(this);

        public void CreatePrefabPool(PrefabPool prefabPool) => prefabs[prefabPool.prefab.name] = prefabPool.prefab;

        // Reuses a despawned instance of the prefab, else instantiates it under the pool.
        public Transform Spawn(string prefabName)
        {
            Transform inst = despawned.Find(t => t != null && spawned[t] == prefabName);
            if (inst != null)
                despawned.Remove(inst);
            else if (prefabs.TryGetValue(prefabName, out Transform prefab))
            {
                inst = Instantiate(prefab, transform);
                inst.name = prefabName + (spawned.Count + 1).ToString("000");
                spawned[inst] = prefabName;
            }
            else
            {
                Debug.LogError("SpawnPool " + poolName + ": no prefab named " + prefabName);
                return null;
            }
            inst.gameObject.SetActive(true);
            return inst;
        }

        public void Despawn(Transform instance, Transform parent)
        {
            if (!spawned.ContainsKey(instance))
            {
                Debug.LogError("SpawnPool " + poolName + ": " + instance.name + " was not spawned by this pool");
                return;
            }
            instance.gameObject.SetActive(false);
            instance.SetParent(parent);
            if (!despawned.Contains(instance))
                despawned.Add(instance);
        }
    }
}
