/*
 * Recycles instances of T through a stack, creating new ones only when the stack is empty, and
 * runs optional callbacks on each get and release.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class ObjectPool<T>
        where T : new()
    {

        private readonly Action<T> _onGet;
        private readonly Action<T> _onRelease;

        private readonly Stack<T> _stack = new Stack<T>();
        public int TotalCount { get; private set; }
        /// <summary>
        /// TotalCount counts every instance created; those not sitting in the stack are reported as
        /// active.
        /// </summary>
        public int ActiveCount { get { return TotalCount - InactiveCount; } }
        public int InactiveCount { get { return _stack.Count; } }

        public ObjectPool(Action<T> onGet, Action<T> onRelease)
        {
            _onGet = onGet;
            _onRelease = onRelease;
        }

        public T Get()
        {
            T element;
            if (_stack.Count == 0)
            {
                // For value types default(T) is non-null and is used as is; reference types get a
                // fresh new T().
                element = default(T) != null ? default(T) : new T();
                ++TotalCount;
            }
            else
            {
                element = _stack.Pop();
            }
            if (_onGet != null)
            {
                _onGet(element);
            }
            return element;
        }
        public void Release(T element)
        {
            // A duplicate release is reported through Debug.LogError; the release callback then
            // runs before the element is pushed.
            if (_stack.Count > 0 && _stack.Contains(element))
            {
                Debug.LogError("重复回收该元素~");
            }
            if (_onRelease != null) { _onRelease(element); }
            _stack.Push(element);
        }
    }
}
