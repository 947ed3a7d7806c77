namespace Zalvolio
{
    /// <summary>
    /// The wardrobe window ("StoreWindow"); JumpToWindowMgr opens it on a tab given by number.
    /// </summary>
    public class StoreWindow : Window
    {
        /// <summary>
        /// Tabs of the window by number; the preview of the worn skin is the first.
        /// </summary>
        public enum StoreType
        {
            perview = 0,
        }
    }
}
