/*
 * Turns the snake away from its recorded danger point, and skips the dodge on a random roll unless
 * the threat is a Suicide-type snake.
 */
using UnityEngine;

public partial class AIDodgeOtherSnake : BTNode
{
    public SPSnake        snake;
    private float         dodgeProbability;

    public override behaviac.EBTStatus Run(params object[] args)
    {
        // The node fails when the roll is above dodgeProbability. With 0.8, rolls above 0.8 skip
        // the dodge, which is about a 20% chance.
        if (snake.DangerTargetType != SpSnakeType.Suicide && Random.Range(0f, 1f) > dodgeProbability)
        {
            return behaviac.EBTStatus.BT_FAILURE;
        }

        // The new direction runs from the danger position toward the first body node, so it points
        // away from the danger.
        Vector2 targetedPoint = snake.GetNodes().First.Value;

        // 转变方向
        if (snake.Danger)
        {
            snake.SetTargetDir(targetedPoint - snake.DangerPos);
        }

        return behaviac.EBTStatus.BT_SUCCESS;
    }
}
