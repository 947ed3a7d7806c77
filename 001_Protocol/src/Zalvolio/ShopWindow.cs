namespace Zalvolio
{
    /// <summary>
    /// The shop window ("ShopWnd"); JumpToWindowMgr opens it on a tab given by number.
    /// </summary>
    public class ShopWindow : Window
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
