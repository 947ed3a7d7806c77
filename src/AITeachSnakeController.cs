/*
 * Hands control of a snake to a BTTeachSnake component on a GameObject that Init creates; each
 * Step is passed to that component until OnDestroy destroys the GameObject.
 */
using UnityEngine;

public class AITeachSnakeController : ISnakeInputController
{
    SPSnake snake;
    GameObject go = null;
    BTTeachSnake bt;

    public AITeachSnakeController(SPSnake zennemex)
    {
        this.Init(zennemex);
    }

    public void Init(SPSnake snake)
    {
        this.snake = snake;
        go = new GameObject("BTTeachSnake");
        bt = go.AddComponent<BTTeachSnake>();
        bt.snake = snake;
    }

    public void Step(float deltaTime)
    {
        if (go != null && bt != null)
        {
            bt.Step(deltaTime);
        }
    }

    public void OnDestroy()
    {
        // The guard makes a repeated OnDestroy call a no-op.
        if (go != null)
        {
            GameObject.Destroy(go);
            go = null;
        }
        bt = null;
    }
}
