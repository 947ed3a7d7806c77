using UnityEngine;
using System.Collections;
using Protocol;
using System.Collections.Generic;

public class PerfStatistics : MonoBehaviour
{
    /// <summary>
    /// Running min, max, total, count and mean for integer samples; all stay 0 until the first Set.
    /// </summary>
    public class MaxMinAvg
    {
        public int maxVal = 0;
        public int minVal = 0;
        public float avgVal = 0;
        public int totalVal = 0;
        public int sampleCnt = 0;

        public void Reset()
        {
            maxVal = 0;
            minVal = 0;
            avgVal = 0;
            sampleCnt = 0;
            totalVal = 0;
        }

        public void Set(int value)
        {
            // The first sample sets both extremes, because the zero defaults are not real samples
            // and would otherwise pin min at 0.
            if (sampleCnt == 0)
            {
                minVal = value;
                maxVal = value;
            }
            else
            {
                if (value > maxVal)
                {
                    maxVal = value;
                }
                if (value < minVal)
                {
                    minVal = value;
                }
            }
            totalVal += value;
            // Incremental mean, computed before sampleCnt is incremented so sampleCnt still counts
            // the earlier samples. Example: avg 10 over 2 samples plus value 16 gives (20 + 16) /
            // 3 = 12.
            avgVal = (avgVal * sampleCnt + value) / (sampleCnt + 1);
            sampleCnt++;
        }
    }

    /// <summary>
    /// Op round-trip delays in milliseconds. Per-interval extremes, totals and counts are cleared
    /// by Reset. totalSendOpCnt and totalRecvOpCnt are never cleared here. The two queues are
    /// sliding windows over the most recent delays.
    /// </summary>
    public class OpDelayStat
    {
        public int maxDelay = 0;
        public int minDelay = 0;
        public int totalDelay = 0;
        public int sendOpCnt = 0;
        public int recvOpCnt = 0;
        public int totalSendOpCnt = 0;
        public int totalRecvOpCnt = 0;

        public int maxNetDelay = 0;
        public int minNetDelay = 0;
        public int totalNetDelay = 0;
        public int recvNetCnt = 0;

        /// <summary>
        /// allOpDelay always equals the sum of opDelayQueue, and opDelayForPing the sum of
        /// opDelayForPingQueue, so averages need no iteration.
        /// </summary>
        public int allOpDelay = 0;
        public int opDelayForPing = 0;
        public Queue<int> opDelayQueue = new Queue<int>();
        public Queue<int> opDelayForPingQueue = new Queue<int>();
        
        public void SetByNet(int value)
        {
            // A stored value below 0.001 (that is, 0) counts as unset, so the next sample replaces
            // it. This also means a genuine 0 ms minimum is overwritten by the following sample.
            if (maxNetDelay < value || maxNetDelay < 0.001f)
            {
                maxNetDelay = value;
            }
            if (minNetDelay > value || minNetDelay < 0.001f)
            {
                minNetDelay = value;
            }
            totalNetDelay += value;
            ++recvNetCnt;
        }

        /// <summary>
        /// Records one measured op delay: it updates the interval extremes and total, pushes the
        /// value into both sliding windows, then recomputes GameData.Instance.OpDelayPing from the
        /// ping window.
        /// </summary>
        public void Set(int value)
        {
            if (maxDelay < value || maxDelay < 0.001f)
            {
                maxDelay = value;
            }
            if (minDelay > value || minDelay < 0.001f)
            {
                minDelay = value;
            }
            totalDelay += value;

            int opDelayForPingCount = GameData.Instance.opDelaySmapleCnt;
            // Only one item is dropped per call, so the window holds at most opDelaySmapleCnt
            // entries after filling. A queue already longer than a later, smaller limit keeps its
            // length.
            if (opDelayQueue.Count >= opDelayForPingCount)
            {
                int item = opDelayQueue.Dequeue();
                allOpDelay -= item;
            }

            opDelayQueue.Enqueue(value);
            allOpDelay += value;

            int pingCount = GameData.Instance.opDelaySmapleCntForPing;
            if (opDelayForPingQueue.Count >= pingCount)
            {
                int item = opDelayForPingQueue.Dequeue();
                opDelayForPing -= item;
            }
            opDelayForPing += value;

            opDelayForPingQueue.Enqueue(value);

            // svrDeltaTime is in seconds; this is half of it in milliseconds, e.g. 0.1 s gives 50.
            int svrDelayPing = (int)(DataManager.Instance.svrDeltaTime * 1000 / 2);
            if (opDelayForPingQueue.Count <= 0)
            {
                GameData.Instance.OpDelayPing = svrDelayPing;
            }
            else
            {
                // Window average minus half the server delta. Example: 300 ms over 3 entries gives
                // 100 - 50 = 50. A result of zero or less falls back to the half delta itself.
                int opDelayPing = opDelayForPing / opDelayForPingQueue.Count - svrDelayPing;
                if (opDelayPing <= 0)
                {
                    opDelayPing = svrDelayPing;
                }
                GameData.Instance.OpDelayPing = opDelayPing;
            }
        }

        /// <summary>
        /// With clearAll false (the periodic Reset), the op-delay window survives, so AvgOpDelay
        /// and UplinkPing stay stable across reports. The ping window and the lifetime totals are
        /// kept in both cases.
        /// </summary>
        public void Reset(bool clearAll)
        {
            maxDelay = 0;
            minDelay = 0;
            totalDelay = 0;
            sendOpCnt = 0;
            recvOpCnt = 0;

            maxNetDelay = 0;
            minNetDelay = 0;
            totalNetDelay = 0;
            recvNetCnt = 0;


            if (clearAll)
            {
                allOpDelay = 0;
                opDelayQueue.Clear();
            }
        }
    }

    /// <summary>
    /// Per-interval frame delay figures in milliseconds, plus view-delay, sync-distance and pause
    /// counters that PerfStatistics updates directly.
    /// </summary>
    protected class FrameDelayStat
    {
        public int MinDelay = 0;
        public int MaxDelay = 0;
        public int TotalDelay = 0;
        public int ViewDelayTimes = 0;
        public float MaxSyncDist = 0;
        public int DistSyncCount = 0;
        public int FrameCount = 0;
        public int DelayScore = 0;
        public int StartPauseCount = 0;

        private ulong totalSqrtDelay = 0;

        public MaxMinAvg PauseFrameStat = new MaxMinAvg();

        public void Set(int delay, int frame_delta)
        {
            if (FrameCount == 0)
            {
                MaxDelay = delay;
                MinDelay = delay;
            }

            if (delay > MaxDelay)
            {
                MaxDelay = delay;
            }
            if (delay < MinDelay)
            {
                MinDelay = delay;
            }
            TotalDelay += delay;
            // Sum of squared delays kept as ulong so large delays over many frames do not
            // overflow.
            totalSqrtDelay += (ulong)delay * (ulong)delay;

            // Ceiling of delay / frame_delta, e.g. delay 70 with frame_delta 33 gives 2 remainder
            // 4, so a score of 3. frame_delta must be nonzero, or the division throws.
            int score = delay / frame_delta;
            if (delay % frame_delta > 0)
            {
                ++score;
            }
            DelayScore += score;

            ++FrameCount;
        }

        public float GetVariance()
        {
            if (FrameCount == 0)
            {
                return 0;
            }
            // Square root of the sum of squares divided by the count; delays 30 and 40 give
            // sqrt(2500) / 2 = 25. Returns 0 when there are no frames.
            return (float)System.Math.Sqrt(totalSqrtDelay) / FrameCount;
        }

        public void Reset()
        {
            MinDelay = 0;
            MaxDelay = 0;
            TotalDelay = 0;
            ViewDelayTimes = 0;
            MaxSyncDist = 0;
            DistSyncCount = 0;
            DelayScore = 0;
            totalSqrtDelay = 0;
            FrameCount = 0;
            StartPauseCount = 0;
            PauseFrameStat.Reset();
        }
    }

    /// <summary>
    /// Min, max, total and count of frame wait delays, with the first sample setting both extremes.
    /// </summary>
    protected class FrameWaitStat
    {
        public int MaxWaitDelay = 0;
        public int MinWaitDelay = 0;
        public int TotalWaitDelay = 0;
        public int WaitCount = 0;

        public void Set(int delay)
        {
            if (WaitCount == 0)
            {
                MaxWaitDelay = delay;
                MinWaitDelay = delay;
            }
            if (MaxWaitDelay < delay)
            {
                MaxWaitDelay = delay;
            }
            if (MinWaitDelay > delay)
            {
                MinWaitDelay = delay;
            }

            TotalWaitDelay += delay;
            ++WaitCount;
        }

        public void Reset()
        {
            MaxWaitDelay = 0;
            MinWaitDelay = 0;
            TotalWaitDelay = 0;
            WaitCount = 0;
        }
    }

    /// <summary>
    /// Heartbeat counts and RTT for the interval; Reset leaves TotalSendCnt and TotalRecvCnt
    /// untouched.
    /// </summary>
    protected class HeartBeatStat
    {
        public int SendCnt = 0;
        public int RecvCnt = 0;
        public int TotalSendCnt = 0;
        public int TotalRecvCnt = 0;

        public MaxMinAvg RTT = new MaxMinAvg();

        public void Reset()
        {
            SendCnt = 0;
            RecvCnt = 0;
            RTT.Reset();
        }
    }

    /// <summary>
    /// Filled by SetRealPing and SetViewPing; mFps and mNetFlow are filled by the Update samplers.
    /// </summary>
    private MaxMinAvg mRealPing = new MaxMinAvg();
    private MaxMinAvg mViewPing = new MaxMinAvg();
    private MaxMinAvg mFps = new MaxMinAvg();
    private MaxMinAvg mNetFlow = new MaxMinAvg();

    private OpDelayStat mOpDelayStat = new OpDelayStat();
    private FrameDelayStat mFrameDelay = new FrameDelayStat();
    private MaxMinAvg mFrameNetSizeData = new MaxMinAvg();
    private FrameWaitStat mFrameWait = new FrameWaitStat();
    private HeartBeatStat mHeartBeat = new HeartBeatStat();

    public int reportDelayFrameCnt = 2;
    /// <summary>
    /// Pairs the frame number written into a sent move with the real time it was recorded.
    /// </summary>
    private struct OpTimeStamp
    {
        public int frame;
        public float timestamp;
    }
    /// <summary>
    /// Moves waiting for their echo, oldest first. 200 is only the initial capacity; stale entries
    /// leave when a later frame is matched or on disconnect.
    /// </summary>
    private Queue<OpTimeStamp> mAllOpTimeStamps = new Queue<OpTimeStamp>(200);
    private Queue<OpTimeStamp> mAllNetOpTimeStamps = new Queue<OpTimeStamp>(200);


    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null outside the component's lifetime.
    /// </summary>
    private static PerfStatistics instance;
    public static PerfStatistics Instance
    {
        get { return instance; }
    }


    /// <summary>
    /// Seconds accumulated towards the next report.
    /// </summary>
    private float accTime = 0;

    /// <summary>
    /// Counts Update calls while notifications are being received and doubles as the frame id
    /// stamped on moves. Neither BeginRecvNtf nor Reset sets it back to 0. mResumeFrame holds its
    /// value at the last resume from pause.
    /// </summary>
    private int mPassedFrameCnt = 0;
    private int mResumeFrame = 0;

    private bool mNtfRecving = false;

    private WBattleNetHandler mNet;
    private ZennemexMgr zennemexMgr;

    /// <summary>
    /// Integer mean of the op-delay window, or 0 while it is empty.
    /// </summary>
    public int AvgOpDelay 
    {
        get {
            if (mOpDelayStat.opDelayQueue.Count > 0)
            {
                return mOpDelayStat.allOpDelay / mOpDelayStat.opDelayQueue.Count;
            }
            return 0;
        }
    }

    public float UplinkPing 
    {
        get {
            // Default when the average op delay does not exceed half the server delta. For
            // example, a targetFrameRate of 30 gives about 16.7. With no target rate set, the
            // last frame's duration is used.
            float uplink = Application.targetFrameRate > 0 ? 500.0f / Application.targetFrameRate : 500 * Time.deltaTime;
            // Example: svrDeltaTime 0.1 gives 50. An average op delay of 150 then yields (150 -
            // 50) / 2 = 50.
            float halfSvrDeltaTime = DataManager.Instance.svrDeltaTime * 1000 / 2.0f;
            if (AvgOpDelay > halfSvrDeltaTime)
            {
                uplink = (AvgOpDelay - halfSvrDeltaTime) / 2;
            }
            return uplink;
        }
    }

    /// <summary>
    /// Static, so the interval applies to every instance.
    /// </summary>
    public static float reportFreq = 5.0f;

    public string model;

    public int dieCount;
    public int rebornCount;
    public int reconnectCount;

    public static bool disablePosSync = false;

    /// <summary>
    /// Reset runs after mNet is fetched so the net-flow baseline starts from the handler's current
    /// byte totals.
    /// </summary>
    private void Awake()
    {
        instance = this;
        mNet = Zalvolio.Manager.Get<WBattleNetHandler>();
        zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
        Reset();
    }

    private void OnDestroy()
    {
        instance = null;
    }


    /// <summary>
    /// Collects samples and triggers reports only while notifications are on, after a warm-up
    /// period.
    /// </summary>
    private void Update()
    {
        if (!mNtfRecving)
        {
            return;
        }

        ++mPassedFrameCnt;

        // Samples are skipped for the first 15 counted frames. At frame 15, Reset discards
        // anything gathered before. Because mPassedFrameCnt is never reset, this warm-up happens
        // only once per component lifetime.
        if (mPassedFrameCnt < 15)
        {
            return;
        }

        if (mPassedFrameCnt == 15)
        {
            Reset();
        }

        UpdateFps(Time.deltaTime);
        UpdateNetFlow(Time.deltaTime);

        accTime += Time.deltaTime;
        // Reports also wait until more than 2 frames have passed since the last resume. Report's
        // own Reset then sets accTime to 0, so the subtraction has no lasting effect.
        if (accTime > reportFreq && mPassedFrameCnt - mResumeFrame > 2)
        {
            accTime -= reportFreq;
            Report();
        }
    }

    public void SetRealPing(int ping)
    {
        mRealPing.Set(ping);
    }

    public void SetViewPing(int ping)
    {
        mViewPing.Set(ping);
    }

    public void AddViewDelayTimes()
    {
        mFrameDelay.ViewDelayTimes++;
    }

    public void AddPauseForDelayTimes()
    {
        mFrameDelay.StartPauseCount++;
    }

    public void SetPauseDelayCnt(int frameCnt)
    {
        mFrameDelay.PauseFrameStat.Set(frameCnt);
    }

    public void SetFrameDataSize(int size)
    {
        mFrameNetSizeData.Set(size);
    }

    public MaxMinAvg GetMaxFrameDataSize()
    {
        return mFrameNetSizeData;
    }

    /// <summary>
    /// Counts every correction but keeps only the largest distance of the interval.
    /// </summary>
    public void SetSyncDist(float dist)
    {
        mFrameDelay.DistSyncCount++;
        if (dist > mFrameDelay.MaxSyncDist)
        {
            mFrameDelay.MaxSyncDist = dist;
        }
    }

    /// <summary>
    /// frameId is accepted but not used; only the delay is recorded.
    /// </summary>
    public void SetFrameWait(uint frameId, int delay)
    {
        mFrameWait.Set(delay);
    }

    /// <summary>
    /// Acts only on the transition into receiving, so repeated calls do not clear pending stamps or
    /// statistics.
    /// </summary>
    public void BeginRecvNtf()
    {
        if (!mNtfRecving)
        {
            mNtfRecving = true;

            mAllOpTimeStamps.Clear();
            mAllNetOpTimeStamps.Clear();

            Reset();
        }
    }

    /// <summary>
    /// Stops Update sampling and clears interval statistics; pending stamps and the op-delay window
    /// are kept.
    /// </summary>
    public void EndRecvNtf()
    {
        mNtfRecving = false;
        Reset();
    }

    /// <summary>
    /// The frame written to dwSendFrame is the key that OnRecvMoveOp and OnNetSendMoveOp use. Send
    /// counters and stamps are recorded only while connected, so nothing queues up offline.
    /// </summary>
    public void OnSendMoveOp(Protocol.SnakeMoveReq move)
    {
        move.dwSendFrame = (uint)mPassedFrameCnt;

        if (mNet != null && mNet.IsNetConnected())
        {
            mOpDelayStat.sendOpCnt++;
            mOpDelayStat.totalSendOpCnt++;

            mAllOpTimeStamps.Enqueue(new OpTimeStamp { frame = mPassedFrameCnt, timestamp = Time.realtimeSinceStartup });
        }

        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Send Move Ntf Target = {0}, RequestFrame = {1}, ClientFrame = {2}, LostAll = {3}",
                move.bTarget, (int)move.dwFrameId, move.dwSendFrame, move.bAllLost);
        }
    }

    private int last_recv_frame_id = 0;
    public void OnRecvMoveOp(int frame)
    {
        // Frame 0 and an immediate repeat of the last frame are ignored, so duplicates are not
        // counted as received.
        if (frame == 0 || frame == last_recv_frame_id)
        {
            return;
        }
        last_recv_frame_id = frame;

        mOpDelayStat.recvOpCnt++;
        mOpDelayStat.totalRecvOpCnt++;

        if (mAllOpTimeStamps.Count == 0)
        {
            return;
        }

        OpTimeStamp ts = mAllOpTimeStamps.Peek();

        // An echo older than the oldest pending stamp was already matched or discarded, so the
        // queue is left untouched.
        if (frame < ts.frame)
        {
            return;
        }

        // Dequeues until the matching frame is found; older unmatched stamps are dropped as lost.
        // Example: pending 20, 21, 22 with frame 21 drops 20, measures 21 and leaves 22. With no
        // match, the queue is emptied.
        while (mAllOpTimeStamps.Count > 0)
        {
            ts = mAllOpTimeStamps.Dequeue();

            if (ts.frame != frame)
            {
                continue;
            }

            // Clamped at 0 and converted to whole milliseconds before recording.
            float delay = Mathf.Max(0, Time.realtimeSinceStartup - ts.timestamp);

            mOpDelayStat.Set((int)(delay * 1000));


            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv Move Ntf  ClientFrame = {0} Delta = {1}", frame, (int)(delay * 1000));
            }

            break;
        }
    }

    private int last_net_recv_frame_id = 0;
    /// <summary>
    /// Reads dwSendFrame as already stamped by OnSendMoveOp; it records a timestamp only and
    /// changes no send counter.
    /// </summary>
    public void OnNetSendMoveOp(Protocol.SnakeMoveReq move)
    {
        if (mNet != null && mNet.IsNetConnected())
        {
            mAllNetOpTimeStamps.Enqueue(new OpTimeStamp { frame = (int)move.dwSendFrame, timestamp = Time.realtimeSinceStartup });
        }

        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Real Send Move Ntf Target = {0}, RequestFrame = {1}, ClientFrame = {2}, LostAll = {3}",
                move.bTarget, (int)move.dwFrameId, move.dwSendFrame, move.bAllLost);
        }
    }
    public void OnNetRecvMoveOp(int frame)
    {
        // Unlike OnRecvMoveOp, any frame not newer than the last one is rejected, so late
        // out-of-order echoes are dropped too.
        if (frame == 0 || frame <= last_net_recv_frame_id)
        {
            return;
        }
        last_net_recv_frame_id = frame;

        if (mAllNetOpTimeStamps.Count == 0)
        {
            return;
        }

        OpTimeStamp ts = mAllNetOpTimeStamps.Peek();

        if (ts.frame > frame)
        {
            return;
        }

        while (mAllNetOpTimeStamps.Count > 0)
        {
            ts = mAllNetOpTimeStamps.Dequeue();

            if (ts.frame != frame)
            {
                continue;
            }

            if (frame < ts.frame)
            {
                break;
            }

            float delay = Mathf.Max(0, Time.realtimeSinceStartup - ts.timestamp);

            // SetByNet only updates net extremes, total and count; it does not touch the sliding
            // windows or OpDelayPing.
            mOpDelayStat.SetByNet((int)(delay * 1000));

            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Real Recv Move Ntf  ClientFrame = {0} Delta = {1}", frame, (int)(delay * 1000));
            }

            break;
        }
    }

    /// <summary>
    /// Negative delays are clamped to 0, and samples are taken only while connected.
    /// </summary>
    public void SetFrameDelay(int delay, int frame_delta)
    {
        if (mNet != null && mNet.IsNetConnected())
        {
            // Only On Normal Connected
            mFrameDelay.Set(Mathf.Max(0, delay), frame_delta);
        }
    }

    public void OnHeartBeatSend()
    {
        mHeartBeat.SendCnt++;
        mHeartBeat.TotalSendCnt++;
    }

    public void OnHeartBeatRecv(int rtt)
    {
        mHeartBeat.RecvCnt++;
        mHeartBeat.TotalRecvCnt++;

        mHeartBeat.RTT.Set(rtt);
    }

    /// <summary>
    /// Clears op, frame-delay and wait statistics, the op-delay window and all pending stamps.
    /// Ping, FPS, net flow and heartbeat data remain until the next Reset.
    /// </summary>
    public void OnNetDisconnect()
    {
        mOpDelayStat.Reset(true);
        mFrameDelay.Reset();
        mFrameWait.Reset();
        mAllOpTimeStamps.Clear();
        mAllNetOpTimeStamps.Clear();
    }

    /// <summary>
    /// Copies every statistic into a BattleQualityReport, sends it over the game network, logs it,
    /// then resets interval data.
    /// </summary>
    private void Report()
    {
        PbProtocol.CSPkg req = PbProtocol.CSPkg.GetPkg((int)PbProtocol.ECMDClient.ECMDBattleQualityReport);
        PbProtocol.BattleQualityReport body = new PbProtocol.BattleQualityReport();
        req.ProtocolBody.BattleQualityReport = body;

        body.BattleId = 0;
        body.Network = NetStateHelper.GetCurrentNetworkType().ToString();
        body.Device = SystemInfo.deviceModel;

        // A max of 0 means nothing was sampled this interval, so a current value is added: target
        // frame rate, GameData ping or display ping.
        if (mFps.maxVal == 0)
        {
            mFps.Set(Application.targetFrameRate);
        }
        if (mRealPing.maxVal == 0)
        {
            mRealPing.Set(GameData.Instance.PingTime);
        }
        if (mViewPing.maxVal == 0)
        {
            mViewPing.Set(GameData.Instance.GetDisplayPing());
        }

        body.RealPingLow = mRealPing.minVal;
        body.RealPingHigh = mRealPing.maxVal;
        body.RealPingAvg = (int)mRealPing.avgVal;

        body.ViewPingLow = mViewPing.minVal;
        body.ViewPingHigh = mViewPing.maxVal;
        body.ViewPingAvg = (int)mViewPing.avgVal;

        body.FPSLow = mFps.minVal;
        body.FPSHigh = mFps.maxVal;
        // FPS average is rounded to nearest, while ping and net-flow averages are truncated.
        body.FPSAvg = (int)(mFps.avgVal + 0.5f);

        body.NetFlowLow = mNetFlow.minVal;
        body.NetFlowHigh = mNetFlow.maxVal;
        body.NetFlowAvg = (int)mNetFlow.avgVal;

        body.MinFrameDelay = mFrameDelay.MinDelay;
        body.MaxFrameDelay = mFrameDelay.MaxDelay;
        body.TotalFrameDelay = mFrameDelay.TotalDelay;
        body.StatFrameCount = mFrameDelay.FrameCount;
        body.FrameDelayVariance = mFrameDelay.GetVariance();
        body.FrameDelayScore = mFrameDelay.DelayScore;

        body.ViewDelayTimes = mFrameDelay.ViewDelayTimes;
        // StopTimes carries the same ViewDelayTimes value.
        body.StopTimes = mFrameDelay.ViewDelayTimes;
        body.MaxSyncDist = mFrameDelay.MaxSyncDist;
        body.CorrectTimes = mFrameDelay.DistSyncCount;

        body.ReconnectTimes = reconnectCount;
        body.DeadTimes = dieCount;
        body.ReviveTimes = rebornCount;

        body.MaxOpDelay = mOpDelayStat.maxDelay;
        body.MinOpDelay = mOpDelayStat.minDelay;
        body.TotalOpDelay = mOpDelayStat.totalDelay;
        body.SendOpCnt = mOpDelayStat.sendOpCnt;
        body.RcvOpCnt = mOpDelayStat.recvOpCnt;
        body.TotalSendOpCnt = mOpDelayStat.totalSendOpCnt;
        body.TotalRecvOpCnt = mOpDelayStat.totalRecvOpCnt;

        body.MaxWaitDelay = mFrameWait.MaxWaitDelay;
        body.MinWaitDelay = mFrameWait.MinWaitDelay;
        body.TotalWaitDelay = mFrameWait.TotalWaitDelay;
        body.WaitDelayCount = mFrameWait.WaitCount;

        body.StartPauseCnt = mFrameDelay.StartPauseCount;
        body.FinishPauseCnt = mFrameDelay.PauseFrameStat.sampleCnt;
        body.MinPauseFrameCnt = mFrameDelay.PauseFrameStat.minVal;
        body.MaxPauseFrameCnt = mFrameDelay.PauseFrameStat.maxVal;
        body.TotalPauseFrameCnt = mFrameDelay.PauseFrameStat.totalVal;

        body.MaxOpNetDelay = mOpDelayStat.maxNetDelay;
        body.MinOpNetDelay = mOpDelayStat.minNetDelay;
        body.TotalOpNetDelay = mOpDelayStat.totalNetDelay;
        body.RecvOpNetCnt = mOpDelayStat.recvNetCnt;

        body.HeartBeatSendCnt = mHeartBeat.SendCnt;
        body.HeartBeatRecvCnt = mHeartBeat.RecvCnt;
        body.TotalHeartBeatSendCnt = mHeartBeat.TotalSendCnt;
        body.TotalHeartBeatRecvCnt = mHeartBeat.TotalRecvCnt;

        // ConnectStatus is 0 when connected, 1 while auto-connecting and 2 otherwise; NetMode is 1
        // with a double connection. Without mNet, both keep the body's defaults.
        if (mNet != null)
        {
            if (mNet.IsNetConnected())
            {
                body.ConnectStatus = 0;
            }
            else if (mNet.IsAutoConnecting)
            {
                body.ConnectStatus = 1;
            }
            else
            {
                body.ConnectStatus = 2;
            }

            body.NetMode = mNet.GetDoubleConn() ? 1 : 0;
        }

        // Without a game network the packet is not sent, but logging and Reset still run.
        TNetwork network = Zalvolio.Manager.Get<Zalvolio.TNetworkManager>().GetNetwork(ServerType.GameNetwork);
        if (network != null)
        {
            network.SendNtf(req);
        }

        // The log also shows mean op and net delays rounded to whole milliseconds, with 0 when
        // there were no receives.
        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat(@"
                                    , RealPing({0} {1} {2})
                                    , ViewPing({3}, {4}, {5})
                                    , Fps({6}, {7}, {8})
                                    , Net({9}, {10}, {11})
                                    , Delay({12}, {13}, {14}, {15}, {16}, {17}, {18}, {19})
                                    , OpDelay({20}, {21}, {22}, {23}, {24}, {25}, {26})
                                    , WaitDelay({27}, {28}, {29}, {30})
                                    , ReconnectTime = {31}
                                    , DeadTimes = {32}
                                    , RevivieTimes = {33}
                                    , Network = {34}
                                    , Device = {35}
                                    , ConnectStatus = {36}
                                    , Pause({37}, {38}, {39}, {40}, {41})
                                    , OpNetDelay({42} -> {43}, {44} -> {45}, {46} -> {47}, {48} -> {49})
                                    , HeartBeat({50}, {51}, {52}, {53})"
                ,
    body.RealPingLow, body.RealPingHigh, body.RealPingAvg,
    body.ViewPingLow, body.ViewPingHigh, body.ViewPingAvg,
    body.FPSLow, body.FPSHigh, body.FPSAvg,
    body.NetFlowLow, body.NetFlowHigh, body.NetFlowAvg,
    body.MinFrameDelay, body.MaxFrameDelay, body.TotalFrameDelay, body.StatFrameCount,
    body.FrameDelayVariance, body.FrameDelayScore, body.ViewDelayTimes, body.MaxSyncDist,
    body.MaxOpDelay, body.MinOpDelay, body.TotalOpDelay,
    body.SendOpCnt, body.RcvOpCnt, body.TotalSendOpCnt, body.TotalRecvOpCnt,
    body.MaxWaitDelay, body.MinWaitDelay, body.TotalWaitDelay, body.WaitDelayCount,
    body.ReconnectTimes,
    body.DeadTimes, body.ReviveTimes, body.Network, body.Device, body.ConnectStatus,
    body.StartPauseCnt, body.FinishPauseCnt, body.MinPauseFrameCnt, body.MaxPauseFrameCnt, body.TotalPauseFrameCnt,
    mOpDelayStat.maxDelay, mOpDelayStat.maxNetDelay,
    mOpDelayStat.minDelay, mOpDelayStat.minNetDelay,
    mOpDelayStat.totalDelay, mOpDelayStat.totalNetDelay,
    mOpDelayStat.recvOpCnt <= 0 ? 0 : Mathf.RoundToInt((float)mOpDelayStat.totalDelay / mOpDelayStat.recvOpCnt),
    mOpDelayStat.recvNetCnt <= 0 ? 0 : Mathf.RoundToInt((float)mOpDelayStat.totalNetDelay / mOpDelayStat.recvNetCnt),
    mHeartBeat.SendCnt, mHeartBeat.RecvCnt, mHeartBeat.TotalSendCnt, mHeartBeat.TotalRecvCnt);
        }

        // Resetting after each report makes min, max and average describe a single reporting
        // interval.
        Reset();
    }

    /// <summary>
    /// Clears interval data and the death, revive and reconnect counters. It keeps lifetime totals,
    /// the op-delay window and pending stamps, and rebases the net-flow baseline to the current
    /// byte totals.
    /// </summary>
    public void Reset()
    {
        mFps.Reset();
        mRealPing.Reset();
        mViewPing.Reset();
        mNetFlow.Reset();
        mOpDelayStat.Reset(false);
        mFrameDelay.Reset();
        mFrameWait.Reset();
        mHeartBeat.Reset();

        reconnectCount = 0;
        dieCount = 0;
        rebornCount = 0;

        accTime = 0;

        if (mNet != null)
        {
            last_net_flow = mNet.TotalRecvBytes() + mNet.TotalSendBytes();
            start_net_flow = last_net_flow;
            passed_flow_interval = 0;
        }
    }

    /// <summary>
    /// FPS sampler state: frames and seconds counted since the last FPS sample.
    /// </summary>
    private int _frameCounter = 0;
    private float _timeCounter = 0.0f;
    private float _refreshTime = 0.5f;
    private int _lastFps = 30;
    private void UpdateFps(float delta)
    {
        if (zennemexMgr == null)
        {
            return;
        }

        // FPS is not sampled in the first 15 frames after a resume or while the main player is not
        // alive.
        if (mPassedFrameCnt - mResumeFrame < 15 || !zennemexMgr.isMainPlayerAlive)
        {
            return;
        }

        // Once more than 0.5 s has accumulated, FPS is frames / seconds rounded, e.g. 16 frames in
        // 0.52 s gives 30.77 + 0.5, so 31. The frame that computes it is not counted.
        if (_timeCounter > _refreshTime)
        {
            _lastFps = (int)(_frameCounter / _timeCounter + 0.5f);
            _frameCounter = 0;
            _timeCounter = 0.0f;

            mFps.Set(_lastFps);
        }
        else
        {
            _frameCounter += 1;
            _timeCounter += delta;
        }
    }

    /// <summary>
    /// Net-flow sampler state; start_net_flow and passed_flow_interval are rebased by Reset, but
    /// _net_flow_timeCounter is not.
    /// </summary>
    private float _net_flow_timeCounter = 0.0f;
    private float _net_flow_timeInterval = 1.0f;
    private float start_net_flow = 0;
    private float passed_flow_interval = 0;
    private float last_net_flow = 0;
    private void UpdateNetFlow(float delta)
    {
        _net_flow_timeCounter += delta;
        passed_flow_interval += delta;
        if (_net_flow_timeCounter > _net_flow_timeInterval)
        {
            if (mNet == null)
            {
                return;
            }
            int now_net_flow = mNet.TotalSendBytes() + mNet.TotalRecvBytes();
            // Bytes per second over the last slice, e.g. 3000 new bytes over 1.02 s gives 2941.
            int slice_net_flow = (int)((now_net_flow - last_net_flow) / _net_flow_timeCounter);
            last_net_flow = now_net_flow;
            mNetFlow.Set(slice_net_flow);
            // Overwrites the running mean with total bytes since the last Reset divided by the
            // elapsed time, so NetFlowAvg is the interval-wide rate.
            mNetFlow.avgVal = (int)((now_net_flow - start_net_flow) / passed_flow_interval);
            _net_flow_timeCounter = 0.0f;
        }
    }

    /// <summary>
    /// On resume it stores the frame count so Update delays reports by more than 2 frames and FPS
    /// sampling by 15.
    /// </summary>
    private void OnApplicationPause(bool pause)
    {
        if(!pause)
        {
            mResumeFrame = mPassedFrameCnt;
        }

        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnApplicationPause  Pause = {0}", pause);
        }
    }
}
