/*
 * When the head is at least LiveRange from the world centre, steers toward the centre and
 * succeeds. Otherwise it fails so other behaviours can run.
 */
using UnityEngine;

public partial class AvoidBorder : BTNode {
    public SPSnake snake;

    public override behaviac.EBTStatus Run(params object[] args) {
        var disVector = SPGame.TheGame.World.WorldCenter - snake.HeadPos;
        var aiconf = Zalvolio.Manager.Get<SpConfig>().AIConf;
        // Squared so it can be compared with sqrMagnitude. A LiveRange of 500 gives 250000.
        var range = aiconf.LiveRange * aiconf.LiveRange;
        if (disVector.sqrMagnitude >= range) {
            snake.SetTargetPnt(SPGame.TheGame.World.WorldCenter);
            return behaviac.EBTStatus.BT_SUCCESS;
        }
        else {
            return behaviac.EBTStatus.BT_FAILURE;
        }
    }
}
