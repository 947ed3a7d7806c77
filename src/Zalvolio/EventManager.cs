/*
 * Int-keyed event handling. EventListener keeps an ordered list of callbacks for each event id and
 * runs them when HandleEvent receives a matching event. EventManager is a dispatcher whose Init
 * attaches its own listener, and its AddListen and RemoveListen calls go to that listener; it also
 * offers uint and type-keyed overloads. LuaEventListener forwards events whose ids it was given to
 * a Lua function through LuaManager.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Zalvolio
{
    public class EventListener : IEventListener
    {
		protected Dictionary<int, List<EventDelegate>> _dic = new Dictionary<int, List<EventDelegate>> ();

		public EventListener() {
		}

        /// <summary>
        /// Returns default(T) for a null array or an index past the end; otherwise it casts, which
        /// throws when the stored argument has another type.
        /// </summary>
        private static T GetArg<T> (object[] args, int index)
        {
            if (args == null || index >= args.Length)
            {
                return default(T);
            }
            return (T)args [index];
        }

		public void AddListen (int evtName, EventDelegate cb) {
			if (!_dic.ContainsKey (evtName)) {
				_dic.Add (evtName, new List<EventDelegate> ());
			}
			// A callback is kept at most once per id, so subscribing twice still calls it once per
			// event.
			if (!_dic[evtName].Contains(cb)) {
				_dic[evtName].Add (cb);
			}
		}

		public void RemoveListen (int evtName, EventDelegate cb) {
			if (!_dic.ContainsKey (evtName)) {
				return;
			}
			_dic [evtName].Remove (cb);
		}

		public void RemoveListen (int evtName) {
			_dic.Remove (evtName);					
		}

		public void RemoveAll () {
			_dic.Clear ();
		}

        public void HandleEvent(Event evt) {
			if (_dic.ContainsKey (evt.evtName)) {
				// Count is read on each pass, so callbacks added during dispatch for this id run
				// in the same pass.
				for (int i=0; i<_dic[evt.evtName].Count; ++i) {
					EventDelegate cb = _dic [evt.evtName] [i];
					cb (evt);
					// Steps back when the current callback removed itself or the list shrank. With
					// [A,B,C], if A unsubscribes, B moves to index 0, i becomes -1 and the loop
					// resumes at 0 with B.
					if (i >= _dic[evt.evtName].Count || _dic [evt.evtName] [i] != cb) {
						--i;
					}
				}
			}
        }
    }

    public class EventManager : EventDispatcher, IManager
    {
		private EasyEventListener _listener;
        public EventManager()
        {

        }

        public bool Init()
        {
			// AddListen expects Init to have run; the RemoveListen overloads skip the call when no
			// listener is set.
			_listener = new EasyEventListener ();
			this.AttachListener(_listener);
            return true;
        }

        public void Shutdown()
        {
			_listener = null;
			this.Clear();
        }

        public void Reset()
        {

        }

		public void AddListen(int evtName, EventDelegate cb, object refObj=null) {
			_listener.AddListen (evtName, cb, refObj);
		}

		public void RemoveListen(int evtName, EventDelegate cb) {
			if( _listener != null ) {
				_listener.RemoveListen (evtName, cb);
			}
		}

		public void RemoveListen(int evtName) {
			if( _listener != null ) {
				_listener.RemoveListen (evtName);
			}
		}

		/// <summary>
		/// The unchecked cast wraps values above int.MaxValue, so 4294967295u becomes -1.
		/// </summary>
		public void AddListen(uint evtName, EventDelegate cb, object refObj=null) { AddListen((int)evtName, cb, refObj); }

		public void RemoveListen(uint evtName, EventDelegate cb) { RemoveListen((int)evtName, cb); }

		/// <summary>
		/// T must have a public static field named Value that holds an int; that value is used as
		/// the event id.
		/// </summary>
		public void AddListen<T>(EventDelegate cb, object refObj=null) { AddListen((int)typeof(T).GetField("Value").GetValue(null), cb, refObj); }

		public void Dispatch(uint evtName, params object[] args) { Dispatch((int)evtName, args); }
    }

    // used for lua
    public class LuaEventListener : IEventListener
    {
		private string _objInfo; // lua obj
        /// <summary>
        /// This is a membership list only, so adding an id twice does not cause a second call per
        /// event.
        /// </summary>
        private List<int> _evts = new List<int>();
		private string _tag = string.Empty;

		public LuaEventListener(string objInfo, string tag)
        {
			_objInfo = objInfo;
			_tag = tag;
        }

        ~LuaEventListener() {

        }

        public void AddListen (int evtName) {
            _evts.Add (evtName);
        }

        public void HandleEvent(Event evt) {
            if (_evts.Contains (evt.evtName)) {
                List<object> paramList = new List<object> ();
                // The Lua function receives the event id, then the object info string, then the
                // event's own arguments in order.
                paramList.Add (evt.evtName);
				paramList.Add (_objInfo);
                paramList.AddRange (evt.args);

				Manager.Get<LuaManager> ().CallLuaFunction ("LuaEventListener.HandleEvent", paramList.ToArray ());

                paramList.Clear ();
            }
        }
    }
}
