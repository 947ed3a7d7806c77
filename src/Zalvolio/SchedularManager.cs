/*
 * Keeps a list of time-based and frame-based schedules and advances each one on every Tick. A
 * schedule whose FrameUpdate returns false is collected during the pass and removed after it.
 * RemoveSchedule finds a schedule either by the delegate's target and method or by reference.
 */
using System;
using System.Collections.Generic;

namespace Zalvolio {
	public class SchedularManager : IManager, ITickable {
		private List<Schedule> _schedules = new List<Schedule>();
		private List<Schedule> _removeList = new List<Schedule>();

		public SchedularManager() {
		}

		public bool Init() {
			return true;
		}

		public void Shutdown() {
		}

		public void Reset() {
		}

		public bool Tick(float deltaTime) {
			for (int i = 0; i < _schedules.Count; ++i) {
				if (!_schedules[i].FrameUpdate(deltaTime)) {
					_removeList.Add(_schedules[i]);
				}
			}

			// Removal runs in a second loop because removing inside the first would shift the
			// indices and skip the schedule after each removed one.
			for (int i = 0; i < _removeList.Count; ++i) {
				_schedules.Remove(_removeList[i]);
			}

			_removeList.Clear();

			return true;
		}

		public bool LateTick(float deltaTime) {
			return true;
		}

		public Schedule AddSchedule(Action<float> schedule, float interval = 1, float delay = 0f, int loop_count = -1) {
			Schedule s = new TimeSchedule(schedule, interval, delay, loop_count);
			_schedules.Add(s);
			return s;
		}

		public Schedule AddFrameSchedule(Action<float> schedule, uint interval = 1, float delay = 0f, int loop_count = -1) {
			Schedule s = new FrameSchedule(schedule, interval, delay, loop_count);
			_schedules.Add(s);
			return s;
		}

		public void RemoveSchedule(Action<float> schedule) {
			for (int i = 0; i < _schedules.Count; ++i) {
				// Entries whose refObj is null or no longer alive never match. Only the first
				// schedule with the same target and method is removed.
				if (_schedules[i].refObj != null 
					&& _schedules[i].refObj.IsAlive
					&& _schedules[i].refObj.Target == schedule.Target 
					&& _schedules[i].method == schedule.Method) {

					_schedules.Remove(_schedules[i]);
					break;
				}
			}
		}

		public void RemoveSchedule(Schedule schedule) {
			_schedules.Remove(schedule);
		}
	}
}
