/*
 * Steers the AI snake toward the main snake's middle body node and succeeds. When the main snake
 * has two or fewer nodes, it uses the midpoint of the ends instead.
 */
using System.Collections.Generic;
using UnityEngine;
/**
自动追蹈的Action
 */

public partial class SeekMainPlayer : BTNode
{
    public SPSnake snake;

    public override behaviac.EBTStatus Run(params object[] args)
    {
        if (snake.Dead)
        {
            return behaviac.EBTStatus.BT_SUCCESS;
        }
        SPSnake mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;

        // First and last are read directly, so the main snake must exist and have at least one
        // node.
        LinkedList<Vector2> mainPoints = mainSnake.GetNodes();
        LinkedListNode<Vector2> first = mainPoints.First;
        LinkedListNode<Vector2> last = mainPoints.Last;

        Vector2 target = (first.Value + last.Value) / 2;
        if (mainPoints.Count > 2)
        {
            // Count/2 steps from the first node. With 5 nodes that reaches index 2, the exact
            // middle.
            int center = mainPoints.Count / 2;
            LinkedListNode<Vector2> currNode = mainPoints.First;
            while (center-- > 0 && currNode.Next != null)
            {
                currNode = currNode.Next;
            }
            target = currNode.Value;
        }

        snake.SetTargetDir(target - snake.HeadPos);
        return behaviac.EBTStatus.BT_SUCCESS;
    }


}
