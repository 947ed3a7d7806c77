/*
 * Keeps callbacks per event id, with weak references to each callback's target and to an optional
 * owner object, so registering keeps neither alive. HandleEvent calls every live entry by
 * reflection in the order added and removes dead ones during the same walk.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Zalvolio
{
	public class EasyEventListener : IEventListener
	{
		class EventItem
		{
			public WeakReference refObj;
			public WeakReference refTgt;
			public MethodInfo method;
		};

		/// <summary>
		/// _invokArg is a single reused array: each call overwrites its only element with the
		/// current event.
		/// </summary>
		Dictionary<int, LinkedList<EventItem>> _dic = new Dictionary<int, LinkedList<EventItem>>();
		object[] _invokArg = new object[1];

		bool IsExist(int evtName, EventDelegate cb, object refObj)
		{
			if (!_dic.ContainsKey(evtName))
			{
				return false;
			}

			for (var node = _dic[evtName].First; node != null; node = node.Next)
			{
				EventItem item = node.Value;
				// A callback matches on method plus target, which is null for a static method; an
				// entry whose instance target was collected never matches.
				if ((item.method.IsStatic || item.refTgt.IsAlive) && item.refTgt.Target == cb.Target &&
						item.method == cb.Method)
				{
					// A callback counts as already registered only for the same owner, so it can
					// be added once without an owner and once per live owner.
					if (refObj == null && item.refObj == null)
					{
						return true;
					}

					if (item.refObj != null && item.refObj.IsAlive && item.refObj.Target == refObj)
					{
						return true;
					}
				}
			}

			return false;
		}

		public void AddListen(int evtName, EventDelegate cb, object refObj = null)
		{
			if (cb == null)
			{
				return;
			}

			if (IsExist(evtName, cb, refObj))
				return;

			EventItem item = new EventItem();
			if (refObj != null)
			{
				item.refObj = new WeakReference(refObj);
			}
			item.refTgt = new WeakReference(cb.Target);
			item.method = cb.Method;
			if (!_dic.ContainsKey(evtName))
			{
				_dic.Add(evtName, new LinkedList<EventItem>());
			}
			_dic[evtName].AddLast(item);
		}

		public void RemoveListen(int evtName, EventDelegate cb)
		{
			if (!_dic.ContainsKey(evtName))
			{
				return;
			}

			for (var node = _dic[evtName].First; node != null; node = node.Next)
			{
				var item = node.Value;
				if ((item.method.IsStatic || item.refTgt.IsAlive) && item.refTgt.Target == cb.Target &&
						item.method == cb.Method)
				{
					_dic[evtName].Remove(node);
					break;
				}
			}
		}

		public void RemoveListen(int evtName)
		{
			_dic.Remove(evtName);
		}

		public void HandleEvent(Event evt)
		{
			if (!_dic.ContainsKey(evt.evtName))
			{
				return;
			}

			var node = _dic[evt.evtName].First;

			while (node != null)
			{
				EventItem item = node.Value;

				// Skipped and unlinked when the instance target or the owner has been collected,
				// or compares equal to null as a destroyed Unity object does.
				if ((!item.method.IsStatic && (!item.refTgt.IsAlive ||
					item.refTgt.Target.Equals(null))) ||
					(item.refObj != null &&
					 (!item.refObj.IsAlive || item.refObj.Target.Equals(null))))
				{
					var staleNode = node;
					node = node.Next;
					_dic[evt.evtName].Remove(staleNode);
				}
				else
				{
					_invokArg[0] = evt;
					var next = node.Next;

                    try
                    {
                        node.Value.method.Invoke(node.Value.refTgt.Target, _invokArg);
                    }
                    catch (TargetInvocationException ex)
                    {
                        Util.BuglyReportException(string.Format("EasyEvtHandler: {0}", evt.evtName), ex.Message, string.Empty);
                    }
                    // A handler that removed this node leaves node.List null and its Next cleared,
                    // so the node saved before the call is used instead.
                    node = node.List != null ? node.Next : next;
				}
			}
		}
	}
}
