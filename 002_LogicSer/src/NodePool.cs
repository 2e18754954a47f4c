/*
 * Wraps the PathologicalGames pool named "Mir" so callers can register prefabs, spawn instances by
 * prefab name and return them. Each entry point first re-fetches that pool whenever the cached
 * reference is null or the active scene name differs from the last one seen. Spawned objects are
 * detached or reparented, while returned ones are parked under the pool's transform.
 */
using System;
using UnityEngine.SceneManagement;
using PathologicalGames;
using UnityEngine;
using Object = UnityEngine.Object;

public class NodePool
{
	//当前场景名称
	static string thisSceneName;

	/// <summary>
	/// thisSceneName starts null, so the first call to any method also refreshes this reference.
	/// </summary>
	static SpawnPool pool = PoolManager.Pools["Mir"];
	
	public static void AddSpawnObj (Transform prefab)
	{
		//当前场景名称
		string thisName = SceneManager.GetActiveScene ().name;
		if (pool == null || thisSceneName != thisName) {
			pool = PoolManager.Pools["Mir"];
			thisSceneName = thisName;
		}
		pool.CreatePrefabPool(new PrefabPool(prefab));
	}

	public static void Put (GameObject obj)
	{
		Put(obj.transform);
	}
	
	public static void Put (Transform trans)
	{
		if (null == trans) {
			return;
		}
		//当前场景名称
		string thisName = SceneManager.GetActiveScene ().name;
		if (pool == null || thisSceneName != thisName) {
			pool = PoolManager.Pools["Mir"];
			thisSceneName = thisName;
		}
		// An object already under the pool transform counts as returned, so putting it back twice
		// is skipped.
		if (trans.parent != pool.transform) {
			pool.Despawn(trans, pool.transform);
		}
	}

	public static Transform Get (string nameOfPrefab)
	{
		//当前场景名称
		string thisName = SceneManager.GetActiveScene ().name;
		if (pool == null || thisSceneName != thisName) {
			pool = PoolManager.Pools["Mir"];
			thisSceneName = thisName;
		}
        Transform trans = pool.Spawn (nameOfPrefab);
		// Moving it to the scene root takes it out from under the pool, so Put later treats it as
		// in use.
		trans.SetParent (null);
		return trans;
	}

	#region 重载

	public static Transform Get (string nameOfPrefab, Transform parent)
	{
		//当前场景名称
		string thisName = SceneManager.GetActiveScene ().name;
		if (pool == null || thisSceneName != thisName) {
			pool = PoolManager.Pools["Mir"];
			thisSceneName = thisName;
		}
		Transform trans = pool.Spawn (nameOfPrefab);
        trans.SetParent(parent);
		// Only position is reset to the parent's origin; rotation and scale keep their spawned
		// values.
		trans.localPosition = Vector3.zero;
		return trans;
	}
	
	//创建泛型
	public static T Get <T>(string nameOfPrefab, Transform parent){
		return Get(nameOfPrefab, parent).GetComponent<T>();
	}

	public static T Get <T>(string nameOfPrefab){
		return Get(nameOfPrefab).GetComponent<T>();
	}

	#endregion

}
