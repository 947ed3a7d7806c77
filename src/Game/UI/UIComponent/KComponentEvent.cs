/*
 * Event types for zero to four arguments built on UnityEvent, each keeping its own DelegateList. A
 * listener is registered with the base event at most once, and removing a listener that was never
 * added is ignored. An owner can leave its event field null until the first subscriber, create it
 * through GetEvent, and fire it through InvokeEvent, which does nothing while the field is still
 * null. The four generic versions repeat the zero-argument pattern with more parameters.
 */
using UnityEngine.Events;
using System;
using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// AddListener and RemoveListener hide the base methods rather than override them. The
    /// duplicate checks therefore apply only to calls made through a KComponentEvent-typed
    /// reference; a call through a UnityEvent reference reaches the base list directly.
    /// </summary>
    public class KComponentEvent : UnityEvent
    {
        /// <summary>
        /// Mirrors the listeners passed to the base event through this class and decides whether
        /// each add or remove is forwarded.
        /// </summary>
        private DelegateList _delegateList = null;

        public KComponentEvent() : base()
        {
            _delegateList = new DelegateList();
        }

        public new void AddListener(UnityAction listener)
        {
            // Adding the same handler twice leaves one base registration, so a later Invoke runs
            // it once, not twice.
            if (_delegateList.Add(listener))
            {
                base.AddListener(listener);
            }
        }

        public new void RemoveListener(UnityAction listener)
        {
            // Removing an unknown handler returns before the base call, leaving the base listeners
            // untouched.
            if (_delegateList.Remove(listener))
            {
                base.RemoveListener(listener);
            }
        }

        /// <summary>
        /// The first call stores a new event into the caller's field through ref. Every later call
        /// returns that same instance, so listeners added through it accumulate on one event.
        /// </summary>
        public static KComponentEvent GetEvent(ref KComponentEvent evt)
        {
            if (evt == null)
            {
                evt = new KComponentEvent();
            }
            return evt;
        }

        /// <summary>
        /// A null event, meaning GetEvent was never called on that field, is skipped instead of
        /// raising.
        /// </summary>
        public static void InvokeEvent(KComponentEvent evt)
        {
            if (evt != null)
            {
                evt.Invoke();
            }
        }
    }

    /// <summary>
    /// Same guarded add and remove, lazy creation and null-safe invoke, for one argument.
    /// </summary>
    public class KComponentEvent<T> : UnityEvent<T>
    {
        private DelegateList _delegateList = null;

        public KComponentEvent() : base()
        {
            _delegateList = new DelegateList();
        }

        public new void AddListener(UnityAction<T> listener)
        {
            if (_delegateList.Add(listener))
            {
                base.AddListener(listener);
            }
        }

        public new void RemoveListener(UnityAction<T> listener)
        {
            if (_delegateList.Remove(listener))
            {
                base.RemoveListener(listener);
            }
        }

        public static KComponentEvent<T> GetEvent(ref KComponentEvent<T> evt)
        {
            if (evt == null)
            {
                evt = new KComponentEvent<T>();
            }
            return evt;
        }

        public static void InvokeEvent(KComponentEvent<T> evt, T t)
        {
            if (evt != null)
            {
                evt.Invoke(t);
            }
        }
    }

    /// <summary>
    /// Two-argument form of the same pattern.
    /// </summary>
    public class KComponentEvent<T, U> : UnityEvent<T, U>
    {
        private DelegateList _delegateList = null;

        public KComponentEvent() : base()
        {
            _delegateList = new DelegateList();
        }

        public new void AddListener(UnityAction<T, U> listener)
        {
            if (_delegateList.Add(listener))
            {
                base.AddListener(listener);
            }
        }

        public new void RemoveListener(UnityAction<T, U> listener)
        {
            if (_delegateList.Remove(listener))
            {
                base.RemoveListener(listener);
            }
        }

        public static KComponentEvent<T, U> GetEvent(ref KComponentEvent<T, U> evt)
        {
            if (evt == null)
            {
                evt = new KComponentEvent<T, U>();
            }
            return evt;
        }

        public static void InvokeEvent(KComponentEvent<T, U> evt, T t, U u)
        {
            if (evt != null)
            {
                evt.Invoke(t, u);
            }
        }
    }

    /// <summary>
    /// Three-argument form of the same pattern.
    /// </summary>
    public class KComponentEvent<T, U, V> : UnityEvent<T, U, V>
    {
        private DelegateList _delegateList = null;

        public KComponentEvent() : base()
        {
            _delegateList = new DelegateList();
        }

        public new void AddListener(UnityAction<T, U, V> listener)
        {
            if (_delegateList.Add(listener))
            {
                base.AddListener(listener);
            }
        }

        public new void RemoveListener(UnityAction<T, U, V> listener)
        {
            if (_delegateList.Remove(listener))
            {
                base.RemoveListener(listener);
            }
        }

        public static KComponentEvent<T, U, V> GetEvent(ref KComponentEvent<T, U, V> evt)
        {
            if (evt == null)
            {
                evt = new KComponentEvent<T, U, V>();
            }
            return evt;
        }

        public static void InvokeEvent(KComponentEvent<T, U, V> evt, T t, U u, V v)
        {
            if (evt != null)
            {
                evt.Invoke(t, u, v);
            }
        }
    }

    /// <summary>
    /// Four-argument form of the same pattern.
    /// </summary>
    public class KComponentEvent<T, U, V, W> : UnityEvent<T, U, V, W>
    {
        private DelegateList _delegateList = null;

        public KComponentEvent() : base()
        {
            _delegateList = new DelegateList();
        }

        public new void AddListener(UnityAction<T, U, V, W> listener)
        {
            if (_delegateList.Add(listener))
            {
                base.AddListener(listener);
            }
        }

        public new void RemoveListener(UnityAction<T, U, V, W> listener)
        {
            if (_delegateList.Remove(listener))
            {
                base.RemoveListener(listener);
            }
        }

        public static KComponentEvent<T, U, V, W> GetEvent(ref KComponentEvent<T, U, V, W> evt)
        {
            if (evt == null)
            {
                evt = new KComponentEvent<T, U, V, W>();
            }
            return evt;
        }

        public static void InvokeEvent(KComponentEvent<T, U, V, W> evt, T t, U u, V v, W w)
        {
            if (evt != null)
            {
                evt.Invoke(t, u, v, w);
            }
        }
    }

    /// <summary>
    /// List of delegates used as a set. It only records membership and never invokes anything.
    /// </summary>
    class DelegateList
    {
        private System.Collections.Generic.List<Delegate> _list;

        public DelegateList()
        {
            _list = new System.Collections.Generic.List<Delegate>();
        }

        public bool Add(Delegate d)
        {
            // IndexOf compares with Delegate equality. Two delegates for the same method on the
            // same target count as one listener even when created separately.
            if (_list.IndexOf(d) > -1)
            {
                // The warning is written only when running in the Windows editor; elsewhere the
                // duplicate is dropped without a message.
                if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    Debug.LogWarning(string.Format("重复添加事件监听 Target {0} Method {1}", d.Target, d.Method.Name));
                }
                return false;
            }
            _list.Add(d);
            return true;
        }

        public bool Remove(Delegate d)
        {
            // Because Add refuses duplicates, at most one matching entry exists, so removing the
            // first match removes the listener entirely.
            int index = _list.IndexOf(d);
            if (index == -1)
            {
                if(Application.platform == RuntimePlatform.WindowsEditor)
                {
                    Debug.LogWarning(string.Format("未添加过该事件监听 Target {0} Method {1}", d.Target, d.Method.Name));
                }
                return false;
            }
            _list.RemoveAt(index);
            return true;
        }
    }
}
