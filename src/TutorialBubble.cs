/*
 * Tutorial node for the hint bubble. Show toggles its visibility, and Run sets its text from the
 * first argument.
 */
using UnityEngine;

public partial class TutorialBubble : BTNode {
    public behaviac.EBTStatus Show(bool show) {
        (SPGame.TheGame as PreGame).ViewHandler.ShowBubble(show);
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    public override behaviac.EBTStatus Run(params object[] args) {
        if (args == null) {
            return behaviac.EBTStatus.BT_SUCCESS;
        }

        // The text changes only when at least three arguments arrive, though only the first is
        // read. With fewer, the node succeeds and changes nothing.
        if (args.Length < 3) {
            return behaviac.EBTStatus.BT_SUCCESS;
        }

        // args[0] must be a string or null, or this cast throws.
        string str = (string)args[0];

        (SPGame.TheGame as PreGame).ViewHandler.SetBubbleText(str);
        return behaviac.EBTStatus.BT_SUCCESS;
    }
}
