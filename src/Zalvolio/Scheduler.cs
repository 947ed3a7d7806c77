/*
 * Frame or time schedule kinds, and a tickable contract with Tick and LateTick.
 */
namespace Zalvolio
{
    public enum ScheduleType
    {
        FrameSchedule = 0,
        TimeSchedule
    }

    public interface ITickable
    {
        bool Tick(float deltaTime);
        bool LateTick(float deltaTime);
    }
}
