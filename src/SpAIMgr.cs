/*
 * Keeps a count of live AI snakes and spawns one more each time the interval elapses, up to the
 * map limit, while the main snake is alive. Outside PVP it switches to another difficulty
 * configuration when the config reports that the main snake's energy needs one. Init must run
 * before Step: it caches managers, subscribes to snake deaths and applies the starting difficulty.
 * Death events lower the count for every snake except the main one, which frees room for the next
 * spawn.
 */
using System;
using PbProtocol;
using UnityEngine;
using Zalvolio;

public class SpAIMgr
{
    public const int PVPHardLevelId = -1;
    
    private float generateInterval = 0f;
    private float generateTimer = 0f;
    
    protected bool enabled = false;

    protected AIConf aiConf;

    protected EventManager evtMgr;
    protected SPSnakeMgr zennemexMgr;
    protected SpConfig spConfig;
    protected SpGameData spData;

    private int currAICount = 0;        //当前AI条数
    private HardLevelConf curHardLevelConf;
    /// <summary>
    /// -1 until FreshHardLevel stores the index of the configuration chosen from the main snake's
    /// energy.
    /// </summary>
    private int lastAIInfoIdx = -1;
    #region public func

    public SpAIMgr()
    {
    }

    public void Init()
    {
        aiConf = Manager.Get<SpConfig>().AIConf;
        spConfig = Manager.Get<SpConfig>();
        zennemexMgr = SPGame.TheGame.SnakeMgr;
        spData = SPGame.TheGame.Data;

        evtMgr = Zalvolio.Manager.Get<EventManager>();
        evtMgr.AddListen(EventId.SnakeDie, OnSnakeDie, this);

        generateInterval = spConfig.MapConf.GenerateInterval;

        // The first configuration is fetched with the value 1 rather than the snake's energy.
        curHardLevelConf = spConfig.GetInfo(1f);
        spData.Fresh(curHardLevelConf);
    }

    public void SpawnAIEnterScene()
    {
        // The initial batch is capped by the map's robot limit, e.g. a limit of 8 with an initial
        // count of 10 spawns 8.
        int aiCount = Mathf.Min(spConfig.MapConf.MaxRobotSnake,aiConf.InitGenerateNum);
        
        for (int i = 0; i < aiCount; ++i)
        {
            // Initial snakes get a random energy within the configured range, while timed spawns
            // later use the minimum.
            SPSnake aiSnake = zennemexMgr.SnakeSpawner.SpawnAI(UnityEngine.Random.Range(aiConf.InitSnakeEnertyMin, aiConf.InitSnakeEnertyMax),true);
            aiSnake.FreshSpeed(curHardLevelConf); 
            currAICount++;
        }
    }

    public void Reset()
    {
        generateTimer = 0f;
        currAICount = 0;
        lastAIInfoIdx = -1;
    }

    public void Clear()
    {
        generateTimer = 0f;
        currAICount = 0;
        lastAIInfoIdx = -1;
    }

    /// <summary>
    /// Set the AI manager enabled or not
    /// </summary>
    /// <param name="enabled">If true, enable AI spawning.</param>
    public void SetEnable(bool enabled)
    {
        this.enabled = enabled;
    }

    /// <summary>
    /// Update data using delta time. 
    /// </summary>
    /// <param name="deltaTime">The delta time.</param>
    public virtual void Step(float deltaTime)
    {
        if (!enabled)
            return;

        // While the main snake is missing or dead, the timer does not advance and no difficulty
        // change happens.
        if (zennemexMgr == null || zennemexMgr.MainSnake == null || zennemexMgr.MainSnake.Dead)
            return;

        // The last chosen index is passed so that the config can compare it with the current
        // energy; PVP keeps its starting configuration.
        if (SPGame.Mode != SPGame.SpMode.PVP && spConfig.IsAIConfigChanged(zennemexMgr.MainSnake.Energy, lastAIInfoIdx))
        {
            FreshHardLevel();
        }
        
        generateTimer += deltaTime;
        if (generateTimer >= generateInterval)
        {
            // Subtracting keeps the remainder, e.g. an interval of 2 with the timer at 2.3 carries
            // 0.3 over. At most one snake spawns per Step, and a tick at the cap still uses up the
            // interval.
            generateTimer -= generateInterval;
            if (currAICount < spConfig.MapConf.MaxRobotSnake)
            {
                SPSnake aiSnake = zennemexMgr.SnakeSpawner.SpawnAI(aiConf.InitSnakeEnertyMin,false);
                aiSnake.FreshSpeed(curHardLevelConf);
                currAICount++;
            }
        }
    }

    public void FreshHardLevel()
    {
        // Also updates lastAIInfoIdx through the out parameter, then pushes the new configuration
        // to the game data and existing snakes, and announces it.
        curHardLevelConf = spConfig.GetInfo(zennemexMgr.MainSnake.Energy,out lastAIInfoIdx);
        spData.Fresh(curHardLevelConf);

        zennemexMgr.FreshSpeed(curHardLevelConf);
        evtMgr.Dispatch(EventId.LevelAIChange, curHardLevelConf);
    }
    #endregion
    #region Callback

    private void OnSnakeDie(Zalvolio.Event evt)
    {
        ISPSnake die = evt.args[0] as ISPSnake;
        // Only the main snake's death leaves the count unchanged; every other death makes room for
        // a spawn.
        if (die.ID != zennemexMgr.MainSnake.ID)
        {
            currAICount--;
        }
    }
    #endregion
}
