namespace UnityEngine.UI
{
    /// <summary>
    /// Base of the looping (cell-recycling) scroll lists.
    /// </summary>
    public abstract class LoopScrollRect : ScrollRect
    {
    }
}
