/*
 * Gathers network, frame-rate and input-latency statistics for one battle and, when that battle is
 * replaced or saved, sends them to the game server as one text report. Fresh keeps a single static
 * instance per battle id and Save reports and drops it, so callers reach the current instance
 * through Instance, which can be null. Each IntStat sorts samples into buckets whose boundaries
 * come from the static IntervalConfig; SetIntervalConfig must run before Fresh, since Init copies
 * the marks once. Move-operation latency is timed by queuing the send time for each client frame
 * and matching the frame echoed back on receipt.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;

public class SnakeProfiler
{
    /// <summary>
    /// Maps a stat tag to its bucket boundaries, read from one configuration string.
    /// </summary>
    public class IntervalConfig
    {
        private Dictionary<string, List<int>> mAllMarks = new Dictionary<string, List<int>>();
        /// <summary>
        /// Expects entries like "Fps:(20,30,45)|Ping:(50,100)", which maps Fps to [20,30,45] and
        /// Ping to [50,100]; parentheses are stripped, so "Fps:20,30,45" works too.
        /// </summary>
        public void Parse(string content)
        {
            // Clearing first means null or empty content leaves no marks, so stats initialized
            // afterwards get only their two sentinel bounds.
            mAllMarks.Clear();

            try
            {
                if (string.IsNullOrEmpty(content))
                {
                    return;
                }

                string[] lines = content.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                if (lines == null || lines.Length == 0)
                {
                    return;
                }

                for (int i = 0; i < lines.Length; ++i)
                {
                    lines[i] = lines[i].Replace("(", string.Empty);
                    lines[i] = lines[i].Replace(")", string.Empty);
                    string[] sections = lines[i].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    // An entry without exactly one non-empty key and value around ':' is skipped;
                    // RemoveEmptyEntries already drops empty pieces.
                    if (sections == null || sections.Length != 2)
                    {
                        continue;
                    }

                    if (string.IsNullOrEmpty(sections[0]) || string.IsNullOrEmpty(sections[1]))
                    {
                        continue;
                    }

                    // On a duplicate key the first entry wins.
                    if (mAllMarks.ContainsKey(sections[0]))
                    {
                        continue;
                    }

                    List<int> marks = new List<int>();
                    mAllMarks[sections[0]] = marks;

                    string[] pts = sections[1].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (pts == null)
                    {
                        continue;
                    }

                    // Items that are not integers are dropped; marks keep the given order,
                    // unsorted, and a key with no valid items still gets an empty list.
                    for (int j = 0; j < pts.Length; ++j)
                    {
                        int n = 0;
                        if (Int32.TryParse(pts[j], out n))
                        {
                            marks.Add(n);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // An exception is logged and the entries parsed before it remain.
                Debug.LogError(e.Message);
            }
        }

        /// <summary>
        /// Returns null for an unknown key; SetMark treats null as no inner marks.
        /// </summary>
        public List<int> GetMarks(string key)
        {
            List<int> marks = null;
            if (mAllMarks.TryGetValue(key, out marks))
            {
                return marks;
            }

            return null;
        }
    }

    /// <summary>
    /// Buckets float samples by integer boundaries, keeping a count and sum per bucket plus the
    /// overall minimum and maximum.
    /// </summary>
    public class IntStat
    {
        public class Interval
        {
            public int Count = 0;
            public float Total = 0;
        }


        private List<int> mMarks = new List<int>();
        private List<Interval> mValues = new List<Interval>();
        private float mMinVal = float.MaxValue;
        private float mMaxVal = float.MinValue;

        private string mTag = string.Empty;
        public IntStat(string tag)
        {
            mTag = tag;
        }

        public float MaxValue { get { return mMaxVal; } }
        public float MinValue { get { return mMinVal; } }

        /// <summary>
        /// Wraps the marks in int.MinValue and int.MaxValue so the buckets cover every value: marks
        /// [20,30] give [min,20), [20,30) and [30,max), one Interval each, and rebuilding mValues
        /// clears earlier counts.
        /// </summary>
        public void SetMark(List<int> marks)
        {
            mMarks.Clear();
            mMarks.Add(int.MinValue);

            if (marks != null)
            {
                mMarks.AddRange(marks);
            }
            mMarks.Add(int.MaxValue);

            mValues.Clear();
            for (int i = 0; i < mMarks.Count - 1; ++i)
            {
                mValues.Add(new Interval());
            }
        }

        public void SetValue(float value)
        {
            // Bounds are half-open: with marks [20,30], a value of 25 adds 1 to the middle Count
            // and 25 to its Total, while 30 goes to the last bucket. Before SetMark runs mMarks is
            // empty and only min and max change. With marks not in ascending order, a reversed
            // range matches nothing.
            for (int i = 1; i < mMarks.Count; ++i)
            {
                if (value >= mMarks[i - 1] && value < mMarks[i])
                {
                    mValues[i - 1].Count++;
                    mValues[i - 1].Total += value;
                }
            }

            // With no samples these stay at float.MaxValue and float.MinValue and are serialized
            // as such.
            if (mMinVal > value) { mMinVal = value; }
            if (mMaxVal < value) { mMaxVal = value; }
        }

        /// <summary>
        /// Tag Fps with marks [20,30] gives for example "Fps:[x,20,3,42]@[20,30,5,124]@[30,X,0,0]",
        /// each bucket as lower bound, upper bound, count and rounded total, with x and X for the
        /// open ends.
        /// </summary>
        public string Serialize()
        {
            string ret = string.Empty;
            for (int i = 1; i < mMarks.Count; ++i)
            {
                ret += string.Format("[{0},{1},{2},{3}]",
                    mMarks[i - 1] != int.MinValue ? mMarks[i - 1].ToString() : "x",
                    mMarks[i] != int.MaxValue ? mMarks[i].ToString() : "X",
                    mValues[i - 1].Count,
                     Mathf.RoundToInt(mValues[i - 1].Total));
            }

            return string.Format("{0}:{1}", mTag, ret.Replace("][", "]@["));
        }

        public string Tag
        {
            get { return mTag; }
        }
    }

    /// <summary>
    /// Shared by every instance; Init copies marks from it once, so a later SetIntervalConfig
    /// affects only the next battle.
    /// </summary>
    private static IntervalConfig sIntervalConfig = new IntervalConfig();

    public static void SetIntervalConfig(string content)
    {
        sIntervalConfig.Parse(content);
    }

    private static SnakeProfiler sInstance = null;
    public static SnakeProfiler Instance
    {
        get { return sInstance; }
    }

    /// <summary>
    /// A new instance starts only when none exists or the id differs, so repeating the current id
    /// keeps collected data; the previous instance is reported first only if its id is non-zero.
    /// </summary>
    public static void Fresh(ulong battleId)
    {
        if (sInstance == null || sInstance.BattleId != battleId)
        {
            if (sInstance != null && sInstance.BattleId != 0)
            {
                Save();
            }

            SnakeProfiler profiler = new SnakeProfiler();
            profiler.BattleId = battleId;

            sInstance = profiler;
            sInstance.Init();
        }
    }

    /// <summary>
    /// Sends the report and clears Instance, so Instance returns null until the next Fresh.
    /// </summary>
    public static void Save()
    {
        if (sInstance != null)
        {
            sInstance.Report();
            sInstance = null;
        }
    }

    public ulong BattleId;

    private IntStat mFpsStat = new IntStat("Fps");
    private IntStat mViewPingStat = new IntStat("ViewPing");
    private IntStat mHeartbeatStat = new IntStat("Heartbeat");
    private IntStat mFrameDelayStat = new IntStat("FrameDelay");
    private IntStat mViewFrameDelayStat = new IntStat("ViewFrameDelay");
    private IntStat mFrameWaitStat = new IntStat("FrameWait");
    private IntStat mPauseFrameStat = new IntStat("PauseFrameCnt");
    private IntStat mSyncDistStat = new IntStat("SyncDist");
    private IntStat mOpDelayStat = new IntStat("OpDelay");
    private IntStat mOpNetDelayStat = new IntStat("OpNetDelay");
    private IntStat mNetFlowPerSecondStat = new IntStat("NetFlowPerSecond");

    private int mSendOpCnt = 0;
    private int mSendHeartBeatCnt = 0;
    private int mViewPauseCnt = 0;
    private int mDisconnectCnt = 0;
    private int mReconnectCnt = 0;
    private int mDeadCnt = 0;
    private int mRebornCnt = 0;
    private int mAppPauseCnt = 0;

    private int mBattleMode = 0;

    private int mStartFrameCnt = 0;

    /// <summary>
    /// Each setter adds one sample to its stat's buckets and min and max; the On methods below only
    /// increment counters.
    /// </summary>
    public void SetFps(int fps) { mFpsStat.SetValue(fps); }
    public void SetViewPing(int ping) { mViewPingStat.SetValue(ping); }
    public void SetHeartbeat(int rtt) { mHeartbeatStat.SetValue(rtt); }
    public void SetViewFrameDelay(int delay) { mViewFrameDelayStat.SetValue(delay); }
    public void SetFrameDelay(int frameId, int delay) { mFrameDelayStat.SetValue(delay); }
    public void SetFrameWait(int frameCnt) { mFrameWaitStat.SetValue(frameCnt); }
    public void SetPauseFrameCnt(int frameCnt) { mPauseFrameStat.SetValue(frameCnt); }
    public void SetSyncDist(float dist) { mSyncDistStat.SetValue(dist); }
    public void SetOpDelay(int delay) { mOpDelayStat.SetValue(delay); }
    public void SetOpNetDelay(int delay) { mOpNetDelayStat.SetValue(delay); }
    public void SetNetFlow(float flow) { mNetFlowPerSecondStat.SetValue(flow); }

    public void OnSendHeartbeat() { ++mSendHeartBeatCnt; }
    public void OnViewPause() { ++mViewPauseCnt; }
    public void OnReconnect() { ++mReconnectCnt; }
    public void OnDead() { ++mDeadCnt; }
    public void OnReborn() { ++mRebornCnt; }
    public void OnApplicationPause() { ++mAppPauseCnt; }

    /// <summary>
    /// Emptying both queues keeps replies that arrive after a disconnect from matching send times
    /// taken before it.
    /// </summary>
    public void OnNetDisconnect()
    {
        ++mDisconnectCnt;
        mAllOpTimeStamps.Clear();
        mAllNetOpTimeStamps.Clear();
    }

    private struct OpTimeStamp
    {
        public int frame;
        public float timestamp;
    }
    /// <summary>
    /// Send times are queued in send order, one per client frame; 200 is only the starting
    /// capacity, not a limit.
    /// </summary>
    private Queue<OpTimeStamp> mAllOpTimeStamps = new Queue<OpTimeStamp>(200);
    private Queue<OpTimeStamp> mAllNetOpTimeStamps = new Queue<OpTimeStamp>(200);
    private int mLastRecvOpFrameId = 0;
    private int mLastRecvNetOpFrameId = 0;

    public void OnSendMoveOp(Protocol.SnakeMoveReq move)
    {
        ++mSendOpCnt;
        mAllOpTimeStamps.Enqueue(new OpTimeStamp() { frame = (int)move.dwSendFrame, timestamp = Time.realtimeSinceStartup });
        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Send Move Ntf Target = {0}, RequestFrame = {1}, ClientFrame = {2}, LostAll = {3}", move.bTarget, move.dwFrameId, move.dwSendFrame, move.bAllLost);
        }
    }

    /// <summary>
    /// Skips frame 0, a repeat of the last frame, and a frame older than the oldest pending send.
    /// Otherwise entries are dequeued up to the matching frame, discarding older unmatched ones;
    /// with no match the queue ends up empty. Example: sent at 10.0 s and received at 10.5 s
    /// records 500 ms.
    /// </summary>
    public void OnRecvMoveOp(int frame)
    {
        if (frame == 0 || frame == mLastRecvOpFrameId)
        {
            return;
        }
        mLastRecvOpFrameId = frame;

        if (mAllOpTimeStamps.Count == 0)
        {
            return;
        }

        OpTimeStamp item = mAllOpTimeStamps.Peek();
        if (frame < item.frame)
        {
            return;
        }

        while (mAllOpTimeStamps.Count > 0)
        {
            item = mAllOpTimeStamps.Dequeue();
            if (item.frame != frame)
            {
                continue;
            }

            // Max with 0 keeps the delay from going negative.
            float delta = Mathf.Max(0, Time.realtimeSinceStartup - item.timestamp);
            SetOpDelay((int)(delta * 1000));
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv Move Ntf  ClientFrame = {0} Delta = {1}", frame, (int)(delta * 1000));
            }
            break;
        }
    }

    public void OnNetSendMoveOp(Protocol.SnakeMoveReq move)
    {
        mAllNetOpTimeStamps.Enqueue(new OpTimeStamp() { frame = (int)move.dwSendFrame, timestamp = Time.realtimeSinceStartup });
        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Real Send Move Ntf Target = {0}, RequestFrame = {1}, ClientFrame = {2}, LostAll = {3}", move.bTarget, move.dwFrameId, move.dwSendFrame, move.bAllLost);
        }
    }


    /// <summary>
    /// Same matching as OnRecvMoveOp, on the queue filled by OnNetSendMoveOp, but any frame not
    /// above the last one is rejected, not only a repeat.
    /// </summary>
    public void OnNetRecvMoveOp(int frame)
    {
        if (frame == 0 || frame <= mLastRecvNetOpFrameId)
        {
            return;
        }
        mLastRecvNetOpFrameId = frame;

        if (mAllNetOpTimeStamps.Count == 0)
        {
            return;
        }

        OpTimeStamp item = mAllNetOpTimeStamps.Peek();
        if (item.frame > frame)
        {
            return;
        }

        while (mAllNetOpTimeStamps.Count > 0)
        {
            item = mAllNetOpTimeStamps.Dequeue();
            if (item.frame != frame)
            {
                continue;
            }

            float delta = Mathf.Max(0, Time.realtimeSinceStartup - item.timestamp);
            SetOpNetDelay((int)(delta * 1000));
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Real Recv Move Ntf  ClientFrame = {0} Delta = {1}", frame, (int)(delta * 1000));
            }
            break;
        }
    }

    private void InitMarks(IntStat stat)
    {
        stat.SetMark(sIntervalConfig.GetMarks(stat.Tag));
    }

    public void Init()
    {
        InitMarks(mFpsStat);
        InitMarks(mViewPingStat);
        InitMarks(mHeartbeatStat);
        InitMarks(mFrameDelayStat);
        // ViewFrameDelay takes the marks configured under the FrameDelay tag, not its own.
        mViewFrameDelayStat.SetMark(sIntervalConfig.GetMarks(mFrameDelayStat.Tag));
        InitMarks(mFrameWaitStat);
        InitMarks(mPauseFrameStat);
        InitMarks(mSyncDistStat);
        InitMarks(mOpDelayStat);
        InitMarks(mOpNetDelayStat);
        InitMarks(mNetFlowPerSecondStat);

        // Game mode and start frame count are captured here; Serialize prints the start count
        // against the frame count at report time.
        mBattleMode = GameData.Instance.GameMode;
        mStartFrameCnt = Time.frameCount;
    }

    /// <summary>
    /// Sections are joined by ";;", which Report turns into newlines for the log; the stats appear
    /// in the fixed order of the format arguments.
    /// </summary>
    public string Serialize()
    {
        StringBuilder sBuild = new StringBuilder();
        sBuild.Append(string.Format("BattleId: {0};;Device:{1};;Version: {2};;StartEnd: {3}-{4}", BattleId, SystemInfo.deviceModel, Version.DolphinSourceVersion, mStartFrameCnt, Time.frameCount));

        sBuild.Append(string.Format(";;Net: {0}", NetStateHelper.GetCurrentNetworkType()));
        sBuild.Append(string.Format(";;{0};;{1};;{2};;{3};;{4};;{5};;{6};;{7};;{8};;{9};;{10}",
            mFpsStat.Serialize(),
            mViewPingStat.Serialize(),
            mHeartbeatStat.Serialize(),
            mFrameDelayStat.Serialize(),
            mViewFrameDelayStat.Serialize(),
            mFrameWaitStat.Serialize(),
            mPauseFrameStat.Serialize(),
            mSyncDistStat.Serialize(),
            mOpDelayStat.Serialize(),
            mOpNetDelayStat.Serialize(),
            mNetFlowPerSecondStat.Serialize()));

        bool mnaStarted = false;
        Zalvolio.MnaManager mna = Zalvolio.Manager.Get<Zalvolio.MnaManager>();
        // Mna is reported as 1 only when the MnaManager exists and is started.
        if (mna != null && mna.IsStarted)
        {
            mnaStarted = true;
        }

        sBuild.Append(string.Format(";;SendOpCnt: {0};;SendHeartbeatCnt: {1};;ViewPauseCnt: {2};;ReconnectCnt: {3};;DeadCnt: {4};;RebornCnt: {5};;Mna: {6}",
            mSendOpCnt,
            mSendHeartBeatCnt,
            mViewPauseCnt,
            mReconnectCnt,
            mDeadCnt,
            mRebornCnt,
            mnaStarted ? 1 : 0));

        // netData is dereferenced without a check, so the Data manager must be registered before
        // Serialize runs.
        Zalvolio.Data netData = Zalvolio.Manager.Get<Zalvolio.Data>();
        sBuild.Append(string.Format(";;AppPause: {0};;ClientIp: {1};;Location: {2};;DnsIp: {3}",
            mAppPauseCnt,
            netData.clientIp,
            netData.Location,
            netData.firstDnsIp));

        sBuild.Append(string.Format(";;BattleMode: {0};;MaxFps: {1};;MinFps: {2}",
            mBattleMode,
            mFpsStat.MaxValue,
            mFpsStat.MinValue));

        return sBuild.ToString();
    }

    /// <summary>
    /// Wraps Serialize's text in a BattleQualityEndReport on a CSPkg and sends it as a notification
    /// only if the game network exists; the text is logged either way when file logging is on.
    /// </summary>
    public void Report()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg(223);
        PbProtocol.BattleQualityEndReport pb = new PbProtocol.BattleQualityEndReport();
        pkg.ProtocolBody.BattleQualityEndReport = pb;
        pb.BattleDesc = Serialize();

        TNetwork network = Zalvolio.Manager.Get<Zalvolio.TNetworkManager>().GetNetwork(ServerType.GameNetwork);
        if (network != null)
        {
            network.SendNtf(pkg);
        }

        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat(pb.BattleDesc.Replace(";;", "\n"));
        }
    }
}
