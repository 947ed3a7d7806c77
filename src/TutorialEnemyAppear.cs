/*
 * Spawns a tutorial enemy snake beside the main snake, sends it across the main snake's path, and
 * keeps running until that enemy dies. Begin places the enemy disDis units to the left of the main
 * snake's move direction, facing the main head, and targets it toward the right-hand side. Process
 * succeeds once the enemy is dead.
 */
using UnityEngine;

public partial class TutorialEnemyAppear : BTDurationNode
{
    private SPSnake      mainSnake;
    private SPSnake      enemySnake;
    private PreSnakeMgr  snakeMgr;

    public override void Begin(params object[] args)
    {
        base.Begin(args);

        // Without both arguments nothing spawns, and enemySnake keeps any earlier value.
        if (args == null || args.Length < 2)
        {
            return;
        }

        float disDis = (float)args[0];
        float length = (float)args[1];

        mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
        snakeMgr = SPGame.TheGame.SnakeMgr as PreSnakeMgr;

        Vector2 originalPos = mainSnake.GetNodes().First.Value;
        // Example: moving right (0°) gives -90°, so tarDir is (0,-1). The enemy is born disDis
        // above the first node and told to move down.
        Vector2 tarDir = AngleToDir(DirToAngle(mainSnake.MoveDir) - 90);
        Vector2 bornPos = originalPos - (tarDir.normalized * disDis);

        // The initial heading is given in radians and faces the main snake's head from the spawn
        // point.
        enemySnake = snakeMgr.SpawnTeachAI(bornPos, Mathf.Deg2Rad * DirToAngle(mainSnake.HeadPos - bornPos), length);
        enemySnake.SetTargetDir(tarDir);
    }

    public override void End(params object[] args)
    {
        base.End(args);
    }

    public override void Process(params object[] args)
    {
        base.Process(args);

        if (enemySnake != null && enemySnake.Dead)
        {
            ret = behaviac.EBTStatus.BT_SUCCESS;
        }
    }

    //计算夹脚
    float DirToAngle(Vector2 vec)
    {
        // Vector2.Angle returns an unsigned 0..180 value. Flipping it for negative y gives a full
        // 0..360 angle, so (0,-1) gives 270.
        float tan = Vector2.Angle(Vector2.right, vec);
        if (vec.y < 0)
        {
            tan = 360 - tan;
        }
        return tan;
    }

    Vector2 AngleToDir(float angle)
    {
        float rad = Mathf.Deg2Rad * angle;
        return new Vector2(Mathf.Cos(rad), Mathf.Sin(rad));
    }
}
