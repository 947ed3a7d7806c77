/*
 * Makes a snake chase the game's main snake by aiming its head at the main snake's middle node, or
 * at its head–tail midpoint when the body is short.
 */
using UnityEngine;

public class PreBattleAIInputController : ISnakeInputController
{
    SPSnake snake;

    public PreBattleAIInputController(SPSnake zennemex)
    {
        this.Init(zennemex);
    }

    public void Init(SPSnake snake)
    {
        this.snake = snake;
    }

    public void Step(float deltaTime)
    {
        if (this.snake.Dead)
        {
            return ;
        }
        SPSnake main = SPGame.TheGame.SnakeMgr.MainSnake;
        var nodes = main.GetNodes();
        var first = nodes.First;
        var last = nodes.Last;
        Vector2 headTailAvgPos = (first.Value + last.Value) / 2.0f;
        // With two or fewer nodes the midpoint stays; otherwise the loop walks Count/2 links, so 5
        // nodes end on the third node and 4 nodes also end on the third.
        if (nodes.Count > 2)
        {
            // make node the middle.
            int halfCnt = nodes.Count / 2;
            var node = nodes.First;
            while (halfCnt-- > 0 && node.Next != null)
            {
                node = node.Next;
            }

            headTailAvgPos = node.Value;
        }
        this.snake.SetTargetDir(headTailAvgPos - this.snake.HeadPos);
    }

    public void OnDestroy()
    {
        this.snake = null;
    }
}
