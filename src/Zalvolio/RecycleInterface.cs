/*
 * Contract for objects notified when put to use and when recycled.
 */
namespace Zalvolio
{
    public interface RecycleInterface
    {
        void OnUse();

        void OnRecycle();
    }
}
