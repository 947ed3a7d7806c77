/*
 * A tutorial step that lays out a circular cluster and a trailing line of basic food ahead of the
 * main snake. It finishes once the remaining normal food falls to half of the amount laid out.
 * Begin takes a snapshot of the head position, direction and body nodes before spawning. On each
 * Process, if the head leaves the range, it plays a mask animation and restores the snapshot, then
 * checks the food count. Clear empties the snapshot so the next Begin starts fresh.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class TutorialGenerateFood : BTDurationNode
{
    private int                     allNumber;
    private LinkedList<Vector2>     original = new LinkedList<Vector2>();
    private Vector2                 originalPos;
    private Vector2                 originalDir;

    /// <summary>
    /// The square of args[5], compared against the squared head displacement.
    /// </summary>
    private float                   sqrtArea;

    private PreFoodManager          foodMgr;
    private SPSnake                 mainSnake;
    private Animation _maskAnim;
    /// <summary>
    /// Found under the owner's parent on first access and cached. If the path is missing it stays
    /// null and is searched again on each access.
    /// </summary>
    private Animation maskAnim
    {
        get
        {
            if (_maskAnim == null)
            {
                Transform trans = Owner.transform.parent.Find("Canvas/Mask/Image");
                if (trans != null)
                {
                    _maskAnim = trans.GetComponent<Animation>();
                }
            }
            return _maskAnim;
        }
    }
    public override void Begin(params object[] args)
    {
        // Expects six arguments: factor, circle radius, tail length, circle count, tail count and
        // range. With fewer, nothing spawns and base.Begin is not called either.
        if (args == null || args.Length < 6)
        {
            return;
        }

        foodMgr = SPGame.TheGame.FoodMgr as PreFoodManager;
        mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (foodMgr == null)
        {
            return;
        }

        float factor = (float)args[0];
        float centiRadius = (float)args[1];
        float tailLen = (float)args[2];
        // The counts must be boxed ints and the other values boxed floats, or these casts throw.
        int centiNumber = (int)args[3];
        int tailNumber = (int)args[4];
        float range = (float)args[5];

        // This total sets the success threshold: half of it, using integer division.
        allNumber = centiNumber + tailNumber;
        sqrtArea = range * range;
        originalPos = mainSnake.HeadPos;
        originalDir = mainSnake.MoveDir;
        // AddFirst reverses the node order. CheckDistance refills with AddFirst again, which
        // restores the original order.
        foreach (Vector2 var in mainSnake.GetNodes())
        {
            original.AddFirst(var);
        }

        GenerateCircleFoods(factor, centiRadius, centiNumber);
        GenerateTailFoods(factor, centiRadius, tailLen, tailNumber);
        base.Begin(args);
    }

    public override void Process(params object[] args)
    {
        base.Process(args);
        // This guard keeps Process idle when Begin returned early for lack of arguments.
        if (args == null || args.Length < 6)
        {
            return;
        }
        CheckDistance();
        CheckLeftFoods();
    }

    public override void End(params object[] args)
    {
        base.End(args);
    }

    public override void Clear()
    {
        base.Clear();
        original.Clear();
        allNumber = 0;
        foodMgr = null;
        mainSnake = null;
    }

    private void GenerateCircleFoods(float dis, float circleRadius, float circleNumber)
    {
        if (mainSnake == null)
        {
            return;
        }

        if (foodMgr == null)
        {
            return;
        }
        // The cluster centre sits dis + radius ahead of the head, so the near edge of the circle
        // is dis ahead. Foods are scattered inside the circle.
        Vector2 virtualHead = mainSnake.HeadPos + mainSnake.MoveDir.normalized * (dis + circleRadius);
        for (int i = 0; i < circleNumber; i++)
        {
            foodMgr.GenerateBasicFood(virtualHead + Random.insideUnitCircle * circleRadius);
        }
    }

    private void GenerateTailFoods(float dis, float circleRadius, float tailLen, int tailNumber)
    {
        if (mainSnake == null)
        {
            return;
        }

        if (foodMgr == null)
        {
            return;
        }
        // The tail starts at the far edge of the circle (dis + 2·radius) and extends tailLen
        // further along the move direction.
        Vector2 head = mainSnake.HeadPos + mainSnake.MoveDir.normalized * (dis + 2 * circleRadius);
        Vector2 tail = mainSnake.HeadPos + mainSnake.MoveDir.normalized * (dis + 2 * circleRadius + tailLen);
        Vector2 tarDir = (tail - head).normalized;
        // With tailLen 100 and 5 foods, the spacing is 20, giving spots at 0, 20, 40, 60 and 80,
        // each jittered by up to 10. The last spot falls short of the tail end. With 0 foods the
        // loop does not run.
        float tarLength = tailLen / tailNumber;
        for (int i = 0; i < tailNumber; i++)
        {
            Vector2 pos = head + tarDir * tarLength * i;
            foodMgr.GenerateBasicFood(pos + Random.insideUnitCircle * 10);
        }
    }

    private void CheckLeftFoods()
    {
        if (foodMgr == null)
        {
            return;
        }

        if (allNumber == 0)
        {
            return;
        }

        // Integer halving: with 15 foods laid out, the step succeeds once 7 or fewer normal foods
        // remain.
        if (foodMgr.LeftNormalFoodNumber <= allNumber / 2)
        {
            ret = behaviac.EBTStatus.BT_SUCCESS;
        }
    }

    private void CheckDistance()
    {
        if (mainSnake == null)
        {
            return;
        }

        // Leaving the range resets the snake: its body nodes are replaced by the snapshot, and
        // both target and current directions are forced back. The food is not regenerated.
        if (Vector2.SqrMagnitude(mainSnake.HeadPos - originalPos) > sqrtArea)
        {
            if (maskAnim != null)
            {
                maskAnim.Rewind();
                maskAnim.Play("BlackMask");
            }

            LinkedList<Vector2> nodes = mainSnake.GetNodes();
            nodes.Clear();
            foreach (Vector2 var in original)
            {
                nodes.AddFirst(var);
            }
            mainSnake.SetTargetDir(originalDir);
            mainSnake.SetMoveDirForce(originalDir);
        }
    }
}
