/*
 * Holds managers in two stages. RegisterManager puts each one into _registered, and Init calls
 * userInitFunc and then the manager's own Init, drops any that fail, and moves the rest into
 * _valids, _index and, for ITickable ones, _updates. As a Unity component it ticks _updates in
 * Update and LateUpdate. Unregistered managers wait in _unValids until the end of the next
 * LateUpdate, where they are shut down. Lookups search initialized managers first and then those
 * still waiting in _registered, so a manager can be found before Init has run.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Zalvolio {
	public class SimpleMgrContainer : MonoBehaviour {

		/// <summary>
		/// Holds initialized managers, bucketed by the first character of their type name, for
		/// example 'S' for StageManager. This lets GetManager(Type) and Contains(Type) scan a
		/// single bucket.
		/// </summary>
		private Dictionary<char, List<IManager>> _index = new Dictionary<char, List<IManager>>();
		/// <summary>
		/// Holds managers awaiting Init, bucketed the same way. Init empties it.
		/// </summary>
		private Dictionary<char, List<IManager>> _registered = new Dictionary<char, List<IManager>>();
		private List<IManager> _valids = new List<IManager>();
		/// <summary>
		/// Holds managers taken out by RemoveGroup. Their Shutdown is deferred to the end of the
		/// next LateUpdate.
		/// </summary>
		private List<IManager> _unValids = new List<IManager>();
		private List<ITickable> _updates = new List<ITickable>();

		/// <summary>
		/// Optional hook that runs on each registered manager just before that manager's own Init.
		/// </summary>
		public Action<IManager> userInitFunc;

		private char GetManagerIndex(IManager mgr) {
			return mgr.GetType().Name[0];
		}

		private void InternalRegister(IManager mgr, char group) {
			if(!_registered.ContainsKey(group)) {
				_registered.Add(group, new List<IManager>());
			}
			_registered[group].Add(mgr);
		}

		public void RegisterManager(IManager mgr, char group = 'g') {
			// The passed group is replaced by the first character of the type name, so the bucket
			// always matches what the type lookups compute.
			group = GetManagerIndex(mgr);
			InternalRegister(mgr, group);
		}

		public void RegisterManager<T>(char group = 'g') where T : IManager {
			var type = typeof(T);
			// CreateManager adds T as a component when it is a MonoBehaviour and constructs it
			// otherwise. The result is null when the instance is not an IManager.
			IManager mgr = CreateManager(type);
			if (mgr == null) {
				Debug.LogErrorFormat("Can't create manager of {0}, register failed.", type.Name);
				return;
			}

			group = GetManagerIndex(mgr);
			InternalRegister(mgr, group);
		}

		private void AddGroup(List<IManager> list, char group) {
            for (int i = 0; i < list.Count; ++i) {
	            _valids.Add(list[i]);

	            // Only managers that also implement ITickable receive Tick and LateTick calls.
	            if (typeof(ITickable).IsAssignableFrom(list[i].GetType())) {
					_updates.Add((ITickable)list[i]);
				}

	            if (!_index.ContainsKey(group)) {
	                _index.Add(group, new List<IManager>());
	            }

	            _index[group].Add(list[i]);
	        }
		}

		/// <summary>
		/// From each list it removes the first entry whose type is assignable to the given
		/// manager's runtime type. Only an entry found in _valids goes to _unValids for Shutdown,
		/// so a manager still waiting in _registered is dropped without one.
		/// </summary>
		private void RemoveGroup(IManager mgr) {
			Type mtype = mgr.GetType();
			char group = GetManagerIndex(mgr);
			if (_registered.ContainsKey(group)) {
				for (int i = 0; i < _registered[group].Count; ++i) {
					if (mtype.IsAssignableFrom(_registered[group][i].GetType())) {
						_registered[group].RemoveAt(i);
						break;
					}
				}
			}

			if (_index.ContainsKey(group)) {
				for (int i = 0; i < _index[group].Count; ++i) {
					if (mtype.IsAssignableFrom (_index[group][i].GetType())) {
						_index[group].RemoveAt(i);
						break;
					}
				}
			}

			for (int i = 0; i < _valids.Count; ++i) {
				if (mtype.IsAssignableFrom (_valids[i].GetType())) {
					_unValids.Add(_valids[i]);
					_valids.RemoveAt(i);
					break;
				}
			}

			for (int i = 0; i < _updates.Count; ++i) {
				if (mtype.IsAssignableFrom (_updates[i].GetType())) {
					_updates.RemoveAt(i);
					break;
				}
			}
		}

		public void UnRegisterManager(IManager mgr, char group = 'g') {
			if (mgr == null) {
				Debug.LogErrorFormat("Can't shutdown manager of {0}.", "null");
				return;
			}

			RemoveGroup(mgr);
		}

		public void UnRegisterManager<T>(char group = 'g') where T : IManager {
			var mgr = GetManager<T>();
			if (mgr == null) {
				Debug.LogErrorFormat("Can't shutdown manager of {0}.", typeof(T).Name);
				return;
			}

			RemoveGroup(mgr);
		}

		public bool Init(char group = '\0') {
			foreach (var pair in _registered)
            {
                // There is no increment in the loop header. i advances only when Init succeeds,
                // because RemoveAt shifts the next manager into slot i.
                for (int i = 0; i < pair.Value.Count;)
                {
					if (userInitFunc != null) {
						userInitFunc(pair.Value[i]);
					}

                    if (!pair.Value[i].Init()) {
                        Debug.LogErrorFormat("There's someting wrong with mgr:{0}", pair.Value[i].GetType().ToString());
						pair.Value.RemoveAt(i);
                    } else {
						++i;
					} 
                }
            }

			// This second pass runs after every registered manager has had Init called, and only
			// then fills the lookup and tick lists.
			foreach (var pair in _registered) {
				AddGroup(pair.Value, pair.Key);
			}

			_registered.Clear();

			return true;
		}

		public void Shutdown(char group = '\0') {
			// Shutdown is called on initialized managers only. _unValids is not touched here.
			_valids.ForEach(m => m.Shutdown());
			_updates.Clear();
			_valids.Clear();
			_registered.Clear();
			_index.Clear();
		}

		public void Reset(char group = '\0') {
			for (int i = 0; i < _valids.Count; ++i) {
				_valids[i].Reset();
			}
		}

		void Update() {
			float deltaTime = Time.deltaTime;

			for (int i = 0; i < _updates.Count; ++i) {
				_updates[i].Tick(deltaTime);
			}
		}

		void LateUpdate() {
			float deltaTime = Time.deltaTime;

			for (int i = 0; i < _updates.Count; ++i) {
				_updates[i].LateTick(deltaTime);
			}

			// This runs after this frame's LateTick pass, so a manager unregistered earlier in the
			// frame is shut down only once ticking is over.
			for (int i = 0; i < _unValids.Count; ++i) {
				_unValids[i].Shutdown();
			}

			_unValids.Clear();
		}

		void OnDestroy() {
			Shutdown();
		}

		private IManager CreateManager(Type type) {
			// is monobehavior?
			IManager mgr = null;
			// MonoBehaviour types must be added as components on this GameObject. Other types are
			// built with Activator through their parameterless constructor.
			if (type.IsSubclassOf(typeof(MonoBehaviour))) {
				mgr = gameObject.AddComponent(type) as IManager;
			} else {
				mgr = Activator.CreateInstance(type) as IManager;
			}

			return mgr;
		}

		// 内部一律先从已经注册的管理器里面查找，以免手动注册的管理器中途会被查漏
		public T GetManagerEx <T>() where T : IManager {
			return (T)GetManagerEx(typeof(T));
		}

		public bool Contains<T>() where T : IManager {
			return Contains(typeof(T));
		}

		public T GetManager<T>() where T : IManager {
			return (T)GetManager(typeof(T));
		}

		// 全找一遍
		public IManager GetManagerEx(Type type) {
			// Unlike GetManager(Type), this scans all of _valids rather than one bucket. It
			// therefore finds a manager whose name starts with a different letter than the
			// requested type, such as an implementation requested through an interface whose name
			// starts with 'I'.
			IManager mgr = null;

			for (int i = 0; i < _valids.Count; ++i) {
				if (type.IsAssignableFrom(_valids[i].GetType())) {
					mgr = _valids[i];
					break;
				}
			}

			if (mgr == null) {
				foreach (var pair in _registered) {
                	for (int i = 0; i < pair.Value.Count; ++i) {
						if (type.IsAssignableFrom(pair.Value[i].GetType())) {
							return pair.Value[i];
						}	
					}
				}

				return null;
			}

			return mgr;
		}

        public bool Contains(Type type)
        {
            IManager mgr = null;
            // Among initialized managers, only the bucket named by the requested type's first
            // letter is searched. For example, Contains(typeof(StageManager)) looks only in 'S'.
            char index = type.Name[0];

			if (_index.ContainsKey (index)) {
				for (int i = 0; i < _index[index].Count; ++i) {
					if (type.IsAssignableFrom(_index[index][i].GetType())) {
						mgr = _index[index][i];
						break;
					}
				}
			}

			if (mgr == null) {
				foreach (var pair in _registered) {
	                for (int i = 0; i < pair.Value.Count; ++i) {
						if (type.IsAssignableFrom(pair.Value[i].GetType())) {
							mgr = pair.Value[i];
							break;
						}
					}

					if (mgr != null) {
						break;
					}
				}
			}

            return mgr != null;
        }

        public IManager GetManager(Type type) {
            // Uses the same bucket-then-registered search as Contains, but returns the match and
            // logs an error when nothing is found.
            IManager mgr = null;
            char index = type.Name[0];

			if (_index.ContainsKey(index)) {
				for (int i = 0; i < _index[index].Count; ++i) {
					if (type.IsAssignableFrom(_index[index][i].GetType())) {
						mgr = _index[index][i];
						break;
					}
				}
			}

			if (mgr == null) {
				foreach (var pair in _registered) {
	                for (int i = 0; i < pair.Value.Count; ++i) {
						if (type.IsAssignableFrom(pair.Value[i].GetType())) {
							return pair.Value[i];
						}
					}
				}
			}

			if (mgr == null) {
				Debug.LogErrorFormat("Err! Manager of {0} is waitting for Initializing or is to be Shutdown.", type.Name);
			}

			return mgr;
		}

		/// <summary>
		/// Returns true when either name occurs in the other and the parts after the last '.' are equal, e.g.
		/// "UIManager" and "Zalvolio.UIManager".
		/// </summary>
		private bool IsClassEqual(string src, string tar) {
			if (src.Contains(tar) || tar.Contains(src)) {
				// The Contains check only filters. The last-segment comparison decides, so
				// "UIManager" and "Manager" pass the filter but return false.
				string[] split_src = src.Split('.');
				string[] split_tar = tar.Split('.');
				if (split_src[split_src.Length - 1].Equals(split_tar[split_tar.Length - 1])) {
					return true;
				}
			}
			return false;
		}
	
		// 只根据类型名字比较，不管类型所在名字空间, 第一次初始化管理器的情况下，只从已注册的管理器中去查找
		public IManager GetManager(string name) {
			IManager mgr = null;

			for (int i = 0; i < _valids.Count; ++i) {
				// Type.Name carries no namespace, so under the last-segment rule a requested
				// "Zalvolio.UIManager" matches a manager of type UIManager.
				if (IsClassEqual(_valids[i].GetType().Name, name)) {
					mgr = _valids[i];
					break;
				}
			}

			if (mgr == null) {
				foreach (var pair in _registered) {
	                for (int i = 0; i < pair.Value.Count; ++i) {
						if (IsClassEqual(pair.Value[i].GetType().Name, name)) {
							return pair.Value[i];
						}
					}
				}

				return null;
			}

			return mgr;
		}
	}
}
