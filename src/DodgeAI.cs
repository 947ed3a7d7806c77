/*
 * Dodges without any random roll, steering from the danger point toward the first body node. Fails
 * when no danger is flagged.
 */
using UnityEngine;

public partial class DodgeAI : BTNode
{
    public SPSnake snake;

    public override behaviac.EBTStatus Run(params object[] args)
    {

        Vector2 targetedPoint = snake.GetNodes().First.Value;

        // 转变方向
        if (snake.Danger)
        {
            snake.SetTargetDir(targetedPoint - snake.DangerPos);
            return behaviac.EBTStatus.BT_SUCCESS;
        }

        return behaviac.EBTStatus.BT_FAILURE;
    }
}
