namespace UnityEngine.UI
{
    /// <summary>
    /// Vertical looping list; Lua sets the handlers called when the view reaches the end or the top.
    /// </summary>
    public class LoopVerticalScrollRect : LoopScrollRect
    {
        public System.Action ReachEndViewHandler;

        public System.Action<bool> ReachTopHandler;
    }
}
