/*
 * Keeps listeners through weak references so attaching does not keep them alive. Each dispatched
 * event goes to every live listener in attach order, and collected ones are unlinked during the
 * same pass.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    public class EventDispatcher : IEventDispatcher
    {
        protected LinkedList<WeakReference> _listeners = new LinkedList<WeakReference>();
        List<WeakReference> needRemove = new List<WeakReference>();
        List<WeakReference> tmpList = new List<WeakReference>();

        public void AttachListener(IEventListener l)
        {
            // IsExist ignores dead entries, so each live listener is attached at most once.
            if (!IsExist(l))
            {
                _listeners.AddLast(new WeakReference(l));
            }
        }

        public void DettachListener(IEventListener l)
        {
            for (var node = _listeners.First; node != null; node = node.Next)
            {
                if (node.Value.Target == l)
                {
                    _listeners.Remove(node);
                    break;
                }
            }
        }

        public void Dispatch(int evtName, params object[] args)
        {
            // params packs the arguments into the array that the Event carries to every listener.
            Dispatch(Event.Create(evtName, args));
        }

        public void Dispatch(Event evt)
        {
            var node = _listeners.First;
            while (node != null)
            {
                if (node.Value.IsAlive == false)
                {
                    // The next node is saved first, because a node removed from a LinkedList loses
                    // its Next link.
                    var staleNode = node;
                    node = node.Next;
                    _listeners.Remove(staleNode);
                }
                else
                {
                    (node.Value.Target as IEventListener).HandleEvent(evt);
                    node = node.Next;
                }
            }
        }

        public void Clear()
        {
            // Drops every listener at once, dead or alive.
            _listeners.Clear();
        }

        bool IsExist(IEventListener l)
        {
            for (var node = _listeners.First; node != null; node = node.Next)
            {
                if (node.Value.IsAlive && node.Value.Target == l)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
