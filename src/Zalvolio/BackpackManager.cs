/*
 * Manager with no state: Init always succeeds, and Reset and Shutdown do nothing.
 */
using Zalvolio;

namespace Zalvolio
{
    public class BackpackManager : IManager
    {
        public BackpackManager() { }

        #region IManager imple
        public bool Init()
        {
            return true;
        }

        public void Reset() { }

        public void Shutdown() { }
        #endregion
    }
}
