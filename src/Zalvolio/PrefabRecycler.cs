/*
 * Pools instantiated prefabs by asset path so they can be reused instead of reloaded. Each path
 * holds at most one parked instance in one of two tables: a stage pool that ClearRecycler empties,
 * and a DontDestroy pool that persists. A null entry means the path is registered but its instance
 * is out. Prewarm groups list paths to instantiate ahead of time, either at once or as throttled
 * async loads. The Create methods fetch a parked instance or load a new one, the Recycle methods
 * park it again under a hidden root, and RestoreAnimation rewinds its Animation before hiding it.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace Zalvolio
{
    public class PrefabRecycler:MonoBehaviour, IManager 
    {
        /// <summary>
        /// 预加载分组
        /// </summary>
		public const string DontDestroy = "DontDestroy";

        /// <summary>
        /// Maps a path to its parked stage instance; a null value marks a registered path whose
        /// instance is out. ClearRecycler destroys the instances and empties this table.
        /// </summary>
        private Dictionary<string, GameObject> _prefabs = new Dictionary<string, GameObject>();
        /// <summary>
        /// Same shape for the persistent pool; fetching only nulls a slot, and no method here
        /// removes an entry.
        /// </summary>
        private Dictionary<string, GameObject> _dontDestroyPrefabs = new Dictionary<string, GameObject>();
        /// <summary>
        /// RecycleInterface components of the instance prewarmed for a path. They are told OnUse
        /// when a DontDestroy instance is reused and OnRecycle when it is parked.
        /// </summary>
        private Dictionary<string, RecycleInterface[]> _recycleInterfaces = new Dictionary<string, RecycleInterface[]>();
        /// <summary>
        /// AsyncEnableRecycler keeps at most this many AsyncPrewarm loads in flight;
        /// asyncLoadingCounter counts loads that have started but not yet called back.
        /// </summary>
        private const int MaxAsyncLoadingCount = 5;
        private GameObject _root;
        private int asyncLoadingCounter = 0;
		/// <summary>
		/// Maps a group name to its paths, each path listed once per group; a path may belong to
		/// several groups.
		/// </summary>
		private Dictionary<string, List<string>> _prewarmGroups = new Dictionary<string, List<string>>();

        public PrefabRecycler()
        {
        }

        public bool Init()
        {
            // Init must run before any create or recycle call, because parked and newly created
            // objects are parented under this root, which sits at (5000, 5000, 0).
            _root = new GameObject("PrefabBin");
            _root.transform.SetParent(this.transform);
            _root.transform.position = new Vector3(5000.0f, 5000.0f, 0.0f);
            return true;
        }

        public void Shutdown()
        {
        }

        public void Reset()
        {
        }

		/// <summary>
		/// Only lists the path; nothing is loaded until EnableRecycler or AsyncEnableRecycler runs
		/// for the group.
		/// </summary>
		public void AddPrefab(string path, string group) {
			// Add to prewarm pool
			if (string.IsNullOrEmpty (group)) {
				Debug.logger.LogError ("PrefabRecycler", string.Format ("Prewarm group can't be none for {0}.", path));
				return;
			}

			if (!_prewarmGroups.ContainsKey (group)) {
				_prewarmGroups.Add (group, new List<string> ());
			}
			if (!_prewarmGroups[group].Contains (path)) {
				_prewarmGroups [group].Add (path);
			}
		}

        // 在场景内的物体。不能操作生命周期
        public void RegisterInStage(string path) {
			// Adds an empty slot so a later RecycleGameObject parks the object instead of
			// destroying it.
			if (!_prefabs.ContainsKey(path)) {
                _prefabs.Add(path, null);
			}
        }

        // 非场景内物体。不删除
        public void RegisterOutStage(string path) {
            // An existing slot, filled or empty, is left as it is.
            if (!_dontDestroyPrefabs.ContainsKey(path)) {
                _dontDestroyPrefabs.Add(path, null);
            }
        }

        /// <summary>
        /// Existing stage instances are destroyed before the group is prewarmed. A path already in
        /// the DontDestroy pool gets the new instance in its slot.
        /// </summary>
        public void EnableRecycler(string group)
        {
            // The stage pool is emptied first and a group lists each path once, so the Add in
            // Prewarm never meets an existing key here.
            ClearRecycler();
			if (_prewarmGroups.ContainsKey (group)) {
				List<string> paths = _prewarmGroups [group];
				for (int i = 0; i < paths.Count; ++i) {
					Prewarm (paths [i], group);
				}
			}
        }

        public IEnumerator AsyncEnableRecycler(string group)
        {
            ClearRecycler();
            if (_prewarmGroups.ContainsKey (group)) {
				List<string> list = _prewarmGroups [group];
				for (int i = 0; i < list.Count; ++i) {
					// Throttle: with eight paths, five loads start at once and the sixth waits,
					// yielding a frame at a time, until a callback lowers the counter.
					while (asyncLoadingCounter >= MaxAsyncLoadingCount) {
                        yield return null;
                    }
					AsyncPrewarm(list[i], group);
                }
                // Completes only after every started load has called back, so a caller yielding on
                // this coroutine finds the pool filled.
                while (asyncLoadingCounter > 0) {
                    yield return null;
                }
            }
        }

        public void ClearRecycler()
        {
            foreach (var kvp in _prefabs)
            {
                if (kvp.Value != null)
                {
                    Destroy(kvp.Value);
                }
                // Interface arrays of stage paths are removed together with their instances; those
                // of DontDestroy paths are kept.
                if (!string.IsNullOrEmpty(kvp.Key) && _recycleInterfaces.ContainsKey(kvp.Key))
                {
                    _recycleInterfaces.Remove(kvp.Key);
                }
            }
            // Also drops RegisterInStage slots, so recycling those tags destroys the object until
            // the path is registered again.
            _prefabs.Clear();
        }

        public void RecycleGameObject(string tag, GameObject obj) {
            // Parks the object only when the tag has a registered, empty slot. An occupied slot
            // logs a warning and destroys the incoming object, and an unknown tag destroys it
            // without logging.
            if (_prefabs.ContainsKey(tag)) {
                if (_prefabs[tag] == null) {
                    _prefabs[tag] = obj;
                    obj.transform.SetParent(_root.transform);

                    Manager.Get<CoroutineManager>().StartCoroutine(RestoreAnimation(obj), null);
                } else {
                    Debug.logger.LogWarning("PrefabRecycler", string.Format("Can't recycle. {0} already exist.", tag));
                    GameObject.Destroy(obj);
                }
            } else {
                GameObject.Destroy(obj);
            }
        }

        public void RecycleDontDestroyGameObject(string tag, GameObject obj)
        {
            if (_dontDestroyPrefabs.ContainsKey(tag))
            {
                if (_dontDestroyPrefabs[tag] == null)
                {
                    _dontDestroyPrefabs[tag] = obj;
                    obj.transform.SetParent(_root.transform);
                    // Only this persistent path notifies RecycleInterface components when an
                    // object is parked.
                    if (_recycleInterfaces.ContainsKey(tag))
                    {
                        var rInterfaces = _recycleInterfaces[tag];
                        for (int i = 0; i < rInterfaces.Length; ++i)
                        {
                            if (rInterfaces[i] != null)
                            {
                                rInterfaces[i].OnRecycle();
                            }
                        }
                    }
                    Manager.Get<CoroutineManager>().StartCoroutine(RestoreAnimation(obj), null);
                }
                else
                {
                    // An occupied slot only logs; the incoming object is neither parked nor
                    // destroyed.
                    Debug.logger.LogError("PrefabRecycler", string.Format("Can't recycle. {0} already exist.", tag));
                }
            }
            else
            {
                GameObject.Destroy(obj);
            }
        }

        // 资源控制完美交给Recycler
        public GameObject CreateWithPreserve(string path)
        {
            // Fetching empties the slot, and a newly created instance is not added to any pool
            // until it is recycled.
            GameObject go = this.FetchGameObject(path); 
            if (go == null)
            {
                GameObject res = Manager.Get<AssetsManager>().Load(path) as GameObject;
                if (res == null)
                {
                    Debug.logger.LogError("PrefabRecycler", string.Format("Can't create prefab from {0}", path));
                }
                else
                {
                    // DefaultInstantiate returns the clone inactive when its root has an
                    // Animation.
                    go = Manager.Get<DefaultInstantiate>().Instantiate(res);
                    go.transform.SetParent(_root.transform);
                }
            }
            return go;
        }

        public GameObject CreateDontDestroyWithPreserve(string path)
        {
            GameObject go = this.FetchDontDestroyGameObject(path);
            if (go == null)
            {
                GameObject res = Manager.Get<AssetsManager>().Load(path) as GameObject;
                if (res == null)
                {
                    Debug.logger.LogError("PrefabRecycler", string.Format("Can't create prefab from {0}", path));
                }
                else
                {
                    go = Manager.Get<DefaultInstantiate>().Instantiate(res);
                    go.transform.SetParent(_root.transform);
                }
            }
            else
            {
                // OnUse runs only for a reused instance, never for a new one.
                if (_recycleInterfaces.ContainsKey(path))
                {
                    var rInterfaces = _recycleInterfaces[path];
                    for (int i = 0; i < rInterfaces.Length; ++i)
                    {
                        if (rInterfaces[i] != null)
                        {
                            rInterfaces[i].OnUse();
                        }
                    }
                }
            }
            return go;
        }

        private void ParseRecycleInterface(GameObject obj, string path)
        {
            // Looks only at components on the root object, not on its children.
            var items = obj.transform.GetComponents<MonoBehaviour>();
            if (items.Length > 0)
            {
                List<RecycleInterface> rInterfaces = new List<RecycleInterface>();
                for (int i = 0; i < items.Length; ++i)
                {
                    if (items[i] is RecycleInterface)
                    {
                        rInterfaces.Add(items[i] as RecycleInterface);
                    }
                }
                // When no such component is found, any earlier array for the path stays in place.
                if (rInterfaces.Count > 0)
                {
                    if (!_recycleInterfaces.ContainsKey(path))
                    {
                        _recycleInterfaces.Add(path,rInterfaces.ToArray());
                    }
                    else
                    {
                        _recycleInterfaces[path] = rInterfaces.ToArray() ;
                    }
                }
            }
        }

        // 用资源创建对象
        private void Prewarm(string path, string group) {
            GameObject res = Manager.Get<AssetsManager>().Load(path) as GameObject;
            GameObject go = Manager.Get<DefaultInstantiate>().Instantiate(res);
            go.transform.SetParent (_root.transform);
            go.SetActive (false);
			// An exact match with DontDestroy sends the instance to the persistent pool and
			// overwrites its slot.
			if (group.Equals (DontDestroy)) {
				_dontDestroyPrefabs [path] = go;
			} else {
				_prefabs.Add (path, go);
			}
            
            ParseRecycleInterface(go, path);
        }

        // 异步创建对象
        private void AsyncPrewarm(string path, string group) {
            // Raised before the load is requested so the throttle in AsyncEnableRecycler counts it
            // at once.
            asyncLoadingCounter++;
            Manager.Get<AssetsManager>().LoadAsync((Object loadObj) => {
                GameObject loadGo = loadObj as GameObject;
                Util.TouchPreLoadObj(path, loadGo, true);
                GameObject go = Manager.Get<DefaultInstantiate>().Instantiate(loadGo);
                go.transform.SetParent(_root.transform);
                go.SetActive(false);
				if (group.Equals (DontDestroy)) {
					if (!_dontDestroyPrefabs.ContainsKey (path)) {
						_dontDestroyPrefabs.Add (path, go);
					} else {
						_dontDestroyPrefabs [path] = go;
					}
				} else {
					_prefabs.Add (path, go);
				}
                ParseRecycleInterface(go, path);
                asyncLoadingCounter--;
            }, path, null);
        }

        private IEnumerator RestoreAnimation(GameObject obj)
        {
            // An object without an Animation is simply hidden when the coroutine first runs.
            var anim = obj.GetComponent<Animation>();
            if (anim != null)
            {
                if (!obj.activeSelf)
                {
                    obj.SetActive(true);
                }
                anim.Rewind();
                anim.Play();
                // Plays a single frame so the animation is back at its start state, then, if it is
                // still parked in a pool (not fetched again), it is stopped and the object is hidden.
                yield return 1;

                // If the object was fetched again during that frame, it is left active and playing
                // for its new user.
                if (!_prefabs.ContainsValue(obj) && !_dontDestroyPrefabs.ContainsValue(obj))
                {
                    yield break;
                }
                anim.Stop();
            }
            if (obj.activeSelf)
			{
				obj.SetActive(false);
			}
        }

        // 得到game object
		private GameObject FetchGameObject(string path)
        {
            // An unknown path returns null and creates no slot; a known path's slot is emptied.
            GameObject go = null;
            if (_prefabs.ContainsKey(path))
            {
                go = _prefabs[path];
                _prefabs[path] = null;
            }
            return go;
        }

        // 得到game object
        private GameObject FetchDontDestroyGameObject(string path)
        {
            GameObject go = null;
            if (_dontDestroyPrefabs.ContainsKey(path))
            {
                go = _dontDestroyPrefabs[path];
                _dontDestroyPrefabs[path] = null;
            }
            return go;
        }
    }
}
