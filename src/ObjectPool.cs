/*
 * Pools instances of Unity components keyed by their prefab, so spawning reuses idle clones
 * instead of instantiating each time. CreatePool registers a prefab and fills its list of idle
 * clones. Spawn takes clones from that list, records which prefab each live clone came from and,
 * for prefabs with a positive auto-recycle time, stores a deadline. Recycle uses that record to
 * return a clone to its prefab's idle list, and destroys objects the pool never tracked. Once a
 * second, IntvRecycle recycles clones whose deadline has passed, measured on a clock that Update
 * advances. A scene singleton, found or created on first use, backs the extension methods.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public sealed class ObjectPool : MonoBehaviour
{
    /// <summary>
    /// Per-prefab pool entry: the idle clones waiting to be spawned, and the lifetime in seconds
    /// after spawning. A lifetime of zero or less turns auto-recycle off.
    /// </summary>
    private class PrefabItem
    {
        public List<Component> mDeactiveObjects;
        public float           mAutoRecycleTime;
    }

    /// <summary>
    /// Maps each prefab to its pool entry. Only prefabs present here get pooled behaviour in Spawn.
    /// </summary>
    private Dictionary<Component, PrefabItem> mCachePool       = new Dictionary<Component, PrefabItem>();
    /// <summary>
    /// Maps each live spawned clone to the prefab it came from, so Recycle can find the right idle
    /// list.
    /// </summary>
    private Dictionary<Component, Component>  mLookUpPool      = new Dictionary<Component, Component>();
    /// <summary>
    /// Maps each live clone to the mCurTime value after which IntvRecycle recycles it.
    /// </summary>
    private Dictionary<Component, float>      mAutoRecyclePool = new Dictionary<Component, float>();
    /// <summary>
    /// Seconds since Start, summed from frame deltas.
    /// </summary>
    private float                             mCurTime;

    public void CreatePool<T>(T prefab, float autoRecycleTime, int num) where T : Component
    {
        if (prefab != null)
        {
            PrefabItem prefabItem = null;

            // The first call fixes the auto-recycle time. Later calls for the same prefab keep the
            // old value and only top up the idle list.
            if (mCachePool.TryGetValue(prefab, out prefabItem) == false || prefabItem == null)
            {
                prefabItem                     = new PrefabItem();
                prefabItem.mDeactiveObjects    = new List<Component>();
                prefabItem.mAutoRecycleTime    = autoRecycleTime;
                mCachePool[prefab]             = prefabItem;
            }

            // Tops the idle count up to num. With 2 idle and num 5, three clones are made; when
            // num is at or below the count, none are made.
            for (int i = prefabItem.mDeactiveObjects.Count; i < num; ++i)
            {
                T clone = UnityEngine.Object.Instantiate(prefab);

                if (clone != null)
                {
                    // Idle clones are kept as children of the pool object, and Recycle reparents
                    // returned clones here too.
                    clone.transform.SetParent(transform);
                    prefabItem.mDeactiveObjects.Add(clone);

                    if (clone != null && clone is IRecylable)
                    {
                        (clone as IRecylable).OnRecycled();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Number of idle clones for a prefab, or 0 for a null or unregistered prefab.
    /// </summary>
    public int GetCount<T>(T prefab) where T : Component
    {
        if (prefab != null)
        {
            PrefabItem prefabItem = null;

            if (mCachePool.TryGetValue(prefab, out prefabItem) && prefabItem != null)
            {
                return prefabItem.mDeactiveObjects.Count;
            }
        }

        return 0;
    }

    public void Clear()
    {
        if (mInstance)
        {
            mInstance.mCachePool.Clear();
            mInstance.mLookUpPool.Clear();
        }
    }

    /// <summary>
    /// Destroys every idle clone and every clone with a pending auto-recycle deadline, and forgets
    /// which prefab live clones came from. Pool entries and their lifetime settings remain.
    /// </summary>
    public void ReleaseAllObj()
    {
        if (mInstance)
        {
            foreach (PrefabItem prefabItem in mCachePool.Values)
            {
                for (int i = 0; i < prefabItem.mDeactiveObjects.Count; i++)
                {
                    Component obj = prefabItem.mDeactiveObjects[i];
                    if (obj)
                        UnityEngine.Object.Destroy(obj.gameObject);
                }
                prefabItem.mDeactiveObjects.Clear();
            }
            mLookUpPool.Clear();

            foreach (Component obj in mAutoRecyclePool.Keys)
            {
                if (obj)
                    UnityEngine.Object.Destroy(obj.gameObject);
            }
        }
    }

    public T Spawn<T>(T prefab, Vector3 localPos, Quaternion localRot, bool sendSpawnEvet = true) where T : Component
    {
        T ret = null;

        // An unregistered prefab falls through to a plain Instantiate and is not tracked, so
        // Recycle later destroys the result.
        if (mCachePool.ContainsKey(prefab))
        {
            var list = mCachePool[prefab].mDeactiveObjects;
            var autoRecycleTime = mCachePool[prefab].mAutoRecycleTime;
            // Takes from the front of the list, discarding entries that do not cast to T, until
            // one fits or the list is empty.
            while (ret == null && list.Count > 0)
            {
                ret = list[0] as T;
                list.RemoveAt(0);
            }

            if (ret != null)
            {
                // Reused clones get local transform values, relative to the pool object they were
                // parented to.
                ret.transform.localPosition = localPos;
                ret.transform.localRotation = localRot;
                mLookUpPool.Add(ret, prefab);
            }
            else
            {
                // An empty idle list grows the pool with a fresh clone, which is tracked just like
                // a reused one.
                ret = UnityEngine.Object.Instantiate(prefab, localPos, localRot);
                mLookUpPool.Add(ret, prefab);
            }

            if (autoRecycleTime > 0)
            {
                // The deadline is absolute on the pool clock: a lifetime of 3 spawned at mCurTime
                // 10 gives 13.
                mAutoRecyclePool.Add(ret, autoRecycleTime + mCurTime);
            }
        }
        else
        {
            ret = UnityEngine.Object.Instantiate(prefab, localPos, localRot);
        }

        // OnSpawned fires for pooled and unpooled objects alike unless sendSpawnEvet is false.
        if (sendSpawnEvet && ret != null && ret is IRecylable)
        {
            (ret as IRecylable).OnSpawned();
        }
        return ret;
    }

    public T Spawn<T>(T prefab, Vector3 localPos, bool sendSpawnEvet = true) where T : Component
    {
        return Spawn(prefab, localPos, Quaternion.identity, sendSpawnEvet);
    }

    public T Spawn<T>(T prefab, Quaternion localRot, bool sendSpawnEvet = true) where T : Component
    {
        return Spawn(prefab, Vector3.zero, localRot, sendSpawnEvet);
    }

    void Start()
    {
        // The check runs once per second, starting one second in, so an object can outlive its
        // deadline by up to about a second.
        InvokeRepeating("IntvRecycle", 1f, 1f);
        mCurTime = 0;
    }

    void Update()
    {
        mCurTime += Time.deltaTime;
    }

    private List<Component> mPendingRecycle = new List<Component>();

    /// <summary>
    /// Collects expired clones first and recycles them afterwards, because Recycle removes entries
    /// from mAutoRecyclePool and the dictionary cannot change while it is being enumerated.
    /// </summary>
    private void IntvRecycle()
    {
        mPendingRecycle.Clear();

        if (mAutoRecyclePool.Count > 0)
        {
            foreach (var item in mAutoRecyclePool)
            {
                // Clones already destroyed by Unity compare false and are not recycled.
                if (item.Key)
                {
                    // The comparison is strict: a deadline of 13 is recycled at the first check
                    // where the clock exceeds 13.
                    if (mCurTime > item.Value)
                    {
                        mPendingRecycle.Add(item.Key);
                    }
                }
            }

            for (int i = 0; i < mPendingRecycle.Count; ++i)
            {
                var item = mPendingRecycle[i];
                Recycle(item);
            }

            mPendingRecycle.Clear();
        }
    }

    public void Recycle<T>(T obj) where T : Component
    {
        if (obj)
        {
            if (mLookUpPool.ContainsKey(obj))
            {
                // A tracked clone goes back to its prefab's idle list, loses its deadline if its
                // prefab has a positive lifetime, and is reparented under the pool.
                var prefabItem = mCachePool[mLookUpPool[obj]];
                prefabItem.mDeactiveObjects.Add(obj);
                mLookUpPool.Remove(obj);
                if (prefabItem.mAutoRecycleTime > 0)
                {
                    mAutoRecyclePool.Remove(obj);
                }
                obj.transform.SetParent(transform);

                if (obj is IRecylable)
                {
                    (obj as IRecylable).OnRecycled();
                }
            }
            else
            {
                // Untracked objects are deactivated and destroyed, and any deadline they hold is
                // removed first.
                mAutoRecyclePool.Remove(obj);
                obj.gameObject.SetActive(false);
                UnityEngine.Object.Destroy(obj.gameObject);
            }
        }


    }

    /// <summary>
    /// Gives the same result as GetCount, without the null check.
    /// </summary>
    public int Count<T>(T prefab) where T : Component
    {
        int pooledCount = 0;
        if (mCachePool.ContainsKey(prefab))
        {
            pooledCount = mCachePool[prefab].mDeactiveObjects.Count;
        }
        return pooledCount;
    }

    private static readonly string ObjectPoolName = "ObjectPool";

    private static ObjectPool mInstance;
    /// <summary>
    /// Returns the cached pool. Otherwise it finds a scene object by name or creates one, then adds
    /// the component if that object lacks it.
    /// </summary>
    public static ObjectPool Instance
    {
        get
        {
            if (mInstance == null)
            {
                var obj = GameObject.Find(ObjectPoolName);
                if (!obj) obj = new GameObject(ObjectPoolName);
                if (obj != null)
                {
                    obj.transform.localPosition = Vector3.zero;
                    mInstance = obj.GetComponent<ObjectPool>();
                    if (!mInstance)
                    {
                        mInstance = obj.AddComponent<ObjectPool>();
                    }
                }
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Drops the singleton, so the next Instance access builds a fresh pool.
    /// </summary>
    void OnDestroy()
    {
        mInstance = null;
        mCachePool.Clear();
        mLookUpPool.Clear();
        mAutoRecyclePool.Clear();
        mPendingRecycle.Clear();

        mCachePool = null;
        mLookUpPool = null;
        mAutoRecyclePool = null;
        mPendingRecycle = null;
    }
}

/// <summary>
/// Extension wrappers that let prefabs and clones call the singleton pool directly. Every Spawn
/// here sends OnSpawned; SpawnIgnoreCallback does not.
/// </summary>
public static class ObjectPoolExtensions
{
    /// <summary>
    /// Defaults of -1 and 0 register the prefab with no auto-recycle and no prefilled clones.
    /// </summary>
    public static void CreatePool<T>(this T prefab, float autoRecycleTime = -1, int initSize = 0) where T : Component
    {
        ObjectPool.Instance.CreatePool(prefab, autoRecycleTime, initSize);
    }

    public static int GetPoolCount<T>(this T prefab) where T : Component
    {
        return ObjectPool.Instance.GetCount(prefab);
    }

    public static T Spawn<T>(this T prefab, Vector3 localPos, Quaternion localRot) where T : Component
    {
        return ObjectPool.Instance.Spawn(prefab, localPos, localRot);
    }

    public static T Spawn<T>(this T prefab, Vector3 localPos) where T : Component
    {
        return prefab.Spawn(localPos, Quaternion.identity);
    }

    public static T Spawn<T>(this T prefab) where T : Component
    {
        return prefab.Spawn(Vector3.zero, Quaternion.identity);
    }

    public static T SpawnIgnoreCallback<T>(this T prefab) where T : Component
    {
        return ObjectPool.Instance.Spawn(prefab, Vector3.zero, Quaternion.identity, false);
    }

    public static void Recycle<T>(this T obj) where T : Component
    {
        ObjectPool.Instance.Recycle(obj);
    }

    public static int PooledObjectCount<T>(this T prefab) where T : Component
    {
        return ObjectPool.Instance.Count(prefab);
    }
}
