/*
 * Maps UI event names to multicast callbacks, including Lua functions wrapped together with fixed
 * arguments, and invokes them when HandleUIEvent is called. An event with no listener is ignored.
 */
using UnityEngine;
using uLuaInterface;
using System;
using System.Collections.Generic;

namespace Zalvolio {
	public class UIEventListener : MonoBehaviour {
		private Dictionary<string, Action> _actions = new Dictionary<string, Action>();
		public void AddListener(string evt, Action cb) {
			if (_actions.ContainsKey(evt)) {
				_actions[evt] += cb;
			} else {
				_actions[evt] = cb;
			}
		}

		public void AddListener(string evt, LuaFunction func, params object[] args) {
			// The args array is captured once, so every call passes the same arguments.
			AddListener(evt, () => {
				func.Call(args);
			});
		}

		public void HandleUIEvent(string evt) {
			if (_actions.ContainsKey(evt)) {
				_actions[evt]();
			}
		}

		public void Clear() {
			_actions.Clear();
		}

		void OnDestroy() {
			Clear();
		}
	}
}
