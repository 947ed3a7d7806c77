/*
 * Contract for an AI tied to a host snake, stepped by elapsed time and then destroyed.
 */
namespace SnakeAI
{
    public interface ISnakeAIAgent
    {
        SPSnake Host { get; }

        void Step(float deltaTime);

        void OnDestroy();
    }
}
