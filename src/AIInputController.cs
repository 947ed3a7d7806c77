/// <summary>
/// Drives an SPSnake through a NoobSnakeAIAgent that Init builds for it: each Step is forwarded to
/// the agent, and OnDestroy calls the agent's own OnDestroy before dropping both references.
/// </summary>
public class AIInputController : ISnakeInputController
{
    SPSnake snake;
    SnakeAI.ISnakeAIAgent aiAgent;

    public AIInputController(SPSnake zennemex)
    {
        this.Init(zennemex);
    }

    public void Init(SPSnake snake)
    {
        this.snake = snake;
        this.aiAgent = new SnakeAI.NoobSnakeAIAgent(snake);
    }

    public void Step(float deltaTime)
    {
        this.aiAgent.Step(deltaTime);
    }

    public void OnDestroy()
    {
        this.snake = null;
        if (this.aiAgent != null)
        {
            this.aiAgent.OnDestroy();
            this.aiAgent = null;
        }
    }
}
