/// <summary>
/// Input controller whose Init, Step and OnDestroy all do nothing.
/// </summary>
public class NullInputController : ISnakeInputController
{
    public NullInputController()
    {
    }

    public void Init(SPSnake zennemex) { }

    public void Step(float deltaTime) { }

    public void OnDestroy() { }
}
