namespace Zalvolio
{
    /// <summary>
    /// The friends window ("RelationWindow"): only its tab numbers, which JumpToWindowMgr opens it on by name.
    /// </summary>
    public class RelationWindow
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
