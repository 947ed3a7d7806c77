namespace Zalvolio
{
    /// <summary>
    /// The friends window ("RelationWindow"); JumpToWindowMgr opens it on a tab given by number.
    /// </summary>
    public class RelationWindow : Window
    {
        /// <summary>
        /// Tabs of the window by number; the friend list is the first.
        /// </summary>
        public enum RelationWindowTog
        {
            friend = 0,
        }
    }
}
