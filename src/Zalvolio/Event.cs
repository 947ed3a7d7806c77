/*
 * Pairs an integer event id with its argument array; Create fills both from a params list.
 */
using UnityEngine;

namespace Zalvolio
{
    public struct Event
    {
        public int evtName;
        public object[] args;

        public static Event Create(int evtName, params object[] args)
        {
            return new Event { evtName = evtName, args = args };
        }
    }
}
