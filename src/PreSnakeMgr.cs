/*
 * Runs the snakes for the tutorial match. During teaching the AI manager is disabled, no suicide
 * snakes spawn, and collisions use a reduced rule set in which the main snake cannot die.
 * TeachFinish enables the AI and entry spawning. After that, Step spawns a suicide AI about every
 * 30 seconds and collisions follow the base rules.
 */
using UnityEngine;
using Zalvolio;
using OblaRex;

public class PreSnakeMgr : SPSnakeMgr
{
    /// <summary>
    /// Grows only while isTeaching is false, so the first suicide snake comes about 30 s after the
    /// tutorial ends.
    /// </summary>
    private float suicideSnakeTimer = 0f;
    private const float suicideSnakeSpawnInterval = 30f;

    public bool isTeaching = true;

    public PreSnakeMgr()
	{
	}

	override public void Init()
	{
		evtMgr = Manager.Get<EventManager>();
		evtMgr.AddListen(EventID.SpEvent_SnakeDie, OnSnakeDie, this);

		Data = SPGame.TheGame.Data;

		nameLib = Manager.Get<ProfileMgr>().RobotNames;

		SnakeSpawner = new SPSnakeSpawner();
		SnakeSpawner.Init(OnSnakeSpawn);

		AIMgr = new SpAIMgr();
		AIMgr.Init();
		// AI is kept off until TeachFinish enables it.
		AIMgr.SetEnable(false);
		world = SPGame.TheGame.World;

		InitView();
	}

	public void TeachFinish()
	{
		isTeaching = false;
		AIMgr.SetEnable(true);
		SpawnEnter(true);
	}

	override public void Step(float deltaTime)
	{
	    base.Step(deltaTime);
	    if (isTeaching)
	    {
	        return;
	    }
	    suicideSnakeTimer += deltaTime;
	    // The test is strictly greater, and the timer then resets to 0 and drops any overshoot. At
	    // 60 fps this fires on the frame after 30 s is passed.
	    if (suicideSnakeTimer > suicideSnakeSpawnInterval)
	    {
	        SpawnSuicideAI();
	        suicideSnakeTimer = 0f;
	    }
	}

    public SPSnake SpawnTeachAI(Vector2 pos, float dir, float energy)
    {
        return SnakeSpawner.SpawnTeachAI(pos, dir, energy);
    }

    public SPSnake SpawnTeachSkillAI(Vector2 pos, float dir, float energy)
    {
        return SnakeSpawner.SpawnTeachSkillAI(pos, dir, energy);
    }

    public SPSnake SpawnSuicideAI()
    {
        return SnakeSpawner.SpawnSuicideAI();
    }

    /// <summary>
    /// Each snake i checks against every other snake j and stops at its first collision. Dead,
    /// invincible and invisible snakes are skipped on both sides.
    /// </summary>
    protected override void CheckForCollision()
    {
        if (isTeaching)
        {
            // 自己赖房间里没有碰撞啥事的，只处理挨撞的
            for (int i = 0; i < allSnakes.Count; ++i)
            {
                var zennemex1 = allSnakes[i];
                if (zennemex1.Dead)
                {
                    continue;
                }
                if (zennemex1.IsInvincible)
                {
                    continue;
                }
                if (zennemex1.Attribute.IsInvisible)
                {
                    continue;
                }
                for (int j = 0; j < allSnakes.Count; ++j)
                {
                    var zennemex2 = allSnakes[j];
                    if (j == i || zennemex2.Dead) continue;
                    if (zennemex2.IsInvincible)
                    {
                        continue;
                    }
                    if (zennemex2.Attribute.IsInvisible)
                    {
                        continue;
                    }
                    bool impactHead = false;
                    var collide = IsCollide(zennemex1, zennemex2, out impactHead);
                    if (collide)
                    {
                        // The main snake is never killed here, though the loop still stops for it.
                        if (zennemex1.IsMain)
                        {
                            continue;
                        }
                        // A head impact kills snake i only when the other snake is the main snake.
                        // A non-head impact always kills i. In both cases the loop stops.
                        if (impactHead)
                        {
                            if (zennemex2.IsMain)
                            {
                                zennemex1.Die(zennemex2, false);
                                zennemex1.OnCollide(zennemex2);
                            }
                        }
                        else
                        {
                            zennemex1.Die(zennemex2, false);
                            zennemex1.OnCollide(zennemex2);
                        }
                        break;
                    }
                }
            }
        }
        else
        {
            base.CheckForCollision();
        }
    }
}
