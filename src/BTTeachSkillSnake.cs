/*
 * Drives a teaching snake from the "Bt_Teach_Skill_Snake" behavior tree, adding a move-by-distance
 * action and a stop switch to the inherited snake actions. IsAdjusting starts true and blocks
 * WaitAdjustEnd until the main snake uses a skill.
 */
using System;
using UnityEngine;
using Zalvolio;

[behaviac.TypeMetaInfo("BTTeachSkillSnake", "BTTeachSkillSnake -> BTTeachSnake")]
public class BTTeachSkillSnake : BTTeachSnake
{
    private AIMoveDistance  moveDistance = new AIMoveDistance();

    [behaviac.MemberMetaInfo]
    public bool IsAdjusting = true;

    protected override void Start()
    {
        // The base setup runs first, so moveDistance gets its owner and snake only after it
        // returns.
        base.Start();
        moveDistance.Owner = this;
        moveDistance.snake = snake;

        // Nothing here removes this listener when the snake is destroyed.
        Manager.Get<EventManager>().AddListen(EventId.MainSnake_UseSkill, OnMainSnakeUseSkill, this);
    }

    protected override void RunAI()
    {
        if(!btloadResult)
        {
            btloadResult = btload("Bt_Teach_Skill_Snake");
            if(btloadResult)
                btsetcurrent("Bt_Teach_Skill_Snake");
        }
        else
        {
            btresetcurrrent();
        }
    }

    void OnMainSnakeUseSkill(Zalvolio.Event evt)
    {
        // This is one-way: nothing here sets it back to true, so once the main snake uses a skill,
        // WaitAdjustEnd keeps succeeding.
        IsAdjusting = false;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        moveDistance.Clear();
    }

    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus  MoveDistance(float distance)
    {
        // The distance comes from the tree node's argument and is passed through unchanged.
        return moveDistance.Run(distance);
    }

    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus WaitAdjustEnd()
    {
        if(!IsAdjusting)
        {
            return behaviac.EBTStatus.BT_SUCCESS;
        }

        return behaviac.EBTStatus.BT_FAILURE;
    }

    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus Stop(bool stop)
    {
        // Sets the flag that IsStop reads.
        snake.Attribute.IsStop = stop;
        return behaviac.EBTStatus.BT_SUCCESS;
    }
}
