/*
 * Lifecycle contract: Init reports success as a bool, alongside Shutdown and Reset.
 */
namespace Zalvolio
{
    public interface IManager
    {
        bool Init();

        void Shutdown();

        void Reset();
    }
}
