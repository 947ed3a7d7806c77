/*
 * Tutorial behaviour-tree step that prompts the player to use a skill, keeps resetting the skill
 * cooldown every interval seconds while waiting, and succeeds when the use-skill event arrives.
 */
using UnityEngine;
using Zalvolio;

public class TutorialUseSkill : BTDurationNode 
{
    private float beginTime;
    private float interval = 2f;
    public TutorialUseSkill()
    {
    }

    public override void Begin(params object[] args)
    {
        base.Begin(args);
        Manager.Get<EventManager>().AddListen((uint)EventID.Tutorial_UseSkill, OnUseSkill, this);
        Manager.Get<EventManager>().Dispatch((uint)EventID.Tutorial_ShowUseSkill, this);
        // Starting from 0 means the first Process after the game has run more than two seconds
        // dispatches a cooldown reset at once.
        beginTime = 0f;
    }

    public override void Process(params object[] args)
    {
        base.Process(args);

        // Time.time is seconds since startup; for example, a beginTime of 10 with an interval of 2
        // triggers the next reset after 12.
        if (Time.time - beginTime > interval)
        {
            beginTime = Time.time;
            Manager.Get<EventManager>().Dispatch((uint)EventID.Tutorial_ResetCD);
        }
    }

    public override void End(params object[] args)
    {
        base.End(args);
    }

    private void OnUseSkill(Zalvolio.Event evt)
    {
        ret = behaviac.EBTStatus.BT_SUCCESS;
    }
}
