/*
 * Runs coroutines on this component. For IEnumerator and method-name coroutines it also starts a
 * wrapper that waits for the inner one, drops it from a tracking list and then calls an optional
 * finish callback. Callers get the wrapper's handle, which StopCoroutine uses to stop both
 * coroutines. The Action overload instead runs a function once and then waits each frame until a
 * condition holds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Zalvolio
{
    public class CoroutineManager : MonoBehaviour, IManager
    {
        /// <summary>
        /// Holds one item per tracked coroutine until its wrapper completes or StopCoroutine
        /// removes it; the Action overload adds nothing here.
        /// </summary>
        LinkedList<CoItem> _coroutines = new LinkedList<CoItem>();

        public bool Init()
        {
            return true;
        }

        public void Shutdown()
        {
        }

        public void Reset()
        {
        }

        /// <summary>
        /// 开始一个方法协程
        /// </summary>
        /// <param name="func"></param>
        /// <param name="endCheck"></param>
        /// <returns></returns>
        public Coroutine StartCoroutine(Action func, Func<bool> endCheck = null)
        {
            return base.StartCoroutine(MakeCoroutine(func, endCheck));
        }

        /// <summary>
        /// 开始一个协程
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="finish"></param>
        /// <returns></returns>
        public Coroutine StartCoroutine(string methodName, Action finish = null)
        {
            CoItem item = new CoItem();
            item.co = base.StartCoroutine(methodName);
            // The callback's target is held weakly: an instance finish is skipped if its target
            // was collected, while a static finish has no target and is always called.
            if (finish != null && finish.Target != null)
            {
                item.refObj = new WeakReference(finish.Target);
            }
            item.wrapper = base.StartCoroutine(CoWrapper(item, finish));
            _coroutines.AddLast(item);
            return item.wrapper;
        }

        /// <summary>
        /// 开始一个协程
        /// </summary>
        /// <param name="func"></param>
        /// <param name="finish"></param>
        /// <returns></returns>
        public Coroutine StartCoroutine(IEnumerator func, Action finish = null)
        {
            // Unity cannot start a coroutine on an inactive GameObject, so null is returned and
            // nothing is tracked; only this overload checks this.
            if (gameObject.activeSelf == false)
            {
                return null;
            }

            CoItem item = new CoItem();
            item.co = base.StartCoroutine(func);
            if (finish != null && finish.Target != null)
            {
                item.refObj = new WeakReference(finish.Target);
            }
            item.wrapper = base.StartCoroutine(CoWrapper(item, finish));
            _coroutines.AddLast(item);
            return item.wrapper;
        }

        /// <summary>
        /// Create a coroutine with given func as a action and a given condition as how long will the
        /// action show.
        /// </summary>
        /// <param name="func"></param>
        /// <param name="endCheck"></param>
        /// <returns></returns>
        public IEnumerator MakeCoroutine(Action func, Func<bool> endCheck = null)
        {
            return ActionWrapper(func, endCheck);
        }

        private IEnumerator ActionWrapper(Action func, Func<bool> endCheck = null)
        {
            func();
            if (endCheck != null)
            {
                while (!endCheck())
                {
                    // Any ordinary yielded value makes Unity resume next frame, so endCheck is
                    // polled once per frame after func has run; without endCheck the coroutine
                    // ends at once.
                    yield return 1;
                }
            }
        }


        class CoItem
        {
            public Coroutine co;
            public Coroutine wrapper;
            public WeakReference refObj;
        }

        private IEnumerator CoWrapper(CoItem item, Action finish = null)
        {
            yield return item.co;
            // The item leaves the list before finish runs, so a later StopCoroutine with this
            // handle finds nothing.
            _coroutines.Remove(item);
            if ((item.refObj != null && item.refObj.IsAlive) || (item.refObj == null && finish != null))
            {
                finish();
            }
        }

        public void StopCoroutine(Coroutine coroutine)
        {
            if (coroutine == null) return;

            var node = _coroutines.First;
            while (node != null)
            {
                // Both coroutines are stopped, so the wrapper never reaches finish; null or
                // unknown handles, such as those from the Action overload, change nothing.
                if (node.Value.wrapper == coroutine)
                {
                    base.StopCoroutine(node.Value.wrapper);
                    base.StopCoroutine(node.Value.co);
                    _coroutines.Remove(node);
                    break;
                }
                else
                {
                    node = node.Next;
                }
            }
        }
    }
}
