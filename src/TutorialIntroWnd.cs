/*
 * Opens the intro window at Begin and succeeds once that window can no longer be found. End drops
 * the cached UI manager, so the next Begin fetches it again.
 */
using UnityEngine;

public partial class TutorialIntroWnd : BTDurationNode
{
    private Zalvolio.UIManager      uiMgr;

    public override void Begin(params object[] args)
    {
        base.Begin(args);
        if (uiMgr == null)
        {
            uiMgr = Zalvolio.Manager.Get<Zalvolio.UIManager>();
        }

        uiMgr.CreateWindow("PreBattleIntroWnd", true);
    }

    public override void End(params object[] args)
    {
        base.End(args);
        uiMgr = null;
    }

    public override void Process(params object[] args)
    {
        base.Process(args);
        // Also succeeds when uiMgr has already been cleared by End.
        if (uiMgr == null || uiMgr.GetWindow("PreBattleIntroWnd") == null)
        {
            ret = behaviac.EBTStatus.BT_SUCCESS;
        }
    }
}
