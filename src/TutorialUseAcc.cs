/*
 * Keeps running until the accelerate-control event arrives. Begin registers a listener whose
 * callback marks the step successful.
 */
using Zalvolio;
using UnityEngine;

public partial class TutorialUseAcc : BTDurationNode {
    public override void Begin(params object[] args) {
        base.Begin(args);
        // The node itself is passed as the listener's owner.
        Manager.Get<EventManager>().AddListen(EventSysDefine.CtlUseAcc, OnUseAccBtn, this);
    }

    public override void End(params object[] args) {
        base.End(args);
    }
    
    public override void Process(params object[] args) {
        base.Process(args);
    }

    private void OnUseAccBtn(Zalvolio.Event evt) {
        ret = behaviac.EBTStatus.BT_SUCCESS;
    }
}
