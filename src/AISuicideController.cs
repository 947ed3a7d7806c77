/*
 * Steers a snake with a BTSuicideSnake component hosted on a GameObject that Init creates and
 * links to the snake; Step forwards the frame time and OnDestroy destroys that GameObject.
 */
using UnityEngine;

public class AISuicideController : ISnakeInputController
{
    SPSnake snake;
    GameObject go = null;
    BTSuicideSnake bt;

    public AISuicideController(SPSnake zennemex)
    {
        this.Init(zennemex);
    }

    public void Init(SPSnake snake)
    {
        this.snake = snake;
        go = new GameObject("BTSuicideSnake");
        bt = go.AddComponent<BTSuicideSnake>();
        bt.snake = snake;
    }

    public void Step(float deltaTime) 
    {
        // Step becomes a no-op once OnDestroy has cleared go and bt.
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
