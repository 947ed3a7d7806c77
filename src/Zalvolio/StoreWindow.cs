namespace Zalvolio
{
    /// <summary>
    /// The wardrobe window ("StoreWindow"): only its tab numbers, which JumpToWindowMgr opens it on by name.
    /// </summary>
    public class StoreWindow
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
