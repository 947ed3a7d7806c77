/*
 * Gathers one match's statistics for the main player and reports them to the game server. Event
 * handlers record acceleration spans, kills of AI snakes and respawns, while SpFoodMgr adds eaten
 * energy to the Total*EnergyEat fields directly. On battle end or the re-entry event, End
 * finalises the figures and Report builds and sends a GSPlayerLeavePve packet. In the pre-battle
 * stage Init registers no handlers, so no events are recorded there.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using Zalvolio;
using PbProtocol;
public class SpStaticstic
{
    public float InitEnergy;
    public ulong BattleStartTime;
    public ulong BattleFinishTime;
    public List<float> LstAccTime = new List<float>();
    public float TotalAccTime;
    public float TotalAccEnergyUsed;
    public int KillTimes;
    public List<float> LstAIKilled = new List<float>();
    public float AveAIKilledLength;
    public int SkinId;
    public float TotalMovableEnergyEat;
    public float TotalGrowupEnergyEat;
    public float TotalNormalEnergyEat;
    public float TotalDeadEnergyEat;
    public float TotalAccEnergyEat;
    /// <summary>
    /// Not cleared by Reset; Report zeroes both after sending.
    /// </summary>
    public int ReviveTimes;
    public int AdsReviveTimes;
    /// <summary>
    /// 这次战局创建的时间
    /// </summary>
    protected float gameStartTime;
    /// <summary>
    /// 战局结束的时间
    /// </summary>
    protected float gameEndTime;

    /// <summary>
    /// Start of the current acceleration span; set to -1 after each span so an end with no matching
    /// begin is ignored.
    /// </summary>
    protected float accBeginTime;
    protected float accEndTime;

    public SpStaticstic() { }

    public virtual void Init()
    {
        if (Manager.Get<StageManager>().GetCurrentStage().stageName == "PreBattleStage")
        {
            return;
        }
        EventManager evtmgr = Manager.Get<EventManager>();
        evtmgr.AddListen<EPEvent.SnakeDie>(OnSnakeDie, this);
        evtmgr.AddListen<EPEvent.MainSnakeDie>(OnMySnakeDie, this);
        evtmgr.AddListen<EPEvent.BattleEnd>(OnBattleEnd, this);
        evtmgr.AddListen<EPEvent.MainSnakeReborn>(OnMySnakeReborn, this);
        evtmgr.AddListen<EPEvent.PlayerAccBegin>(OnPlayerAccBegin, this);
        evtmgr.AddListen<EPEvent.PlayerAccEnd>(OnPlayerAccEnd, this);
        evtmgr.AddListen((uint)SPEvent.TheSpEvent.REENTRYGAME, OnQuitGame, this);
    }

    /// <summary>
    /// Also called on respawn, so gameStartTime, and with it CorrentFightSeconds, counts from the
    /// latest life.
    /// </summary>
    public void Start()
    {
        BattleStartTime = Util.GetTimeSeconds();
        gameStartTime = Time.realtimeSinceStartup;
    }

    public virtual void Step(float deltaTime)
    { }

    /// <summary>
    /// Takes kill count and skin from the main snake, or 0 without one, and averages the energies
    /// stored for killed AI snakes, giving 0 when there are none.
    /// </summary>
    private void End()
    {
        BattleFinishTime = Util.GetTimeSeconds();
        gameEndTime = Time.realtimeSinceStartup;

        KillTimes = SPGame.TheGame.SnakeMgr.MainSnake == null ? 0 : SPGame.TheGame.SnakeMgr.MainSnake.KillCount;
        SkinId = SPGame.TheGame.SnakeMgr.MainSnake == null ? 0 : SPGame.TheGame.SnakeMgr.MainSnake.SkinId;
        AveAIKilledLength = 0;
        for (int i = 0; i < LstAIKilled.Count; i++)
        {
            AveAIKilledLength += LstAIKilled[i];
        }
        AveAIKilledLength = LstAIKilled.Count <= 0 ? 0 : (AveAIKilledLength / LstAIKilled.Count);
    }

    /// <summary>
    /// Leaves InitEnergy, the revive counters and the timing fields untouched.
    /// </summary>
    public virtual void Reset()
    {
        BattleStartTime = 0;
        BattleFinishTime = 0;

        LstAccTime.Clear();
        TotalAccTime = 0;
        TotalAccEnergyUsed = 0;

        KillTimes = 0;
        LstAIKilled.Clear();
        AveAIKilledLength = 0f;
        SkinId = 0;

        TotalMovableEnergyEat = 0;
        TotalGrowupEnergyEat = 0;
        TotalNormalEnergyEat = 0;
        TotalDeadEnergyEat = 0;
        TotalAccEnergyEat = 0;
    }

    public virtual void Clear()
    {
        Reset();
    }

    public void Report()
    {
        CSPkg pkg = CSPkg.GetPkg((int)ClientCmdId.CLIENT_CMD_REPORT_PLAYER_LEAVE_PVE);

        GSPlayerLeavePve playerLeaveGame = new GSPlayerLeavePve();
        playerLeaveGame.StartTime = BattleStartTime;
        playerLeaveGame.EndTime = BattleFinishTime;
        // Float totals are sent as truncated integers.
        playerLeaveGame.GameTime = (int)CorrentFightSeconds();
        playerLeaveGame.AccTimes = LstAccTime.Count;
        playerLeaveGame.TotalAccTime = (int)TotalAccTime;
        playerLeaveGame.AccCostEnergy = (int)TotalAccEnergyUsed;
        playerLeaveGame.KillTimes = KillTimes;
        playerLeaveGame.AvgKillSnakeLength = (int)AveAIKilledLength;
        playerLeaveGame.AvgBeKilledSnakeLength = CorrectLength();
        playerLeaveGame.MoveEnergy = (int)TotalMovableEnergyEat;
        playerLeaveGame.GrowEnergy = (int)TotalGrowupEnergyEat;
        playerLeaveGame.NormaEnergy = (int)TotalNormalEnergyEat;
        playerLeaveGame.DeathEnergy = (int)TotalDeadEnergyEat;
        playerLeaveGame.EndLength = CorrectLength();
        playerLeaveGame.SkinId = SkinId;

        if (SPGame.TheGame.SnakeMgr != null && SPGame.TheGame.SnakeMgr.MainSnake !=null)
        {
            playerLeaveGame.Ranking = SPGame.TheGame.SnakeMgr.MainSnake.Rank;
        }
        else
        {
            // Ranking defaults to 1 when there is no main snake.
            playerLeaveGame.Ranking = 1;
        }

        // Reports revives not made through ads, then restarts both counters at zero.
        playerLeaveGame.RebornCount = ReviveTimes - AdsReviveTimes;
        ReviveTimes = 0;
        AdsReviveTimes = 0;
        // CRC32 of the default-encoded text of EndLength followed by KillTimes, such as "1203" for
        // length 120 and 3 kills.
        playerLeaveGame.DeathCount = CRC32.CRC.crc32(System.Text.Encoding.Default.GetBytes(playerLeaveGame.EndLength.ToString() + playerLeaveGame.KillTimes.ToString()));
        pkg.ProtocolBody.GSPlayerLeavePve = playerLeaveGame;

        Zalvolio.Manager.Get<Zalvolio.TNetworkManager>().GetNetHandler(ServerType.GameNetwork).SendNtf(pkg);
    }

    private void OnSnakeDie(Zalvolio.Event evt)
    {
        var self = evt.args[0] as ISPSnake;
        var killer = evt.args[1] as ISPSnake;
        if (self == null || killer == null)
        { 
            return;
        }
        // Records only AI snakes killed by a non-AI snake, storing their energy at death.
        if (!killer.isAI && self.isAI)
        {
            LstAIKilled.Add((self as SPSnake).Energy);
        }
    }

    private void OnMySnakeDie(Zalvolio.Event evt)
    {
    }

    private void OnBattleEnd(Zalvolio.Event evt)
    {
        End();
        Report();
    }

    private void OnMySnakeReborn(Zalvolio.Event evt)
    {
	    Start();
    }

    private void OnPlayerAccBegin(Zalvolio.Event evt)
    {
        accBeginTime = Time.realtimeSinceStartup;
    }

    private void OnPlayerAccEnd(Zalvolio.Event evt)
    {
        // Ignores an end with no recorded begin, including before the first begin, when the field
        // is still 0.
        if (accBeginTime <= 0)
        {
            return;
        }

        accEndTime = Time.realtimeSinceStartup;

        float accTm = accEndTime - accBeginTime;
        LstAccTime.Add(accTm);
        TotalAccTime += accTm;

        accBeginTime = -1;
    }

    private void OnQuitGame(Zalvolio.Event evt)
    {
        End();

        Report();
    }

    /// <summary>
    /// Reports the main snake's energy with caps, or 0 without a main snake. Above 1.5 times
    /// InitEnergy plus all eaten energy, the value becomes that sum: 100 + 900 = 1000, so 1600 is
    /// reported as 1000. Above 50000, a rate over 55 per second caps it at 55 per second: 60000
    /// after 1000 s becomes 55000. The result is floored.
    /// </summary>
    public int CorrectLength()
    {
        if (SPGame.TheGame.SnakeMgr.MainSnake == null)
        {
            return 0;
        }
        float endLength = SPGame.TheGame.SnakeMgr.MainSnake.Energy;

        float curEnergy = TotalMovableEnergyEat + TotalGrowupEnergyEat + TotalNormalEnergyEat + TotalDeadEnergyEat + TotalAccEnergyEat;
        float accEnergy = TotalAccEnergyUsed;
        float maxLength = InitEnergy + curEnergy;
        if ((float)endLength > (float)maxLength * 1.5f)
        {
            endLength = maxLength;
        }

        if (endLength > 50000)
        {
            float gameTime = CorrentFightSeconds();
            if (endLength / gameTime > 55)
            {
                endLength = gameTime * 55;
            }
        }

        return Mathf.FloorToInt(endLength);
    }

    /// <summary>
    /// Real time since the latest Start, unaffected by Time.timeScale.
    /// </summary>
    public float CorrentFightSeconds()
    {
        return Time.realtimeSinceStartup - gameStartTime;
    }
}
