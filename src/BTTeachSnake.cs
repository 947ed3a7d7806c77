/*
 * Snake agent that loads its own tree and adds a search-player helper, which is bound to this
 * agent and its snake after the base Start has wired the shared helpers.
 */
using UnityEngine;

[behaviac.TypeMetaInfo("BTTeachSnake", "BTTeachSnake -> BTNormalSnake")]
public class BTTeachSnake : BTNormalSnake
{
    private AISearchMainPlayer searchMainPlayer = new AISearchMainPlayer();

    protected override void Start()
    {
        // The base Start calls the RunAI override below, so the teach tree is loaded before
        // searchMainPlayer gets its Owner.
        base.Start();
        searchMainPlayer.Owner = this;
        searchMainPlayer.snake = snake;
    }


    protected override void RunAI()
    {
        if(!btloadResult)
        {
            btloadResult = btload("Bt_Teach_Snake");
            if(btloadResult)
                btsetcurrent("Bt_Teach_Snake");
        }
        else
        {
            btresetcurrrent();
        }
    }

    protected override void OnDestroy()
    {
        // Clears only searchMainPlayer; the base helpers are not cleared by this method.
        searchMainPlayer.Clear();
    }

    [behaviac.MethodMetaInfo]
    public
    behaviac.EBTStatus SearchPlayer()
    {
        return searchMainPlayer.Run();
    }
}
