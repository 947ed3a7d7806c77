/*
 * Waits for the main snake to exist, then points it right, centres the world on its head and
 * succeeds. It returns running until then.
 */
using UnityEngine;

public partial class TutorialEnter : BTNode
{
    public override behaviac.EBTStatus Run(params object[] args)
    {
        SPSnake snake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (snake != null)
        {
            snake.SetTargetDir(Vector2.right);
            SPGame.TheGame.World.SetCenter(snake.HeadPos);
            return behaviac.EBTStatus.BT_SUCCESS;
        }
        return behaviac.EBTStatus.BT_RUNNING;
    }
}
