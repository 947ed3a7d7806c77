/// <summary>
/// Steers one single-player snake: SPSnake.Step calls Step every frame, Die calls OnDestroy.
/// </summary>
public interface ISnakeInputController
{
    void Init(SPSnake snake);
    void Step(float deltaTime);
    void OnDestroy();
}
