// Stand-in for the FBMLY pooling kit, not the kit: only the members this game calls.
using System.Collections.Generic;
using UnityEngine;

public class PooledObject : MonoBehaviour
{
	protected virtual void OnSpawned() { }
	protected virtual void OnDespawned() { }
	internal void Spawned() { OnSpawned(); }
	internal void Despawned() { OnDespawned(); }
}

namespace FBMLY
{
	public class ObjectPool
	{
		public enum LimitReachedAction { Nothing, Recycle }

		public string PoolName;
		public GameObject Prefab;
		public int InitialPoolSize, MaxInstances;
		public LimitReachedAction LimitReached;
		readonly List<GameObject> free = new List<GameObject>(), used = new List<GameObject>();

		// Fills the pool up to InitialPoolSize (at most MaxInstances) with inactive instances under parent.
		public void Preload(Transform parent)
		{
			while (free.Count + used.Count < Mathf.Min(InitialPoolSize, MaxInstances))
			{
				GameObject go = Object.Instantiate(Prefab);
				go.name = PoolName;
				go.transform.parent = parent;
				go.SetActive(false);
				free.Add(go);
			}
		}

		// Takes a free instance, makes a new one below MaxInstances, or at the limit with Recycle takes back the oldest in use; null otherwise.
		public GameObject Spawn(bool active)
		{
			GameObject go = null;
			if (free.Count > 0) { go = free[free.Count - 1]; free.RemoveAt(free.Count - 1); }
			else if (used.Count < MaxInstances) { go = Object.Instantiate(Prefab); go.name = PoolName; }
			else if (LimitReached == LimitReachedAction.Recycle && used.Count > 0) { go = used[0]; used.RemoveAt(0); Notify(go, false); }
			if (go == null) return null;
			used.Add(go);
			go.SetActive(active);
			Notify(go, true);
			return go;
		}

		public void Despawn(GameObject go)
		{
			if (!used.Remove(go)) return;
			go.SetActive(false);
			Notify(go, false);
			free.Add(go);
		}

		static void Notify(GameObject go, bool spawned)
		{
			foreach (PooledObject p in go.GetComponents<PooledObject>())
				if (spawned) p.Spawned(); else p.Despawned();
		}
	}
}
