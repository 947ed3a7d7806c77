/// <summary>
/// Stores the snake given to Init and clears it in OnDestroy; its Step does nothing.
/// </summary>
public class ScreenInputController : ISnakeInputController
{
    SPSnake snake;

    public ScreenInputController()
    {
    }

    public void Init(SPSnake snake)
    {
        this.snake = snake;
    }

    public void Step(float deltaTime)
    {

    }

    public void OnDestroy()
    {
        this.snake = null;
    }
}
