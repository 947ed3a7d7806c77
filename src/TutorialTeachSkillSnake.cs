/*
 * Spawns a skill-teaching enemy snake to the right of and below the main snake and sends it
 * upward. SetStop lets the tree pause or resume that enemy.
 */
using UnityEngine;

public partial class TutorialTeachSkillSnake : BTNode
{
    private SPSnake     enemySnake;

    public override behaviac.EBTStatus Run(params object[] args)
    {
        // Missing arguments still return success, so the tree continues without an enemy.
        if (args == null || args.Length < 3)
        {
            return behaviac.EBTStatus.BT_SUCCESS;
        }

        float   disDis = (float)args[0];
        float   value  = (float)args[1];
        float   lenOffset = (float)args[2];

        SPSnake mainSnake  = SPGame.TheGame.SnakeMgr.MainSnake;
        PreSnakeMgr snakeMgr = SPGame.TheGame.SnakeMgr as PreSnakeMgr;

        Vector2 originalPos = mainSnake.GetNodes().First.Value;
        // Example: a first node at (0,0) with disDis 300 and lenOffset 200 gives a spawn point of
        // (300,-200).
        Vector2 bornPos = originalPos + (Vector2.right * disDis) + (Vector2.down * lenOffset);


        // The spawn angle of -π/2 is given in radians. The target direction set next points up.
        enemySnake = snakeMgr.SpawnTeachSkillAI(bornPos, -Mathf.PI / 2, value);
        enemySnake.SetTargetDir(Vector2.up);
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    public behaviac.EBTStatus SetStop(bool stop)
    {
        if (enemySnake != null)
        {
            // Has no effect before Run has spawned an enemy or after Clear.
            enemySnake.Attribute.IsStop = stop;
        }
        return behaviac.EBTStatus.BT_SUCCESS;
    }

    public override void Clear()
    {
        base.Clear();
        enemySnake = null;
    }
}
