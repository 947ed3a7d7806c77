namespace Zalvolio
{
    /// <summary>
    /// The shop window ("ShopWnd"): only its tab numbers, which JumpToWindowMgr opens it on by name.
    /// </summary>
    public class ShopWindow
    {
        /// <summary>
        /// Tabs of the window by number; the store is the first.
        /// </summary>
        public enum ShopType
        {
            store = 0,
        }
    }
}
