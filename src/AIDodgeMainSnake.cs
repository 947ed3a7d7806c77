/*
 * A behaviour-tree action that randomly makes this snake steer away from where it is in danger
 * with the main snake. It fails when the roll misses or when the main snake is missing or dead.
 */
using PbProtocol;
using UnityEngine;

public partial class AIDodgeMainSnake : BTNode
{
    public SPSnake snake;
    private int    probability;

    public override behaviac.EBTStatus Run(params object[] args)
    {
        // Random.Range with ints excludes the upper bound, so the roll is 1..100. With a
        // probability of 30, rolls 1..29 pass, which is a 29% chance.
        if (Random.Range(1, 101) >= probability)
        {
            return behaviac.EBTStatus.BT_FAILURE;
        }

        SPSnake mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (mainSnake == null || mainSnake.Dead)
        {
            return behaviac.EBTStatus.BT_FAILURE;
        }

        if (snake.DangerWithMain)
        {
            snake.SetTargetDir(snake.HeadPos - snake.DangerWithMainPos);
        }

        return behaviac.EBTStatus.BT_SUCCESS;
    }
}
