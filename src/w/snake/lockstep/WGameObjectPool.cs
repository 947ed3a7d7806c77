/*
 * Pools GameObjects per prefab path as a singleton, parenting every instance under an "AllPool"
 * root that has one child transform per tag. Register creates and pre-fills a pool for a prefab.
 * Get hands out an idle instance, or instantiates a new one when none is idle. Put finds the pool
 * through the PoolEntry added at creation, rejects a second return, deactivates the instance and
 * queues it again. UnRegister drops every pool sharing a tag and destroys their idle instances.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Zalvolio;

namespace w.snake.lockstep
{

    public class WGameObjectPool : WSingleton<WGameObjectPool>
    {
        /// <summary>
        /// Added to each instance a Pool creates. Prefab is the key the outer Put uses to find the
        /// pool, Pooled blocks double returns, and Uid counts from 1 within each pool.
        /// </summary>
        public class PoolEntry : MonoBehaviour
        {
            [HideInInspector] public bool Pooled = false;
            [HideInInspector] public ulong Uid = 0;
            [HideInInspector] public string Tag = string.Empty;
            [HideInInspector] public string Prefab = string.Empty;
        }

        protected class Pool
        {
            string mTag;
            string mPrefab;
            Transform mRoot;
            ulong mUid;
            Queue<PoolEntry> mAllItems;

            public Pool(Transform root, string tag, string prefab, int capacity)
            {
                mRoot = root;
                mTag = tag;
                mPrefab = prefab;
                mAllItems = new Queue<PoolEntry>(capacity);
            }
            public string Tag { get { return mTag; } }

            /// <summary>
            /// Only tops up idle items: asking for 5 when 3 are idle creates 2 more, and asking for
            /// fewer than are idle does nothing. Instances that are handed out are not counted.
            /// </summary>
            public void Fill(int count)
            {
                if (mAllItems.Count >= count)
                    return;
                for (int i = mAllItems.Count; i < count; i++)
                {
                    PoolEntry e = NewEntry();
                    e.Pooled = true;
                    e.gameObject.SetActive(false);
                    mAllItems.Enqueue(e);
                }
            }

            /// <summary>
            /// Destroys only idle instances. Handed-out ones are not tracked here; once the pool is
            /// unregistered, the outer Put destroys them when they come back.
            /// </summary>
            public void RemoveAll()
            {
                while (mAllItems.Count > 0)
                {
                    PoolEntry e = mAllItems.Dequeue();
                    GameObject.Destroy(e.gameObject);
                }
            }

            public GameObject Get()
            {
                // An empty queue instantiates a new instance and returns it directly, already
                // marked not Pooled, so a pool can grow past its capacity.
                if (mAllItems.Count == 0)
                {
                    PoolEntry e = NewEntry();
                    return e.gameObject;
                }
                PoolEntry out_e = mAllItems.Dequeue();
                out_e.Pooled = false;
                out_e.gameObject.SetActive(true);
                return out_e.gameObject;
            }

            public void Put(GameObject go)
            {
                PoolEntry e = go.GetComponent<PoolEntry>();
                if (e == null)
                {
                    Debug.LogErrorFormat("Put GameObject but has not PoolEntry");
                    GameObject.Destroy(go);
                    return;
                }
                // A second Put of the same instance is logged and ignored, so it is never queued
                // twice.
                if (e.Pooled)
                {
                    Debug.LogErrorFormat("Put GameObject but it has been Pooled, Prefab = {0} Uid = {1}", e.Prefab, e.Uid);
                    return;
                }
                e.Pooled = true;
                go.SetActive(false);
                mAllItems.Enqueue(e);
            }

            PoolEntry NewEntry()
            {
                GameObject prefab_go = AssetsManager.Inst.Load(mPrefab) as GameObject;
                GameObject go = GameObject.Instantiate<GameObject>(prefab_go);
                // Each instance stays grouped under its tag root; Uid comes from the pool's own
                // counter.
                go.transform.SetParent(mRoot);
                PoolEntry e = go.AddComponent<PoolEntry>();
                e.Tag = mTag;
                e.Prefab = mPrefab;
                e.Uid = ++mUid;
                e.Pooled = false;
                return e;
            }
        }

        Transform mRoot;
        Dictionary<string, Pool> mPools = new Dictionary<string, Pool>();

        /// <summary>
        /// The root is created only once, at z 40.
        /// </summary>
        protected override void OnCreated()
        {
            base.OnCreated();
            if (mRoot == null)
            {
                GameObject root_go = new GameObject("AllPool");
                mRoot = root_go.transform;
                mRoot.position = new Vector3(0, 0, 40);
            }
        }

        /// <summary>
        /// Destroying the root also destroys every instance still parented under it.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            GameObject.Destroy(mRoot.gameObject);
            mPools.Clear();
        }

        /// <summary>
        /// Pools are keyed by prefab, not by tag, so registering the same prefab twice makes
        /// Dictionary.Add throw; several prefabs can share one tag and its root transform.
        /// </summary>
        public void Register(string tag, string prefab, int capacity)
        {
            Transform tag_root = mRoot.Find(tag);
            if (tag_root == null)
            {
                GameObject go = new GameObject(tag);
                tag_root = go.transform;
                tag_root.SetParent(mRoot);
                // Each new tag root is placed by the child count after parenting: the first tag
                // gets local z 1, the second z 2.
                tag_root.transform.localPosition = new Vector3(0, 0, mRoot.childCount);
            }
            Pool pool = new Pool(tag_root, tag, prefab, capacity);
            mPools.Add(prefab, pool);
            pool.Fill(capacity);
        }

        public void UnRegister(string tag)
        {
            // Keys are collected first because removing entries while enumerating the dictionary
            // would break the foreach.
            List<string> del_items = new List<string>();
            foreach (var kv in mPools)
            {
                if (kv.Value.Tag == tag)
                {
                    del_items.Add(kv.Key);
                    kv.Value.RemoveAll();
                }
            }
            foreach (var item in del_items)
            {
                mPools.Remove(item);
            }
            del_items.Clear();
        }

        public void FillPool(string prefab, int count)
        {
            Pool pool = null;
            if (!mPools.TryGetValue(prefab, out pool))
            {
                Debug.LogErrorFormat("Init Pool but {0} doesn't Register!", prefab);
                return;
            }
            pool.Fill(count);
        }

        /// <summary>
        /// An unregistered prefab returns null without logging, unlike FillPool.
        /// </summary>
        public GameObject Get(string prefab)
        {
            Pool pool = null;
            if (!mPools.TryGetValue(prefab, out pool))
            {
                return null;
            }
            return pool.Get();
        }

        /// <summary>
        /// An object without a PoolEntry, or whose pool is no longer registered, is destroyed
        /// instead of pooled.
        /// </summary>
        public void Put(GameObject go)
        {
            PoolEntry e = go.GetComponent<PoolEntry>();
            if (e == null)
            {
                Debug.LogErrorFormat("Put GameObject but has not PoolEntry");
                GameObject.Destroy(go);
                return;
            }
            Pool pool = null;
            if (!mPools.TryGetValue(e.Prefab, out pool))
            {
                Debug.LogErrorFormat("Put GameObject but {0} doesn't Register!", e.Prefab);
                GameObject.Destroy(go);
                return;
            }
            pool.Put(go);
        }
    }
}
