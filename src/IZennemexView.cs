/// <summary>
/// The view side of a battle snake or of the snake manager (ZennemexUnitView, ZennemexMgrView):
/// stepped every frame and told the model's events by message id.
/// </summary>
public interface IZennemexView
{
    void DoUpdate(float deltaTime);
    void SendMsg(int msgId, params object[] args);
}
