namespace UnityEngine.UI
{
    /// <summary>
    /// Horizontal looping list.
    /// </summary>
    public class LoopHorizontalScrollRect : LoopScrollRect
    {
    }
}
