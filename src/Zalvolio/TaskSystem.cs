/*
 * Runs queued tasks one at a time: each task's completion callback calls AutoRun, which dequeues
 * the next task while the system is running. Plain actions finish synchronously, enumerators run
 * as coroutines on the runner, and notify tasks wait until the returned Notify delegate is
 * invoked. _busy keeps Run from starting a second chain while a task is still in flight.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio {
	public class TaskSystem {
		private bool _running = false;
		private bool _busy = false;
		private MonoBehaviour _runner;
		private Queue<ITask> _tasks = new Queue<ITask>();

		public TaskSystem(MonoBehaviour runner) {
			_runner = runner;
		}

		public Action AddNotifyTask(Action task) {
			var t = new NotifyTask(_runner, task, AutoRun);
			_tasks.Enqueue(t);
			// The caller must invoke this delegate before the queue can move on. Until then the
			// task's coroutine checks once per frame.
			return t.Notify;
		}

		public void AddTask(Action task, Action finish = null) {
			var t = new SyncTask(task, () => {
				if (finish != null) finish();
				AutoRun();
			});
			_tasks.Enqueue(t);
		}

		public void AddTask(IEnumerator task, Action finish = null) {
			var t = new ASyncTask(_runner, task, () => {
				if (finish != null) finish();
				AutoRun();
			});
			_tasks.Enqueue(t);
		}

		public void Run() {
			_running = true;
			if (!_busy) AutoRun();
		}	

		public void Stop() {
			_running = false;
		}

		public void Clear() {
			_tasks.Clear();
		}

		public int Count() {
			return _tasks.Count;
		}
		
		private void AutoRun() {
			_busy = false;
			// Stop takes effect only between tasks. The running task completes, but no further
			// task is dequeued.
			if (!_running) return;
			if (_tasks.Count > 0) {
				_busy = true;
				_tasks.Dequeue().Run();
			}
		}

		private interface ITask {
			void Run();
		}

		private class SyncTask : ITask {
			private Action _task;
			private Action _finish;
			public SyncTask(Action task, Action finish) {
				_task = task;
				_finish = finish;
			}

			public void Run() {
				_task();
				if (_finish != null) _finish();
			}
		}

		private class ASyncTask : ITask{
			IEnumerator _task;
			MonoBehaviour _owner;
			Action _finish;

			public ASyncTask(MonoBehaviour owner, IEnumerator task, Action finish) {
				_owner = owner;
				_task = task;
				_finish = finish;
			}

			public void Run() {
				_owner.StartCoroutine(Execute());
			}

			IEnumerator Execute() {
				// Waits for the inner coroutine to complete before signalling that the task is
				// finished.
				yield return _owner.StartCoroutine(_task);
				if (_finish != null) _finish();
			}
		}

		private class NotifyTask : ITask {
			private Action _task;
			private MonoBehaviour _owner;
			private Action _finish;
			private bool _end;

			public NotifyTask(MonoBehaviour owner, Action task, Action finish) {
				_owner = owner;
				_task = task;
				_finish = finish;
			}

			public void Run() {
				_owner.StartCoroutine(Execute());
			}

			public void Notify() {
				_end = true;
			}

			IEnumerator Execute() {
				_task();
				while (!_end) {
					yield return 1;
				}

				if (_finish != null) _finish();
			}
		}				
	}
}
