/*
 * Static entry point to the scene's SimpleMgrContainer: it finds the container, caches it, and
 * forwards registration, lookup, Init, Shutdown and Reset to it by group char. Lookups return
 * false, default or null when no container is found, while registration and lifecycle calls use
 * the container directly.
 */
using System;
using UnityEngine;

namespace Zalvolio
{
    public class Manager
    {
        private static SimpleMgrContainer _mgr;
		/// <summary>
		/// Group used by the register calls when none is given; Init, Shutdown and Reset pass '\0'
		/// instead.
		/// </summary>
		const char _default = 'g';

        // Api to access container
        public static SimpleMgrContainer GetMgrContainer()
        {
            // Unity's overloaded == treats a destroyed container as null, so a destroyed or
            // missing container triggers a new scene search on the next call.
            if (_mgr == null)
            {
                _mgr = GameObject.FindObjectOfType<SimpleMgrContainer>();
            }
            return _mgr;
        }

		public static void RegisterManager (IManager mgr, char group = _default) {
			GetMgrContainer().RegisterManager (mgr, group);
		}

		public static void RegisterManager<T>(char group = _default) where T : IManager {
			GetMgrContainer ().RegisterManager<T> (group);
		}

		public static void UnRegisterManager (IManager mgr, char group = _default) {
			GetMgrContainer().UnRegisterManager(mgr, group);
		}

		public static void UnRegisterManager<T>(char group = _default) where T : IManager {
			GetMgrContainer ().UnRegisterManager<T> (group);
		}

		public static bool Contains<T>() where T : IManager {
			var mgr = GetMgrContainer ();
			if (mgr == null) {
				return false;
			}
			return mgr.Contains<T> ();
		}

		public static T Get<T>() where T : IManager {
			var mgr = GetMgrContainer ();
			if (mgr == null) {
				return default(T);
			}
			return mgr.GetManager<T> ();
		}

        public static T GetEx<T>() where T : IManager {
            var mgr = GetMgrContainer ();
            if (mgr == null) {
                return default(T);
            }
            return mgr.GetManagerEx<T> ();
        }

		public static IManager Get(string name) {
			var mgr = GetMgrContainer ();
			if (mgr == null) {
				return null;
			}
			return mgr.GetManager (name);
		}

		public static bool Init (char group = '\0') {
			return GetMgrContainer().Init (group);
		}

		public static void Shutdown (char group = '\0') {
			GetMgrContainer().Shutdown (group);
		}

		public static void Reset (char group = '\0') {
			GetMgrContainer().Reset (group);
		}
    }
}
