/*
 * Holds the state of one battle as a lazily created singleton: rank and team lists, ping and
 * frame-delay smoothing, frame-rate and frame-lag timing, skill tuning values and HUD wiring.
 * Server rank notifications enter through UpdateBattleRankInfoNew, which caches the local player
 * and picks a mode-specific updater by GameMode. Each updater refills preallocated RankInfo slots
 * in place and then pushes the result to the HUD, if one is set. GameStart resets the per-battle
 * counters and StopGame ends the battle. HudUpdate runs once per rendered frame and
 * ComputeMaxFrameLag once per server frame; both share mFrameLagTimer.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zalvolio;

public class GameData
{
    /// <summary>
    /// Team ids run from 1 to maxTeamCount and each team gets maxTeamMemberCount slots; both are
    /// read only when the team pools are first built, so changing them later does not resize
    /// existing pools.
    /// </summary>
    public static int maxTeamCount = 5;
    public static int maxTeamMemberCount = 5;
    /// <summary>
    /// Number of RankInfo slots preallocated for the normal-mode rank list; server entries past
    /// this index are dropped.
    /// </summary>
    private static int mMaxRankCount = 64;
    public Vector3 playerPos = new Vector3(0, 0, 0);
    public float countDown = 600.0f; ///游戏时长
    public bool GrowupInfoLog = true; // 打印成长属性数据

    #region 游戏模式判断

    public int GameMode { get; set; }

    /// <summary>
    /// Casts the raw GameMode integer to the protocol enum without checking that the value is a
    /// defined member.
    /// </summary>
    public Protocol.BattleMode CurGameMode
    {
        get
        {
            return (Protocol.BattleMode)GameMode;
        }
    }

    #endregion

    /// -------------观战相关----------------
    public WatchGameData mWatchGameData = new WatchGameData();  //观战数据
    public WatchGameData WatchGameInfo
    {
        get
        {
            return mWatchGameData;
        }
    }
    /// -------------观战相关中止-------------



    // 收到帧数据过程中，使用mna插件加速
    public bool useMna = true;
    // 每次收到帧数据中操作的最大个数，超过时使用mna方式
    public int MaxRecvCntPerNetFrame = 45;
    // 采样时使用心跳数据的个数
    public int useHeartBeatCnt = 2;
    // 采样的操作延时相关数据的最大个数
    public int opDelaySmapleCnt = 200;
    // 采样的ping值计算平均值时候采样的数量
    public int opDelaySmapleCntForPing = 20;

    // 碰撞闭检的角度差
    public int moveCorrectDegree = 30;

    // 操作延时计算的平均值中使用预判干预的最大帧差
    public int opDelayPredictMaxFrame = 6;

    // 记录当前帧数和上一个记录的帧数差
    public float MaxFrameLag { get; set; }
    /// <summary>
    /// FrameLag is how many milliseconds the last server-frame interval exceeded the nominal 35.7
    /// ms, and it goes negative when a frame arrives early. MaxFrameLag is the peak since
    /// GameStart.
    /// </summary>
    public float FrameLag { get; set; }
    public int BattleFrameCount { get; set; }
    public float LastBattleFrameCount { get; set; }
    /// <summary>
    /// Milliseconds since the last server frame was timestamped by ComputeMaxFrameLag, refreshed
    /// every HUD frame.
    /// </summary>
    public long FrameWaitTime { get; set; }

    //刷新帧率相关
    private float mBattleFpsTimer = 0.0f;
    /// <summary>
    /// Wall-clock millisecond timestamp of the last server frame, derived from DateTime ticks.
    /// </summary>
    private long mFrameLagTimer = 0;
    /// <summary>
    /// Zero means no server frame has been seen since GameStart, so the next ComputeMaxFrameLag
    /// only records a timestamp; a first frame id of 0 leaves it at zero and repeats that path.
    /// </summary>
    private uint mStartFrame = 0;
    /// <summary>
    /// Rendered frames counted in the current fps window of at least one second.
    /// </summary>
    private long mFrameCount = 0;
    public float LastFps { get; set; }

    //最大最小移动范围的设置
    public int MaxPointDistance { get; set; }
    public float MinMoveRate { get; set; }


    //TimeCountdown
    public int StartLeftTime;

    #region 车队模式跟随

    public int teamProcessState;
    /// <summary>
    /// Keyed by team id; each list keeps its fixed slot count, and unused slots carry uin 0 and
    /// energy -1 after a reset.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<RankInfo>> TeamDict
    {
        get { return mTeamDict; }
    }
    /// <summary>
    /// Index i holds the score of team i + 1, which matches the id stored in HighScoreTeamId.
    /// </summary>
    public int[] TeamScores
    {
        private set;
        get;
    }
    /// <summary>
    /// Set only when a team scores strictly above zero and above every earlier team, so ties keep
    /// the lower id and an all-zero update keeps the previous value.
    /// </summary>
    public int HighScoreTeamId = 0;
    private int mCurWinningTeam;
    public int WinningSoonScore = 0;
    public Vector2 teamMatePos = Vector2.zero;     // 最近队友的位置，看不到的时候，跟着走    
    public bool teamMateAlive = false;
    public int BattleEndScore { get; private set; }

    #endregion

    public bool IsForbidQuit = false;//游戏中是否禁止退出

    // 蛇尾越来越细的模式（暂定）
    public int SnakeBodyNodeMode = 1;   //1: 旧方案， 3：新方案
    public int DelayPredictMode = 1;   //1: 旧方案， 3：新方案

    // 网络延时过大时, 被击杀保护时间
    public long maxDelayTime = 500;       



    #region	rank info


    private ulong mMainPlayerUin;
    private string mMainPlayerName;
    private float mPlayerEnergy;

    int mMapSize = 20000;

    List<RankInfo> mNewRankList=new List<RankInfo>();
    int mPlayerRank = 1;
    public int networkStatus;
    public int iEverySnakeLength = 1;

    int mPlayerTeamId = -1;
    public bool HasChatMsg;

    /// <summary>
    /// The setter dispatches BattleMapSizeChange on every assignment, even when the value is
    /// unchanged.
    /// </summary>
    public int MapSize
    {
        get { return mMapSize; }
        set { 
            mMapSize = value;

            Manager.Get<EventManager>().Dispatch(BattleEvents.BattleMapSizeChange, mMapSize);
        }
    }

    /// <summary>
    /// Returns the cached rank, which the server overwrites in UpdateBattleRankInfoNew and
    /// GetPlayerRank may recompute locally.
    /// </summary>
    public int PlayerRank
    {
        get
        {
            return mPlayerRank;
        } 
    }

    public float PlayerEnergy
    {
        get {  return mPlayerEnergy; }
        set { mPlayerEnergy = value; }
    }

    public int PlayerTeamId
    {
        set {   mPlayerTeamId = value; }
        get {  return mPlayerTeamId; }
    }
    public ulong MainPlayerUin
    {
        get {  return mMainPlayerUin; }
    }
    public string MainPlayerName
    {
        get { return mMainPlayerName; }
    }

    /// <summary>
    /// Holds 12 * 60 until the first normal or zombie update replaces it with the server's end time
    /// minus its current time.
    /// </summary>
    private float mServerLeftTime =12 * 60;
    public float ServerLeftTime
    {
        get { return mServerLeftTime; }
    }
    #endregion

    #region 通用属性

    // 服务器的移动速度
    public float PositiveOpSendInterval = 0.025f;
    public float NegativeOpSendInterval = 0.1f;

    //是否使用真机的motion包
    public bool useRealMotion = false;
    //是否使用delatmove优化奔跑
    public bool useLocalPredict = false;

    public int MinLoadingTime; //最短loading 时间
    //技能相关
    public int pauseLeastEnergy;
    public int stealthLeastEnergy;

    public int pauseSkillActive = 0;
    public int stealthSkillActive = 0;
    public float stealthSkillTime = 0.0f;
    public float pauseSkillTime = 0.0f;
    public float pauseSkillAccAddDuration = 0.0f;
    public float skillInvisibleSpeedAddRatio = 0.0f;
    public float skillInvisibleAccSpeedAddRatio = 0.0f;
    public float skillPauseAccelerateAddRatio = 0.0f;

    private bool mGameStop = false;

    public bool GameStop 
    {
        get
        {
            return mGameStop;
        }
        set
        {
            mGameStop = value;
        }
    }

    #region 是否模式已游玩

    public Dictionary<int, bool> gIsBattleModePlayed = new Dictionary<int, bool>();

    /// <summary>
    /// Modes that were never recorded count as not played.
    /// </summary>
    public bool IsPlayedMode(int battleMode)
    {
        return gIsBattleModePlayed.ContainsKey(battleMode) && gIsBattleModePlayed[battleMode];
    }

    /// <summary>
    /// Dispatches event 20011 after every call, whether or not the stored flag changed.
    /// </summary>
    public void SetPlayedMode(int battleMode, bool isplayed)
    {
        gIsBattleModePlayed[battleMode] = isplayed;
        Manager.Get<EventManager>().Dispatch(20011);
    }
    #endregion

    #endregion

    ZennemexMgr _zennemexMgr;

    /// <summary>
    /// Looks up the manager on each access until a non-null one is found, then keeps it.
    /// </summary>
    private ZennemexMgr zennemexMgr
    {
        get
        {
            if (_zennemexMgr == null)
            {
                _zennemexMgr = Manager.Get<ZennemexMgr>();
            }
            return _zennemexMgr;
        }
    }
    #region 播报中用到的信息

    private static GameData instance = null;
    /// <summary>
    /// The constructor is private, so this getter is the only way to obtain an instance; it creates
    /// one on first access.
    /// </summary>
    public static GameData Instance
    {
        get
        {
            if (instance == null)
                instance = new GameData();
            return instance;
        }

    }

    public List<RankInfo> NewRankList
    {
        get
        {
            return mNewRankList;
        }
    }
    #endregion

    #region 基IPhot界面相关数据
    private hud mGameHud;
    /// <summary>
    /// mGameHud
    /// </summary>
    public hud GameHud
    {
        get { return mGameHud; }
        set { mGameHud = value; }
    }

    /// <summary>
    /// 仇人
    /// </summary>
    public RankInfo RevengeTargetInfo;
    #endregion

    #region 延时管理

    /// <summary>
    /// Reading gives the mean of the last useHeartBeatCnt samples. Writing adds a sample to that
    /// window and forwards the raw value to PerfStatistics when it exists.
    /// </summary>
    public int PingTime { 
        get
        {
            return mHeartBeatPolicy.CurrentPing;
        }
        set 
        {
            mHeartBeatPolicy.Set(value);
            
            if (PerfStatistics.Instance != null)
            {
                PerfStatistics.Instance.SetRealPing(value);
            }
        }
    }
    /// <summary>
    /// Mean of every heartbeat sample ever set, with integer division; GameStart does not reset it.
    /// </summary>
    public int AvgPingTime
    {
        get
        {
            return mHeartBeatPolicy.AllPingAvg;
        }
    }

    public int LocalFrameDelay { get; set; }
    /// <summary>
    /// Write-only; each value becomes a sample in the frame-delay window read by GetAvgFrameDelay
    /// and GetDisplayPing.
    /// </summary>
    public int FrameDelay
    {
        set { mFrameDelayPolicy.Set(value); }
    }

    /// <summary>
    /// Uses its own HeartBeatPolicy, so operation-delay samples never mix with heartbeat pings,
    /// though both use the same window size.
    /// </summary>
    public int OpDelayPing
    {
        get
        {
            return mOpDelayPolicy.CurrentPing;
        }
        set
        {
            mOpDelayPolicy.Set(value);
        }
    }

    /// <summary>
    /// Sliding window of frame-delay samples. The size check runs before the enqueue, so the window
    /// grows to 31 and then stays there.
    /// </summary>
    protected class FrameDelayPolicy
    {
        private float totalDelay = 0;
        private int avgDelay = 0;

        private Queue<int> delays = new Queue<int>();

        /// <summary>
        /// Counts the current frame delay from DataManager as one extra sample and truncates:
        /// samples 2 and 4 with a current delay of 3 give 9 / 3 = 3. With an empty window it
        /// returns the current delay alone.
        /// </summary>
        public int AvgDelay { get { return (int)((totalDelay + DataManager.Instance.GetCurrentFrameDelay()) / (delays.Count + 1)); } }

        public void Set(int frameDelay)
        {
            if (delays.Count > 30)
            {
                totalDelay -= delays.Dequeue();
            }

            delays.Enqueue(frameDelay);
            totalDelay += frameDelay;
            avgDelay = (int)(totalDelay / delays.Count);
        }

        public void Reset()
        {
            delays.Clear();
            totalDelay = 0;
            avgDelay = 0;
        }
    }

    /// <summary>
    /// Sliding mean over the last useHeartBeatCnt pings, read from the singleton on each Set. With
    /// a window of 2, pings 40 and 60 give 50, and a further 80 drops the 40 to give 70. At most
    /// one old sample is dropped per call, so lowering the window shrinks it gradually.
    /// </summary>
    protected class HeartBeatPolicy
    {
        private int totalPing = 0;
        private int allPing = 0;
        private int allPingCount = 0;
        public int CurrentPing = 33;

        private Queue<int> pings = new Queue<int>();

        public int AllPingAvg
        {
            get
            {
                // No samples yet yields 0 instead of dividing by zero.
                if (allPingCount <= 0)
                {
                    return 0;
                }

                return allPing/allPingCount;
            }
        }

        public void Set(int ping)
        {
            if (pings.Count >= GameData.Instance.useHeartBeatCnt)
            {
                totalPing -= pings.Dequeue();
            }

            pings.Enqueue(ping);
            totalPing += ping;
            CurrentPing = totalPing / pings.Count;

            allPing += ping;
            allPingCount++;
        }
    }

    private FrameDelayPolicy mFrameDelayPolicy = new FrameDelayPolicy();
    private HeartBeatPolicy mHeartBeatPolicy = new HeartBeatPolicy();
    private HeartBeatPolicy mOpDelayPolicy = new HeartBeatPolicy();

    public int GetAvgFrameDelay()
    {
        return mFrameDelayPolicy.AvgDelay;
    }

    /// <summary>
    /// Adds the averaged frame delay to the ping unless watching a game or PingMode is 1, floors
    /// the result at 33, and compresses anything over 100 to 70 percent: ping 80 plus delay 60
    /// gives 140, shown as 40 * 7 / 10 + 100 = 128.
    /// </summary>
    public int GetDisplayPing()
    {
        int ping =  mHeartBeatPolicy.CurrentPing;

        int retPing = ping;
        
        if (mWatchGameData.InWatchGameStatus || PingMode == 1)
        {
           retPing = Mathf.Max(ping, 33);
        }
        else
        {
            retPing = Mathf.Max(ping + mFrameDelayPolicy.AvgDelay, 33);
        }
        retPing = retPing <= 100 ? retPing: (retPing - 100) * 7 / 10 + 100;
        return retPing;
    }

    /// <summary>
    /// A value of 1 makes GetDisplayPing leave frame delay out.
    /// </summary>
    public int PingMode;
    #endregion

    #region 计算排名和根据服务器心跳数据进行更新
    /// <summary>
    /// Recomputes the rank as the 1-based position of the main player in mNewRankList. If there is
    /// no main player or no entry matches, the last cached rank is returned unchanged.
    /// </summary>
    public int GetPlayerRank()
    {
        
        if ((zennemexMgr != null) && (zennemexMgr.GetMainPlayer() != null))
        {
            for (int i = 0; i < mNewRankList.Count; i++)
            {
                if (mNewRankList[i].uin == zennemexMgr.GetMainPlayer().id)
                {
                    mPlayerRank = i + 1;
                    break;
                }
            }
        }

        return mPlayerRank;
        
    }

    //获得玩家的信息
    public RankInfo GetRankInfo(ulong uin)
    {
        RankInfo info = null;
        for (int i = 0; i < mNewRankList.Count; i++)
        {
            if (mNewRankList[i].uin == uin)
            {
                info = mNewRankList[i];
                break;
            }
        }

        return info;
    }

    /// <summary>
    /// Returns the 1-based list position, or 0 when the uin is not in the list.
    /// </summary>
    public int GetRank(ulong uin)
    {
        for (int i = 0; i < mNewRankList.Count; i++)
        {
            if (mNewRankList[i].uin == uin)
            {
                return i + 1;
            }          
        }
        return 0;
    }
    //实时计算自己的排名
    public bool LocalUpateRank()
    {
        bool isUpdateRank = false;

        if ((zennemexMgr != null) && (zennemexMgr.GetMainPlayer() != null))
        { 
            bool isFound = false;
            for (int i = 0; i < mNewRankList.Count; i++)
            {
                if (mNewRankList[i].uin == zennemexMgr.GetMainPlayer().id)
                {
                    mNewRankList[i].energy = mPlayerEnergy;
                    isFound = true;
                    break;
                }
            }

            if (isFound)
            {
                isUpdateRank = true;
                // 对energy进行排序
                mNewRankList.Sort(delegate(RankInfo pair1, RankInfo pair2)
                                { return pair2.energy.CompareTo(pair1.energy); });
            }
        }

        return isUpdateRank;
    }

    /// <summary>
    /// Resets slots in place instead of removing them, so the list keeps its preallocated size;
    /// nicknames are not cleared by Reset.
    /// </summary>
    private void ClearRankList()
    {

        for (int i = 0; i < mNewRankList.Count; i++)
        {
            mNewRankList[i].Reset();
        }
     }

    /// <summary>
    /// Builds the pool only when the list is empty, so repeated calls never add more than
    /// mMaxRankCount slots.
    /// </summary>
    private void InitRankList()
    {
        if (mNewRankList.Count == 0)
        {
            for (int i = 0; i < mMaxRankCount; i++)
            {
                RankInfo info = new RankInfo();
                info.Reset();
                mNewRankList.Add(info);
            }
        }
    }

    /// <summary>
    /// Runs only on an empty dictionary and adds team ids 1 through maxTeamCount with full slot
    /// lists and zero member counts.
    /// </summary>
    private void InitTeamDictList()
    {
        if (mTeamDict.Count == 0)
        {
            for (int j = 1; j <= maxTeamCount; j++)
            {
                List<RankInfo> pairList = new List<RankInfo>();
                for (int i = 0; i < maxTeamMemberCount; i++)
                {
                    RankInfo info = new RankInfo();
                    info.Reset();
                    pairList.Add(info);
                }
                mTeamDict.Add(j, pairList);
                mTeamCountDict.Add(j, 0);
            }
        }
    }

    /// <summary>
    /// Resets every slot and member count for ids 1 through maxTeamCount, skipping ids that are not
    /// present.
    /// </summary>
    private void ClearTeamDict()
    {
        for (int j = 1; j <= maxTeamCount; j++)
        {
            if (mTeamDict.ContainsKey(j))
            {
                List<RankInfo> tempList = mTeamDict[j];
                for (int i = 0; i < tempList.Count; i++)
                {
                    tempList[i].Reset();
                }
               
            }

            if (mTeamCountDict.ContainsKey(j))
            {
                mTeamCountDict[j] = 0;
            }
        }
    }

    /// <summary>
    /// Returns 0 for any team id that is not known.
    /// </summary>
    public int GetTeamMemberCount(int teamId)
    {
        int count = 0;
        if (mTeamCountDict.ContainsKey(teamId))
        {
            count = mTeamCountDict[teamId];
        }

        return count;
    }

    /// <summary>
    /// Sorts each team's slots by energy, highest first, so filled members come before reset slots
    /// and slot 0 holds the strongest member, which IsTeamLead relies on.
    /// </summary>
    private void SortTeam()
    {
        for(int i=0; i<mTeamDict.Keys.Count; ++i)
        {
            int key = mTeamDict.Keys.ElementAt(i);
            List<RankInfo> tempList = mTeamDict[key];
            tempList.Sort(delegate(RankInfo pair1, RankInfo pair2)
                            { return pair2.energy.CompareTo(pair1.energy); });
        }
    }

    /// <summary>
    /// Clears the team pools, building them on first use, then copies each server entry into the
    /// next free slot of its team. Entries with an unknown team id, or beyond maxTeamMemberCount
    /// for a team, are dropped. After sorting, it rebuilds TeamScores and HighScoreTeamId from the
    /// team rank block and pushes the team data and the player's energy and kill count to the HUD.
    /// </summary>
    private void UpdateTeamMode(Protocol.SnakeBattleRankInfoNtf battleRankNtf)
    {
        ClearTeamDict();
        if (mTeamDict.Count == 0)
        {
            InitTeamDictList();
        }
        for (int i = 0; i < battleRankNtf.iCountRank; i++)
        {
            ulong id = battleRankNtf.astSnakeBattleRankInfo[i].ullUin;
            Protocol.SnakeBattleRankInfo zennemexRank = battleRankNtf.astSnakeBattleRankInfo[i];

            if (mTeamDict.ContainsKey(zennemexRank.iTeamId))
            {
                List<RankInfo> tempList = mTeamDict[zennemexRank.iTeamId];
                int teamMemberCount = mTeamCountDict[zennemexRank.iTeamId];

                if (teamMemberCount < maxTeamMemberCount)
                {
                    RankInfo info = tempList[teamMemberCount];
                    info.uin = id;
                    info.energy = zennemexRank.fEnergy;
                    info.szNickname = zennemexRank.szNickname;
                    info.teamId = zennemexRank.iTeamId;
                    info.pos = new Vector2(zennemexRank.wPositionX, zennemexRank.wPositionY);

                    mTeamCountDict[zennemexRank.iTeamId] = teamMemberCount + 1;
                }
            }
        }

        SortTeam();

        if (mGameHud)
        {
            mGameHud.DisableUnusedImg(battleRankNtf);
            mGameHud.UpdateTeamModeRadar();
        }

        #region 车队得分排名
        int highScore = 0;
        // The team count comes from the notification, so TeamScores is reallocated with that
        // length on every update.
        int teamCount = battleRankNtf.stBattleTargetNotify.stTeamRank.iCount;
        TeamScores = new int[teamCount];
        for (int i = 0; i < teamCount; ++i)
        {
            TeamScores[i] = battleRankNtf.stBattleTargetNotify.stTeamRank.astTeamRankElem[i].iTeamLength;
            if (TeamScores[i] > highScore)
            {
                HighScoreTeamId = i + 1;
                highScore = TeamScores[i];
            }
        }


        if (mGameHud)
        {
            mGameHud.DisableUnusedImg(battleRankNtf);
            mGameHud.UpdateTeamModeRadar();

        }

        #endregion
        // Target team length reported by the server for this battle.
        BattleEndScore = battleRankNtf.stBattleTargetNotify.iTeamLength;

        if (mGameHud)
        {
            mGameHud.UpdateTeamScore(battleRankNtf.stSelfInfo.fEnergy, battleRankNtf.stSelfInfo.wKillCnt);
        }
    }

    /// <summary>
    /// Fills the team pools the same way as UpdateTeamMode but reports the player's score through
    /// UpdateCoupleTeamScore.
    /// </summary>
    private void UpdateCoupleTeamMode(Protocol.SnakeBattleRankInfoNtf battleRankNtf)
    {
        ClearTeamDict();
        if (mTeamDict.Count == 0)
        {
            InitTeamDictList();
        }
        for (int i = 0; i < battleRankNtf.iCountRank; i++)
        {
            ulong id = battleRankNtf.astSnakeBattleRankInfo[i].ullUin;
            Protocol.SnakeBattleRankInfo zennemexRank = battleRankNtf.astSnakeBattleRankInfo[i];

            if (mTeamDict.ContainsKey(zennemexRank.iTeamId))
            {
                List<RankInfo> tempList = mTeamDict[zennemexRank.iTeamId];
                int teamMemberCount = mTeamCountDict[zennemexRank.iTeamId];

                if (teamMemberCount < maxTeamMemberCount)
                {
                    RankInfo info = tempList[teamMemberCount];
                    info.uin = id;
                    info.energy = zennemexRank.fEnergy;
                    info.szNickname = zennemexRank.szNickname;
                    info.teamId = zennemexRank.iTeamId;
                    info.pos = new Vector2(zennemexRank.wPositionX, zennemexRank.wPositionY);

                    mTeamCountDict[zennemexRank.iTeamId] = teamMemberCount + 1;
                }
            }
        }

        SortTeam();

        #region 车队得分排名

        int highScore = 0;
        int teamCount = battleRankNtf.stBattleTargetNotify.stTeamRank.iCount;
        TeamScores = new int[teamCount];
        for (int i = 0; i < teamCount; ++i)
        {
            TeamScores[i] = battleRankNtf.stBattleTargetNotify.stTeamRank.astTeamRankElem[i].iTeamLength;
            if (TeamScores[i] > highScore)
            {
                HighScoreTeamId = i + 1;
                highScore = TeamScores[i];
            }
        }


        if (mGameHud)
        {
            mGameHud.DisableUnusedImg(battleRankNtf);
            mGameHud.UpdateTeamModeRadar();

        }

        #endregion
        BattleEndScore = battleRankNtf.stBattleTargetNotify.iTeamLength;

        if (mGameHud)
        {
            mGameHud.UpdateCoupleTeamScore(battleRankNtf.stSelfInfo.fEnergy, battleRankNtf.stSelfInfo.wKillCnt);
        }
    }

    /// <summary>
    /// Reuses one RevengeTargetInfo object while the server reports an enemy and drops it to null
    /// when none is sent. The rank list is refilled in server order, without re-sorting, for the
    /// first min(iCountRank, 64) entries. The HUD rank list is refreshed only when at least one
    /// entry arrived, and the remaining battle time is updated on every call.
    /// </summary>
    private void UpdateNormalMode(Protocol.SnakeBattleRankInfoNtf battleRankNtf)
    {
        if (battleRankNtf.stEnemyInfo == null)
        {
            RevengeTargetInfo = null;
        }
        else
        {
            if (RevengeTargetInfo == null)
            {
                RevengeTargetInfo = new RankInfo();
            }

            var einfo = battleRankNtf.stEnemyInfo;
            RevengeTargetInfo.uin = einfo.ullUin;
            RevengeTargetInfo.energy = einfo.fEnergy;
            RevengeTargetInfo.szNickname = einfo.szNickname;
            RevengeTargetInfo.pos = new Vector2(einfo.stPosition.fPosX, einfo.stPosition.fPosY);
            RevengeTargetInfo.teamId = einfo.iTeamId;
        }

        ClearRankList();
        if (mNewRankList.Count == 0)
        {
            InitRankList();
         }

        for (int i = 0; i < battleRankNtf.iCountRank; i++)
        {
            ulong id = battleRankNtf.astSnakeBattleRankInfo[i].ullUin;
            Protocol.SnakeBattleRankInfo zennemexRank = battleRankNtf.astSnakeBattleRankInfo[i];
            if (i < mMaxRankCount)
            {
                RankInfo info = mNewRankList[i];
                info.uin = id;
                // energy 在早期需要修正
                ZennemexUnit unit = zennemexMgr.GetMainPlayer();
                if (unit != null && unit.moveStatus != null && unit.id == id)
                {

                    info.energy = unit.moveStatus.fEnergy;
                }
                else
                {
                    info.energy = zennemexRank.fEnergy;
                }
                info.szNickname = zennemexRank.szNickname;
                // Team id is left at the reset value here; normal mode does not fill it.
                info.pos = new Vector2(zennemexRank.wPositionX, zennemexRank.wPositionY);
            }
        }

        if (battleRankNtf.iCountRank > 0 && mGameHud)
        {
            mGameHud.UpdateRankList();
            mGameHud.ResetLocalUpdate();
        }
        if (mGameHud)
        {
            mGameHud.DisableUnusedImg(battleRankNtf);
            mGameHud.UpdateRadar();
        }

        // 更新剩余时间
        mServerLeftTime = battleRankNtf.ullBattleEndTime - battleRankNtf.ullServerTime;
        if (mGameHud)
        {
            mGameHud.UpdateServerLeftTime(mServerLeftTime);
        }
    }

    /// <summary>
    /// Zombie mode keeps no rank list and only tracks the remaining battle time.
    /// </summary>
    private void UpdateZombieMode(Protocol.SnakeBattleRankInfoNtf battleRankNtf)
    {
        // 更新剩余时间
        mServerLeftTime = battleRankNtf.ullBattleEndTime - battleRankNtf.ullServerTime;
        if (mGameHud)
        {
            mGameHud.UpdateServerLeftTime(mServerLeftTime);
        }
    }

    int mZmPlayerTeam;

    /// <summary>
    /// Nothing happens without a HUD. The player image is recolored only when the reported team
    /// differs from mZmPlayerTeam, while the unused images and the radar are refreshed on every
    /// notification.
    /// </summary>
    public void UpdateZombieOverview(Protocol.CSZombieModeOverviewNtf zombieOverviewNtf)
    {
        if (mGameHud)
        {
            if (mZmPlayerTeam != zombieOverviewNtf.iMyTeam)
            {
                mGameHud.UpdatePlayerImgColorZombieMode(zombieOverviewNtf.iMyTeam);
            }
            mGameHud.DisableUnusedImgZombieMode(zombieOverviewNtf);
            mGameHud.UpdateRadarZombieMode(zombieOverviewNtf);
        }
    }

    private Dictionary<int, int> mTeamCountDict = new Dictionary<int, int>();
    public Dictionary<int, List<RankInfo>> mTeamDict = new Dictionary<int, List<RankInfo>>();

    /// <summary>
    /// A bDead of 0 means alive; Position holds x then y.
    /// </summary>
    public void UpdateBattleTeammatePos(Protocol.CSTeammatePositionNtf teammatePosNtf)
    {
        teamMateAlive = (teammatePosNtf.bDead == 0);
        teamMatePos = new Vector2(teammatePosNtf.Position[0], teammatePosNtf.Position[1]);
    }

    // 更新排名数据
    public void UpdateBattleRankInfoNew(Protocol.SnakeBattleRankInfoNtf battleRankNtf)
    {
        ulong id = battleRankNtf.stSelfInfo.ullUin;
       
        if (id != mMainPlayerUin)
        {
            mMainPlayerUin = id;
            mMainPlayerName = battleRankNtf.stSelfInfo.szNickname;
            if (GameMode == (int)Protocol.BattleMode.BM_Team || GameMode == (int)Protocol.BattleMode.BM_Team2P || GameMode == (int)Protocol.BattleMode.BM_Room555)// Team 或者 夫妻
            {
                if (mGameHud)
                {
                    mGameHud.UpdatePlayerImgColor(battleRankNtf.stSelfInfo.iTeamId);
                }
            }
        }
        // PvE refreshes the name on every notification, even when the uin has not changed.
        if (instance.CurGameMode == Protocol.BattleMode.BM_PVE)
        {
            mMainPlayerName = battleRankNtf.stSelfInfo.szNickname;
        }

        mPlayerRank = battleRankNtf.stSelfInfo.iRank;

        // energy 在早期需要修正
        ZennemexUnit unit = zennemexMgr.GetMainPlayer();
        if (unit != null && unit.moveStatus != null && unit.id == id)
        {
            mPlayerEnergy = unit.moveStatus.fEnergy;
        }
        else
        {
            mPlayerEnergy = battleRankNtf.stSelfInfo.fEnergy;
        }

        if (GameMode == (int)Protocol.BattleMode.BM_Team)
        {
            UpdateTeamMode(battleRankNtf);
        }
        else if (GameMode == (int)Protocol.BattleMode.BM_Team2P)
        {
            UpdateCoupleTeamMode(battleRankNtf);
        }
        else if (GameMode == (int)Protocol.BattleMode.BM_Room555)
        {
            UpdateTeamMode(battleRankNtf);
        }
        else if (GameMode == (int)Protocol.BattleMode.BM_Zombie)
        { 
            UpdateZombieMode(battleRankNtf);
        }
        else
        {
            UpdateNormalMode(battleRankNtf);
        }
    }
    #endregion

    /// <summary>
    /// Returns early if the battle already stopped, so it runs once per battle. It clears the
    /// frame-delay window but not the heartbeat windows, stops Mna speedup, takes control away from
    /// the player and allows quitting again.
    /// </summary>
    public void StopGame()
    {
        if (mGameStop)
        {
            return;
        }

        mGameStop = true;

        mFrameDelayPolicy.Reset();

        //关闭加速
        Manager.Get<MnaManager>().StopSpeedup();
        if (PlayerManager.Instance != null)
        {
            PlayerManager.Instance.CanControl = false;
        }

        IsForbidQuit = false;
    }

    // 新的一局开始
    public void GameStart()
    {
        mGameStop = false;
        mHeartBeatPolicy.CurrentPing = 33;
        mMainPlayerUin = 0;
        mMainPlayerName = null;
        mPlayerEnergy = 0;
        mPlayerRank = 0;

        BattleFrameCount = 0;
        LastBattleFrameCount = 0;
        mBattleFpsTimer = Time.timeSinceLevelLoad;
        LastFps = 0;
        mFrameCount = 0;
        MaxFrameLag = 0;
        FrameLag = 0;
        mStartFrame = 0;

        FrameWaitTime = 0;

        teamMatePos = Vector2.zero;
        teamMateAlive = false;
    }


    /// <summary>
    /// Timing statistics stop after StopGame and while watching a player who has died.
    /// </summary>
    private bool ShowFrameLag()
    {
        bool showFrameLag = false;
        bool determineWatch = false;

        // 旁观模式 且 旁观的玩家死亡 的情况下 这些ping值的统计都不进行统计
        if ( !(mWatchGameData.InWatchGameStatus && mWatchGameData.InWatchPlayerDead) )
        {
            determineWatch = true;
        }

        if (determineWatch && !GameStop)
        {
            showFrameLag = true;
        }

        return showFrameLag;
    }

    /// <summary>
    /// Call once per rendered frame. At least once a second it converts the frame counters to
    /// rates: 58 rendered frames over 1.02 s give LastFps of about 56.9. BattleFrameCount is
    /// incremented elsewhere and converted the same way.
    /// </summary>
    public void HudUpdate()
    {
        if (ShowFrameLag())
        {
            // 计算帧率
            mFrameCount = mFrameCount + 1;

            // Update fps every one second
            float timeAll = Time.timeSinceLevelLoad - mBattleFpsTimer;
            if (timeAll >= 1f)
            {
                mBattleFpsTimer = Time.timeSinceLevelLoad;

                LastBattleFrameCount = BattleFrameCount / timeAll;
                BattleFrameCount = 0;

                LastFps = mFrameCount / timeAll;
                mFrameCount = 0;
            }

            long currentTime = TickToMilliSec(System.DateTime.Now.Ticks);
            FrameWaitTime = currentTime - mFrameLagTimer;
        }
    }

    /// <summary>
    /// One .NET DateTime tick is 100 ns, so 10,000 ticks make one millisecond.
    /// </summary>
    public static long TickToMilliSec(long tick)
    {
        return tick / 10000;
    }

    /// <summary>
    /// The frame id only detects the first frame; later calls measure the wall-clock gap since the
    /// previous frame minus 35.714 ms. A gap of 50 ms gives a FrameLag of about 14.3 and raises
    /// MaxFrameLag if that is the new peak.
    /// </summary>
    public void ComputeMaxFrameLag(uint frameId)
    {
        long diff = 0;
        long curTime = 0;

        // 35.7ms = 1000ms / 28(服务器1秒帧数)
        float serverFrameLag =(float) 35.714286f;

        // 一帧很长的话， 需要把停留的共计时间也算出来， //下一帧等待时间 = 上一帧耗时 - 上一帧处理时间  

        if (mStartFrame == 0)
        {
            mStartFrame = frameId;
            mFrameLagTimer = TickToMilliSec(System.DateTime.Now.Ticks);
        }
        else
        {
            DateTime time = System.DateTime.Now;
          
            curTime = TickToMilliSec(time.Ticks);

            diff = TickToMilliSec(System.DateTime.Now.Ticks) - mFrameLagTimer;

            FrameLag = (diff - serverFrameLag);

            mFrameLagTimer = curTime;

            if (FrameLag > MaxFrameLag)
            {
                MaxFrameLag = FrameLag;
            }
        }
    }

    // 判断是否时车队的队长
    public bool IsTeamLead(int teamId, ulong uin)
    {
        bool isTeamLead = false;

        if (mTeamDict.ContainsKey(teamId))
        {
            List<RankInfo> rankInfo = mTeamDict[teamId];

            if (uin == rankInfo.ElementAt(0).uin)
            {
                isTeamLead = true;
            }
        }

        return isTeamLead;
    }

    /// <summary>
    /// Falls back to white when no HUD is attached.
    /// </summary>
    public Color GetColorByTeamId(int teamId)
    {
        if (mGameHud != null)
        {
            return mGameHud.GetColorByTeamId(teamId);
        }

        return Color.white;
    }

    private GameData()
    {
    }

    /// <summary>
    /// One row of a rank or team list. Reset marks a free slot with uin 0, energy -1 and team -1
    /// but leaves szNickname as it was.
    /// </summary>
    public class RankInfo
    {
        public ulong uin;
        public string szNickname = string.Empty;
        public string displayName = String.Empty;  //备用作为最终显示的名称
        public float energy;
        public Vector2 pos;
        public int teamId;

        public RankInfo()
        {

        }

        public void Reset()
        {
            uin = 0;
            energy = -1.0f;
            pos = Vector2.zero;
            teamId = -1;
            displayName = String.Empty;
        }
    }

    #region CrossNet相关
    public float maxDiffDistance = 40.0f;
    public float CameraFarClipPlane = 300000f;
    #endregion

    #region 推荐一起玩
    public int RecommondOpen;

    public string RecommondQQ = string.Empty;

    public string RecommondWX = string.Empty;
    #endregion

    public List<int> DebugSkillIds = new List<int>();
}
