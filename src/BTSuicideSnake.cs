/*
 * Snake agent that loads its own tree and adds a seek-player helper, which is bound to this agent
 * and its snake after the base Start has wired the shared helpers.
 */
using UnityEngine;

[behaviac.TypeMetaInfo("BTSuicideSnake", "BTSuicideSnake -> BTNormalSnake")]
public class BTSuicideSnake : BTNormalSnake
{
    private SeekMainPlayer seekMainPlayer = new SeekMainPlayer();

    protected override void Start()
    {
        // The base Start calls the RunAI override below, so the suicide tree is loaded before
        // seekMainPlayer gets its Owner.
        base.Start();
        seekMainPlayer.Owner = this;
        seekMainPlayer.snake = snake;
    }

    protected override void RunAI()
    {
        if (!btloadResult)
        {
            btloadResult = btload("Bt_Suicide_Snake");
            if (btloadResult)
                btsetcurrent("Bt_Suicide_Snake");
        }
        else
        {
            btresetcurrrent();
        }
    }

    protected override void OnDestroy()
    {
        // Clears only seekMainPlayer; the base helpers are not cleared by this method.
        seekMainPlayer.Clear();
    }

    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus SeekPlayer()
    {
        return seekMainPlayer.Run();
    }
}
