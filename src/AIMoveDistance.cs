/*
 * A duration action that records the head position at Begin. It succeeds once the head is a
 * straight-line distance away from that point, where the distance is the first argument or the
 * stored goal.
 */
using UnityEngine;

public partial class AIMoveDistance : BTDurationNode
{
    public SPSnake       snake;

    private SPSnake      mainSnake;
    private PreSnakeMgr  snakeMgr;

    private Vector2      beginPosition;
    /// <summary>
    /// Only Begin sets this, so a later Begin without an argument reuses the value that an earlier
    /// call stored.
    /// </summary>
    private float        targetDistance = 100f;

    public override void Begin(params object[] args)
    {
        base.Begin(args);

        if (snake != null)
        {
            // With a null snake, beginPosition keeps its old value, and Process never succeeds on
            // distance.
            beginPosition = snake.HeadPos;
        }

        // Without a distance argument the goal stays at 100.
        if (args == null || args.Length < 1)
        {
            return;
        }

        // args[0] must be a boxed float, or this cast throws. The distance is straight-line, so
        // going 60 out and 60 back counts as 0.
        targetDistance = (float)args[0];
    }

    public override void End(params object[] args)
    {
        base.End(args);
    }

    public override void Process(params object[] args)
    {
        base.Process(args);
        if (snake != null && Vector2.Distance(beginPosition, snake.HeadPos) >= targetDistance)
        {
            ret = behaviac.EBTStatus.BT_SUCCESS;
        }
    }
}
