namespace Zalvolio
{
    /// <summary>
    /// The random gift box shop ("ShopWndMini"): only its tab numbers, which JumpToWindowMgr opens it on by name.
    /// </summary>
    public class ShopWndMiniGiftBox
    {
        /// <summary>
        /// Tabs of the window by number; the mini store is the first.
        /// </summary>
        public enum ShopType
        {
            MiniStore = 0,
        }
    }
}
