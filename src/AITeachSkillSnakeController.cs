/*
 * Runs a snake through a BTTeachSkillSnake component placed on its own GameObject, which Init
 * creates and links to the snake; Step forwards the frame time and OnDestroy tears the GameObject
 * down.
 */
using UnityEngine;

public class AITeachSkillSnakeController : ISnakeInputController
{
    SPSnake snake;
    GameObject go = null;
    BTTeachSkillSnake bt;

    public AITeachSkillSnakeController(SPSnake zennemex)
    {
        this.Init(zennemex);
    }

    public void Init(SPSnake snake)
    {
        this.snake = snake;
        go = new GameObject("BTTeachSkillSnake");
        bt = go.AddComponent<BTTeachSkillSnake>();
        bt.snake = snake;
    }

    public void Step(float deltaTime)
    {
        // Skipped after OnDestroy has cleared both references.
        if (go != null && bt != null)
        {
            bt.Step(deltaTime);
        }
    }

    public void OnDestroy()
    {
        if (go != null)
        {
            GameObject.Destroy(go);
            go = null;
        }
        bt = null;
    }
}
