/*
 * Timers that call a stored method after a delay, either every interval seconds (TimeSchedule) or
 * every interval frames (FrameSchedule), a given number of times. The constructor splits the
 * Action<float> into a weak reference to its target and a MethodInfo. FrameUpdate, called with
 * each frame's delta time, counts the delay down, advances its counter, and invokes the method
 * through reflection with the seconds since its last call. It returns false once loop_count is
 * used up at a due point; every other path returns true.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Zalvolio
{
    /// <summary>
    /// Callbacks are held by a weak reference, so a schedule does not keep its target alive. A
    /// lambda's captured variables, an object the compiler makes that only the callback holds, are
    /// held strongly, or they would be collected and the callback stop firing.
    /// </summary>
    public abstract class Schedule
    {
        public ScheduleType type;
        public WeakReference refObj;
        private object closure;
        public MethodInfo method;
        /// <summary>
        /// Seconds to wait before the first call; FrameUpdate keeps subtracting from it, so it goes
        /// negative and stays there.
        /// </summary>
        public float delay;
        /// <summary>
        /// Number of calls left; a negative value counts further away from zero, so such a schedule
        /// keeps firing.
        /// </summary>
        public int loop_count;
        public float elapsedTime;

        /// <summary>
        /// 每帧的调用
        /// </summary>
        /// <param name="deltaTime">更新的时间</param>
        /// <returns>是否需要移除</returns>
        public abstract bool FrameUpdate(float deltaTime);

        public Schedule(ScheduleType type, Action<float> func, float delay, int loop_count)
        {
            this.type = type;
            this.delay = delay;
            this.loop_count = loop_count;
            // Target is null for a static method; refObj then stays unset and only method is
            // stored.
            if (func != null && func.Target != null)
            {
                refObj = new WeakReference(func.Target);
                if (func.Target.GetType().IsDefined(typeof(CompilerGeneratedAttribute), false))
                {
                    closure = func.Target;
                }
            }
            if (func != null)
            {
                this.method = func.Method;
            }
        }
    }

    public class TimeSchedule : Schedule
    {
        /// <summary>
        /// 离下次触发的时长。
        /// </summary>
        public float interval;

        public TimeSchedule(Action<float> func, float interval, float delay, int loop_count)
            : base(ScheduleType.TimeSchedule, func, delay, loop_count)
        {
            this.interval = interval;
            this.elapsedTime = interval; // setup to trigger on the first update
        }

        public override bool FrameUpdate(float deltaTime)
        {
            this.delay -= deltaTime;
            if (this.delay > 0)
            {
                return true;
            }

            // With interval 1, delay 0.5 and 0.2-second frames, delay drops to 0.3, then 0.1, and
            // reaches -0.1 on the third frame. elapsedTime, primed to 1, then becomes 1.2, so the
            // method fires with 1.2 and elapsedTime restarts at 0.
            this.elapsedTime += deltaTime;
            if (this.elapsedTime >= this.interval)
            {
                // The zero check comes before the call, so with loop_count 2 the method fires
                // twice and the third due point returns false.
                if (this.loop_count == 0)
                {
                    return false;
                }
                // Equals(null) is also true for a destroyed Unity object; a skipped call still
                // uses up one loop.
                if (this.refObj != null && refObj.IsAlive && !refObj.Target.Equals(null))
                {
                    this.method.Invoke(this.refObj.Target,new object[] { this.elapsedTime});
                }
                this.loop_count--;
                this.elapsedTime = 0;
            }
            return true;
        }
    }

    public class FrameSchedule : Schedule
    {
        /// <summary>
        /// 离下次触发的frame数
        /// </summary>
        public uint interval;

        public uint elapsedFrame;

        public FrameSchedule(Action<float> func, uint interval, float delay, int loop_count)
            : base(ScheduleType.FrameSchedule, func, delay, loop_count)
        {
            this.interval = interval;
            this.elapsedFrame = interval; // setup to trigger on the first update
        }

        public override bool FrameUpdate(float deltaTime)
        {
            this.delay -= deltaTime;
            if (this.delay > 0)
            {
                return true;
            }

            this.elapsedTime += deltaTime;
            this.elapsedFrame++;

            // With interval 3 the method fires on the first frame after the delay and then every
            // third frame: frames 1, 4, 7.
            if (this.elapsedFrame >= this.interval)
            {
                if (this.loop_count == 0)
                {
                    return false;
                }
                if (this.refObj != null && refObj.IsAlive && !refObj.Target.Equals(null))
                {
                    this.method.Invoke(this.refObj.Target, new object[] { this.elapsedTime });
                }
                this.loop_count--;
                this.elapsedFrame = 0;
                // The callback therefore receives the seconds since the previous call, or, for the
                // first call, since the delay ended.
                this.elapsedTime = 0;
            }
            return true;
        }
    }
}
