/*
 * Makes an AI snake head for the middle of the main snake's body whenever its current heading
 * would not cross that body. CanCollide casts a long ray from the head along the move direction
 * and tests it against each segment between consecutive main-snake nodes. AdjustDirection picks
 * the middle node as the new target. Run succeeds whether or not the direction changes.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class AISearchMainPlayer : BTNode
{
    public SPSnake     snake;

    public override behaviac.EBTStatus Run(params object[] args)
    {
        // A dead snake reports success without steering.
        if (snake.Dead)
        {
            return behaviac.EBTStatus.BT_SUCCESS;
        }

        if (!CanCollide())
        {
            AdjustDirection();
        }

        return behaviac.EBTStatus.BT_SUCCESS;
    }

    ///////////////////////////////////////////////////////
    private bool CanCollide()
    {
        if (snake.Dead)
        {
            // Returning true here means no adjustment, so AdjustDirection is skipped for a dead
            // snake.
            return true;
        }

        SPSnake mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (mainSnake == null || mainSnake.Dead)
        {
            // A missing or dead main snake is also reported as a collision, which suppresses
            // steering.
            return true;
        }

        // The ray is 10000 units long, so it stands in for a forward line. A body farther away
        // than that is treated as not in the path.
        Vector2 virtualPoint = snake.HeadPos + snake.MoveDir.normalized * 10000;
        LinkedList<Vector2> mainPoints = mainSnake.GetNodes();
        LinkedListNode<Vector2> currNode = mainPoints.First;
        // With a single node there is no segment, so the loop is skipped and the result is false.
        LinkedListNode<Vector2> nextNode = currNode.Next;
        while (nextNode != null)
        {
            // Any segment the ray crosses means the heading already meets the body.
            if (Util.FasterLineSegmentIntersection(snake.HeadPos, virtualPoint, currNode.Value, nextNode.Value))
            {
                return true;
            }
            currNode = nextNode;
            nextNode = currNode.Next;
        }
        return false;
    }

    /// <summary>修改方向走向中段</summary>
    private void AdjustDirection()
    {
        SPSnake mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
        if (mainSnake == null || mainSnake.Dead)
        {
            return;
        }

        LinkedList<Vector2> mainPoints = mainSnake.GetNodes();
        LinkedListNode<Vector2> first = mainPoints.First;
        LinkedListNode<Vector2> last = mainPoints.Last;

        // This is the fallback for two or fewer nodes: the midpoint of the first and last nodes.
        Vector2 target = (first.Value + last.Value) / 2;
        if (mainPoints.Count > 2)
        {
            // Steps Count/2 nodes from the first. With 7 nodes that is 3 steps, reaching the
            // fourth node; with 6 nodes it is also the fourth.
            int center = mainPoints.Count / 2;
            LinkedListNode<Vector2> currNode = mainPoints.First;
            while (center-- > 0 && currNode.Next != null)
            {
                currNode = currNode.Next;
            }
            target = currNode.Value;
        }

        snake.SetTargetDir(target - snake.HeadPos);
    }
}
