using System.Collections.Generic;
using UnityEngine;
using U3DTools.Assets;
using U3DTools.Utility;

namespace ARunGame
{
	/// <summary>
	/// A pool of inactive objects per resource id, kept under one root that survives scene loads.
	/// Cached objects are made a few a frame, SetPreloadPreFrame at most.
	/// </summary>
	public class ObjectPoolManager
	{
		private class ObjectPool
		{
			public uint m_dwID;
			public int m_iMaxCount = int.MaxValue;
			public int m_iNeedLoad;
			public Stack<GameObject> m_stkObjects = new Stack<GameObject>();
		}

		private static ObjectPoolManager m_instance = null;
		public static ObjectPoolManager instance
		{
			get
			{
				if (m_instance == null) m_instance = new ObjectPoolManager();
				return m_instance;
			}
		}

		private Dictionary<uint, ObjectPool> m_dicPools = new Dictionary<uint, ObjectPool>();
		private Dictionary<GameObject, ObjectPool> m_dicUsedObjects = new Dictionary<GameObject, ObjectPool>();
		private List<ObjectPool> m_lstLoadQueue = new List<ObjectPool>();
		private int m_iNeedLoadCount = 0;
		private int m_iPreloadPreFrame = 1;
		private Transform m_transRoot;

		private ObjectPoolManager()
		{
			GameObject root = new GameObject("ObjectPool");
			GameObject.DontDestroyOnLoad(root);
			m_transRoot = root.transform;
			SupportBehaviour.instance.m_deleOnUpdate += OnUpdate;
		}

		public int GetNeedLoadCount
		{
			get { return m_iNeedLoadCount; }
		}

		public bool CacheCompleteState
		{
			get { return m_iNeedLoadCount == 0; }
		}

		public void SetPreloadPreFrame(int count)
		{
			m_iPreloadPreFrame = count;
		}

		/// <summary>
		/// Queues initCount objects for a resource not pooled yet; maxCount caps the idle objects
		/// kept. growCount and lifeTime are not applied: an empty pool makes one object at a time
		/// and idle objects stay until the pools are disposed.
		/// </summary>
		public void CacheObject(uint id, int initCount, int maxCount, int growCount, uint lifeTime)
		{
			if (m_dicPools.ContainsKey(id))
				return;
			ObjectPool pool = new ObjectPool();
			pool.m_dwID = id;
			pool.m_iMaxCount = maxCount;
			pool.m_iNeedLoad = initCount;
			m_dicPools.Add(id, pool);
			if (initCount <= 0)
				return;
			m_lstLoadQueue.Add(pool);
			m_iNeedLoadCount += initCount;
		}

		/// <summary>
		/// bLocal: true places the object by localPos and localEuler under parent (GridBlockBase
		/// swapping a model in place); false takes them as world position and rotation (the
		/// self-destruct effect at an obstacle).
		/// </summary>
		public GameObject InstantiateObject(uint id, Vector3 localPos, Vector3 localEuler, Transform parent, bool bLocal)
		{
			ObjectPool pool;
			if (!m_dicPools.TryGetValue(id, out pool))
			{
				pool = new ObjectPool();
				pool.m_dwID = id;
				m_dicPools.Add(id, pool);
			}
			GameObject obj = pool.m_stkObjects.Count > 0 ? pool.m_stkObjects.Pop() : CreateObject(id);
			Transform trans = obj.transform;
			trans.SetParent(parent, false);
			if (bLocal)
			{
				trans.localPosition = localPos;
				trans.localEulerAngles = localEuler;
			}
			else
			{
				trans.position = localPos;
				trans.eulerAngles = localEuler;
			}
			obj.SetActive(true);
			m_dicUsedObjects.Add(obj, pool);
			return obj;
		}

		/// <summary>
		/// Returns a pooled object to its pool; an object the pools did not hand out, or one past
		/// the pool's maxCount, is destroyed.
		/// </summary>
		public void DestroyObject(GameObject obj)
		{
			ObjectPool pool;
			if (m_dicUsedObjects.TryGetValue(obj, out pool))
				m_dicUsedObjects.Remove(obj);
			if (pool == null || pool.m_stkObjects.Count >= pool.m_iMaxCount)
			{
				GameObject.Destroy(obj);
				return;
			}
			obj.SetActive(false);
			obj.transform.SetParent(m_transRoot, false);
			pool.m_stkObjects.Push(obj);
		}

		public void DisposeAllPools()
		{
			foreach (ObjectPool pool in m_dicPools.Values)
			{
				foreach (GameObject obj in pool.m_stkObjects)
					GameObject.Destroy(obj);
			}
			m_dicPools.Clear();
			m_dicUsedObjects.Clear();
			m_lstLoadQueue.Clear();
			m_iNeedLoadCount = 0;
		}

		public int GetPoolCount()
		{
			return m_dicPools.Count;
		}

		/// <summary>
		/// Objects the pools hold, idle or handed out.
		/// </summary>
		public int GetTotalItemCount()
		{
			int count = m_dicUsedObjects.Count;
			foreach (ObjectPool pool in m_dicPools.Values)
				count += pool.m_stkObjects.Count;
			return count;
		}

		private void OnUpdate()
		{
			for (int i = 0; i < m_iPreloadPreFrame && m_lstLoadQueue.Count > 0; ++i)
			{
				ObjectPool pool = m_lstLoadQueue[0];
				GameObject obj = CreateObject(pool.m_dwID);
				obj.SetActive(false);
				pool.m_stkObjects.Push(obj);
				--m_iNeedLoadCount;
				if (--pool.m_iNeedLoad == 0)
					m_lstLoadQueue.RemoveAt(0);
			}
		}

		private GameObject CreateObject(uint id)
		{
			GameObject obj = GameObject.Instantiate(AssetsManager.instance.LoadAsset<GameObject>(id));
			obj.transform.SetParent(m_transRoot, false);
			return obj;
		}
	}
}
