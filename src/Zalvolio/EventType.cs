namespace Zalvolio
{
    /// <summary>
    /// Events a Window dispatches about itself, in the order of its life: created, view created,
    /// opened, closed, view removed, destroyed.
    /// </summary>
    public enum EventType
    {
        WND_CREATE,
        WND_CREATE_VIEW,
        WND_OPEN,
        WND_CLOSE,
        WND_REMOVE_VIEW,
        WND_DESTROY,
    }
}
