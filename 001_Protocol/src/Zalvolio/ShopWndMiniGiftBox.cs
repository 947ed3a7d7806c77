namespace Zalvolio
{
    /// <summary>
    /// The random gift box shop ("ShopWndMini"); JumpToWindowMgr opens it on a tab given by number.
    /// </summary>
    public class ShopWndMiniGiftBox : Window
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
