/*
 * Runs queued tasks as coroutines behind a loading window and advances its progress as each task
 * ends. Tasks are added first; Run then queues a closing step and starts the TaskSystem base. Each
 * added task's completion calls OnTaskFinish before its own finish callback.
 */
using System;
using UnityEngine;
using System.Collections;

namespace Zalvolio{
    public class LoadingTask:TaskSystem
    {
		private Window _loading;
		private int _max;
		private int _finished;

        public LoadingTask() :base(Manager.Get<CoroutineManager>())
        {
			_loading = Manager.Get<UIManager> ().CreateWindow ("LoadingWindow", true, 0);
        }

		public LoadingTask(string type, float interval) :base(Manager.Get<CoroutineManager>())
		{
			_loading = Manager.Get<UIManager> ().CreateWindow ("LoadingWindow", true, 0, type, interval);
		}

		public void AddTask(Action task, Action finish = null)
		{
			if (task == null)
			{
				return;
			}
            base.AddTask(Convert(task), () =>
				{
					this.OnTaskFinish();
					if (finish != null)
					{
						finish();
					}
				});
		}

        public void AddTask(IEnumerator task, Action finish = null)
        {
            if (task == null)
            {
                return;
            }
            base.AddTask(task, () =>
            {
                this.OnTaskFinish();
                if (finish != null)
                {
                    finish();
                }
            });
        }

		public void Run(Action finish = null)
		{
            base.AddTask(OnClose(), finish);
			// The closing step is the one queued task that does not call OnTaskFinish, hence minus
			// one: if Count() reports 5, the four tasks refresh progress to 0.25, 0.5, 0.75 and 1.
			_max = this.Count () - 1;
			base.Run();
		}

        IEnumerator OnClose() {
            yield return new WaitForSeconds(0.1f);
            if (_loading != null) {
                _loading.Destroy(true);
            }
        }

		IEnumerator Convert(Action func)
        {
            // Yields once so the action runs on a later step of the coroutine, not at the moment
            // the task starts.
            yield return 1;
            func.Invoke();
        }

        private void OnTaskFinish()
		{
			++_finished;
			// Uses float division; with integer division every value below the total would be 0.
			float val = 1.0f * _finished / _max;
			if (_loading != null) {
				_loading.Refresh(string.Empty, val);
			}
		}
    }
}
