/*
 * Gathers performance and network samples during a lockstep battle and turns them into two
 * reports. Gameplay code feeds it fps, heartbeat delays, per-frame delays, waits for frame base
 * info, operation round trips, native step times and reconnects. Save writes a detailed text dump
 * of every sample to the lockstep file log when logging is on. Report then rebuilds the shared
 * StringBuilder into a compact summary of header fields and bucketed histograms joined by ";;". It
 * sends this to the game server as protocol package 223 and, on a debug server, also by email.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using PbProtocol;

namespace w.snake.lockstep
{
    public class WBattleProfiler : WSingleton<WBattleProfiler>
    {
        /// <summary>
        /// One request for a frame's base info: when it was requested and when it arrived, in real
        /// seconds and rendered frame counts. The arrival fields stay 0 until SetBaseInfoArrived
        /// finds the frame.
        /// </summary>
        private struct FrameWait
        {
            public ulong frameId;
            public float frameTime;
            public int frameCount;
            public float baseInfoTime;
            public int baseInfoFrameCount;
        }

        /// <summary>
        /// One operation in flight for a frame: when it was issued or reissued, and when the
        /// network delivery for that frame was seen. net_recv_realtime stays 0 until RecvOpByNet
        /// stamps it.
        /// </summary>
        private struct OpS
        {
            public int frameId;
            public float realtime;
            public float net_recv_realtime;
        }

        /// <summary>
        /// Running count and sum of the samples that fell into one histogram bucket.
        /// </summary>
        public class Interval
        {
            public int Count;
            public float Total;
        }

        private int mTotalFrameDelay;
        private int mFrameDelayCnt;
        private int mReconnectCount;

        private StringBuilder mSb = new StringBuilder();
        private List<int> mHeartbeats = new List<int>(500);
        private List<int> mFps = new List<int>(500);
        /// <summary>
        /// The frame delay and operation delay lists only add while Count is below Capacity, so
        /// they stop taking samples at the size they were created with.
        /// </summary>
        private List<int> mFrameDelays = new List<int>(600);
        private List<FrameWait> mFrameWaits = new List<FrameWait>(20);
        private Bag<OpS> mOpRecords = new Bag<OpS>(200);
        private List<Vector2> mOpDelays = new List<Vector2>(9000);
        List<int> mNativeConsumes = new List<int>(6000);

        /// <summary>
        /// Creates one empty bucket per pair of neighbouring marks, so n marks give n - 1 buckets.
        /// </summary>
        void GenIntervals(int[] marks, List<Interval> intervals)
        {
            intervals.Clear();
            for (int i = 1; i < marks.Length; i++)
            {
                intervals.Add(new Interval() { Total = 0, Count = 0});
            }
        }

        /// <summary>
        /// Writes the tag and a colon, then one [low,high,count,total] group per bucket, with later
        /// groups prefixed by @. int.MinValue and int.MaxValue print as x and X, so marks
        /// {MinValue, 10, 30} could give Tag:[x,10,3,12]@[10,30,1,25].
        /// </summary>
        void SerializeIntervals(string tag, StringBuilder sb, int[] marks, List<Interval> intervals)
        {
            sb.AppendFormat("{0}:", tag);
            for (int i = 1; i < marks.Length; i++)
            {
                if (i == 1)
                {
                    sb.AppendFormat("[{0},{1},{2},{3}]",
                    marks[i - 1] != int.MinValue ? marks[i - 1].ToString() : "x",
                    marks[i] != int.MaxValue ? marks[i].ToString() : "X",
                    intervals[i - 1].Count,
                    Mathf.RoundToInt(intervals[i - 1].Total)//记录总数，可由外部计算平均数
                    );
                }
                else
                {
                    sb.AppendFormat("@[{0},{1},{2},{3}]",
                    marks[i - 1] != int.MinValue ? marks[i - 1].ToString() : "x",
                    marks[i] != int.MaxValue ? marks[i].ToString() : "X",
                    intervals[i - 1].Count,
                    Mathf.RoundToInt(intervals[i - 1].Total)//记录总数，可由外部计算平均数
                    );
                }
            }
        }

        public void SetHeartbeat(int delay)
        {
            // Every sample is kept; this list grows past its initial 500.
            mHeartbeats.Add(delay);
        }

        void SaveHeartbeat(StringBuilder sb)
        {
            // Lists every sample, then an average that truncates by integer division and is 0 when
            // there are no samples.
            sb.Append("\nHeartbeat:\n {\n   ");
            int total = 0;
            for (int i = 0; i < mHeartbeats.Count; i++)
            {
                total += mHeartbeats[i];
                sb.AppendFormat("{0}, ", mHeartbeats[i]);
            }
            sb.AppendFormat("\n    Avg: {0} Count: {1} Total: {2}\n }}\n", mHeartbeats.Count != 0 ? total / mHeartbeats.Count : 0, mHeartbeats.Count, total);
        }

        void SerializeHeartbeat(StringBuilder sb)
        {
            int total = 0;
            for (int i = 0; i < mHeartbeats.Count; i++)
            {
                total += mHeartbeats[i];
            }
            sb.AppendFormat(
                "[Heartbeat: Avg = {0} Count = {1} Total = {2}];;",
                mHeartbeats.Count != 0 ? total / mHeartbeats.Count : 0,
                mHeartbeats.Count,
                total
            );
        }

        void SerializeHeartbeat2(StringBuilder sb)
        {
            // A sample goes into the first bucket whose upper mark is greater than it, so each
            // bucket is [lower, upper). A heartbeat of 45 skips 10 and 30 and lands in [30,50),
            // while exactly 50 goes to [50,70).
            int[] intervals = { int.MinValue, 10, 30, 50, 70, 100, 120, 150, 200, 300, 460, int.MaxValue };
            List<Interval> records = new List<Interval>();
            GenIntervals(intervals, records);
            for (int i = 0; i < mHeartbeats.Count; i++)
            {
                for (int j = 1; j < intervals.Length; j++)
                {
                    if (mHeartbeats[i] < intervals[j])
                    {
                        records[j - 1].Count++;
                        records[j - 1].Total += mHeartbeats[i];
                        break;
                    }
                }
            }
            SerializeIntervals("Heartbeat", sb, intervals, records);
        }

        public void SetFps(int fps)
        {
            mFps.Add(fps);
        }

        void SaveFps(StringBuilder sb)
        {
            sb.Append("\nFps:\n {\n   ");
            int total = 0;
            int i = 0;
            for (; i < mFps.Count; i++)
            {
                total += mFps[i];
                sb.AppendFormat("{0}, ", mFps[i]);
            }
            // The average is computed before the empty check but only printed when there are
            // samples. It is rounded half up by adding 0.5 before truncating: a total of 118 over
            // two samples prints 59, and 119 prints 60.
            float avg = total * 1f / mFps.Count;
            sb.AppendFormat("\n    Avg: {0} Count: {1} Total: {2}\n }}\n", mFps.Count != 0 ? (int)(avg + 0.5f) : 0, mFps.Count, total);
        }

        void SerializeFps(StringBuilder sb)
        {
            int total = 0;
            int i = 0;
            for (; i < mFps.Count; i++)
            {
                total += mFps[i];
            }
            float avg = total * 1f / mFps.Count;
            sb.AppendFormat(
                "[Fps: Avg = {0} Count = {1} Total = {2}];;",
                mFps.Count != 0 ? (int)(avg + 0.5f) : 0,
                mFps.Count,
                total
            );
        }

        void SerializeFps2(StringBuilder sb)
        {
            // Same bucketing as the heartbeat histogram: an fps of 59 falls in [58,60), and 60 or
            // more falls in the last bucket.
            int[] intervals = { int.MinValue, 10, 20, 28, 30, 35, 40, 50, 58, 60, int.MaxValue };
            List<Interval> records = new List<Interval>();
            GenIntervals(intervals, records);
            for (int i = 0; i < mFps.Count; i++)
            {
                for (int j = 1; j < intervals.Length; j++)
                {
                    if (mFps[i] < intervals[j])
                    {
                        records[j - 1].Count++;
                        records[j - 1].Total += mFps[i];
                        break;
                    }
                }
            }
            SerializeIntervals("Fps", sb, intervals, records);
        }

        public void AddFrameDelay(int delay)
        {
            mTotalFrameDelay += delay;
            mFrameDelayCnt++;
            // Delays are averaged in groups. On the 31st call the integer mean of the 31 values is
            // stored and the running sum restarts; a sum of 620 stores 20.
            if (mFrameDelayCnt > 30 && mFrameDelays.Count < mFrameDelays.Capacity)
            {
                mFrameDelays.Add(mTotalFrameDelay / mFrameDelayCnt);
                mTotalFrameDelay = 0;
                mFrameDelayCnt = 0;
            }
        }

        void SaveFrameDelay(StringBuilder sb)
        {
            sb.Append("\nFrameDelay:\n {\n    ");
            int total = 0;
            for (int i = 0; i < mFrameDelays.Count; i++)
            {
                total += mFrameDelays[i];
                sb.AppendFormat("{0}, ", mFrameDelays[i]);
            }
            sb.AppendFormat("\n    Avg: {0} Count: {1} Total: {2}\n }}\n", mFrameDelays.Count != 0 ? total / mFrameDelays.Count : 0, mFrameDelays.Count, total);
        }

        void SerializeFrameDelay(StringBuilder sb)
        {
            int total = 0;
            for (int i = 0; i < mFrameDelays.Count; i++)
            {
                total += mFrameDelays[i];
            }
            sb.AppendFormat(
                "[FrameDelay: Avg = {0} Count = {1} Total = {2}];;",
                mFrameDelays.Count != 0 ? total / mFrameDelays.Count : 0,
                mFrameDelays.Count,
                total
            );
        }

        void SerializeFrameDelay2(StringBuilder sb)
        {
            int[] intervals = { int.MinValue, 5, 10, 20, 30, 80, 120, 150, 200, 300, 500, int.MaxValue };
            List<Interval> records = new List<Interval>();
            GenIntervals(intervals, records);
            for (int i = 0; i < mFrameDelays.Count; i++)
            {
                for (int j = 1; j < intervals.Length; j++)
                {
                    if (mFrameDelays[i] < intervals[j])
                    {
                        records[j - 1].Count++;
                        records[j - 1].Total += mFrameDelays[i];
                        break;
                    }
                }
            }
            SerializeIntervals("FrameDelay", sb, intervals, records);
        }

        public void AddFrameWait(ulong frameId)
        {
            FrameWait wait = new FrameWait();
            wait.frameId = frameId;
            // Real seconds since startup are not affected by time scale; the frame counts show how
            // many rendered frames the wait spanned.
            wait.frameTime = Time.realtimeSinceStartup;
            wait.frameCount = Time.frameCount;
            wait.baseInfoTime = 0;
            wait.baseInfoFrameCount = 0;
            mFrameWaits.Add(wait);
        }

        /// <summary>
        /// Only the first entry with this frame id is stamped. List returns struct copies, so the
        /// modified copy has to be written back.
        /// </summary>
        public void SetBaseInfoArrived(ulong frameId)
        {
            for (int i = 0; i < mFrameWaits.Count; i++)
            {
                FrameWait wait = mFrameWaits[i];
                if (wait.frameId == frameId)
                {
                    wait.baseInfoTime = Time.realtimeSinceStartup;
                    wait.baseInfoFrameCount = Time.frameCount;
                    mFrameWaits[i] = wait;
                    break;
                }
            }
        }

        void SaveFrameWait(StringBuilder sb)
        {
            sb.Append("\nFrameWait:\n {\n    ");
            Vector2 total = Vector2.zero;
            int cnt = 0;
            for (int i = 0; i < mFrameWaits.Count; i++)
            {
                FrameWait wait = mFrameWaits[i];
                int timeConsume = (int)((wait.baseInfoTime - wait.frameTime) * 1000f);
                int frameConsume = wait.baseInfoFrameCount - wait.frameCount;
                // Requests whose base info has not arrived keep baseInfoFrameCount at 0. Once
                // Time.frameCount is past 0 this gives a negative frame difference, so they are
                // left out of both the list and the average.
                if (frameConsume >= 0)
                {
                    total.x += timeConsume;
                    total.y += frameConsume;
                    cnt++;
                    sb.AppendFormat("({0}, {1}), ", timeConsume, frameConsume);
                }
            }
            // Vector2 average of milliseconds (x) and rendered frames (y) across the counted
            // entries.
            sb.AppendFormat("\n    Avg: {0} Count: {1} Total: {2}\n }}\n", cnt != 0 ? total / cnt : Vector2.zero, cnt, total);
        }

        void SerializeFrameWait(StringBuilder sb)
        {
            Vector2 total = Vector2.zero;
            int cnt = 0;
            for (int i = 0; i < mFrameWaits.Count; i++)
            {
                FrameWait wait = mFrameWaits[i];
                int timeConsume = (int)((wait.baseInfoTime - wait.frameTime) * 1000f);
                int frameConsume = wait.baseInfoFrameCount - wait.frameCount;
                if (frameConsume >= 0)
                {
                    total.x += timeConsume;
                    total.y += frameConsume;
                    cnt++;
                }
            }

            sb.AppendFormat(
                "[FrameDelay: Avg = {0} Count = {1} Total = {2}];;",
                cnt != 0 ? total / cnt : Vector2.zero,
                cnt,
                total
            );
        }

        public void AddOp(int frameId)
        {
            // Reissuing an op for a frame already tracked only refreshes its start time; otherwise
            // a new record is appended.
            for (int i = 0; i < mOpRecords.Count; i++)
            {
                OpS op = mOpRecords[i];
                if (op.frameId == frameId)
                {
                    op.realtime = Time.realtimeSinceStartup;
                    // Writes back the copy; the index is below Count, so the bag's Count does not
                    // change.
                    mOpRecords[i] = op;
                    return;
                }
            }
            mOpRecords.Add(new OpS() { frameId = frameId, realtime = Time.realtimeSinceStartup, net_recv_realtime = 0 });
        }

        public void RecvOpByNet(int frameId)
        {
            for (int i = 0; i < mOpRecords.Count; i++)
            {
                OpS op = mOpRecords[i];
                if (op.frameId == frameId)
                {
                    op.net_recv_realtime = Time.realtimeSinceStartup;
                    mOpRecords[i] = op;
                    return;
                }
            }
        }

        public void RecvOp(int frameId)
        {
            // Walks backwards because Bag.Remove moves the last record into the removed slot, and
            // that record has already been visited. Records for earlier frames are dropped without
            // a sample. The matching record yields delay1 (start to local receipt) and delay2
            // (start to network receipt), both in seconds.
            for (int i = mOpRecords.Count - 1; i >= 0; i--)
            {
                OpS op = mOpRecords[i];
                if (op.frameId < frameId)
                {
                    mOpRecords.Remove(i);
                }
                else if (op.frameId == frameId)
                {
                    mOpRecords.Remove(i);
                    float delay1 = Time.realtimeSinceStartup - op.realtime;
                    float delay2 = op.net_recv_realtime - op.realtime;
                    SetOpDelay(delay1, delay2);
                }
            }
        }

        private void SetOpDelay(float delay1, float delay2)
        {
            // Stores milliseconds truncated to whole numbers, x the local delay and y the network
            // delay, up to 9000 samples.
            if (mOpDelays.Count < mOpDelays.Capacity)
            {
                mOpDelays.Add(new Vector2((int)(delay1 * 1000), (int)(delay2 * 1000)));
            }
        }

        void SaveOpDelay(StringBuilder sb)
        {
            sb.Append("\nOpDelay \n{\n");
            Vector2 total = Vector2.zero;
            for (int i = 0; i < mOpDelays.Count; i++)
            {
                total += mOpDelays[i];
                sb.AppendFormat("    {0}: {1}\n", i + 1, mOpDelays[i]);
            }
            Vector2 avg = mOpDelays.Count != 0 ? total / mOpDelays.Count : Vector2.zero;
            sb.AppendFormat("\n    Avg: {0} Count: {1} Total: {2}\n }}\n", avg, mOpDelays.Count, total);
        }

        void SerializeOpDelay(StringBuilder sb)
        {
            Vector2 total = Vector2.zero;
            for (int i = 0; i < mOpDelays.Count; i++)
            {
                total += mOpDelays[i];
            }
            Vector2 avg = mOpDelays.Count != 0 ? total / mOpDelays.Count : Vector2.zero;
            sb.AppendFormat(
                "[OpDelay: Avg = {0} Count = {1} Total = {2}];;",
                avg,
                mOpDelays.Count,
                total
            );
        }

        void SerializeOpDelay2(StringBuilder sb)
        {
            // Buckets are first filled from the x component, the local delay in milliseconds.
            int[] intervals = { int.MinValue, 30, 67, 100, 120, 150, 200, 300, 500, int.MaxValue };
            List<Interval> records = new List<Interval>();
            GenIntervals(intervals, records);
            for (int i = 0; i < mOpDelays.Count; i++)
            {
                for (int j = 1; j < intervals.Length; j++)
                {
                    if (mOpDelays[i].x < intervals[j])
                    {
                        records[j - 1].Count++;
                        records[j - 1].Total += mOpDelays[i].x;
                        break;
                    }
                }
            }
            SerializeIntervals("OpDelay", sb, intervals, records);

            // The buckets are zeroed and refilled from the y components, so the same marks
            // describe the network delay. This is written as a second OpNetDelay section after a
            // ";;" separator.
            for (int i = records.Count - 1; i >= 0; i--)
            {
                records[i].Count = 0;
                records[i].Total = 0;
            }
            for (int i = 0; i < mOpDelays.Count; i++)
            {
                for (int j = 1; j < intervals.Length; j++)
                {
                    if (mOpDelays[i].y < intervals[j])
                    {
                        records[j - 1].Count++;
                        records[j - 1].Total += mOpDelays[i].y;
                        break;
                    }
                }
            }
            sb.Append(";;");
            SerializeIntervals("OpNetDelay", sb, intervals, records);
        }

        private void SendEmail(string title, string content)
        {
            Zalvolio.Data dataMgr = Zalvolio.Manager.Get<Zalvolio.Data>();
            // Sends through the lockstep file log, tagged with the player's nickname.
            FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).SendEmail(dataMgr.NickName, title, content, null);
        }

        public void AddNativeConsumes(int ms)
        {
            mNativeConsumes.Add(ms);
        }

        void SaveNativeConsumes(StringBuilder sb)
        {
            sb.Append("\nNativeConsume:\n {\n   ");
            int total = 0;
            int i = 0;
            for (; i < mNativeConsumes.Count; i++)
            {
                total += mNativeConsumes[i];
                sb.AppendFormat("{0}, ", mNativeConsumes[i]);
            }
            // Same half-up rounded average as SaveFps; the samples are native step durations in
            // milliseconds.
            float avg = total * 1f / mNativeConsumes.Count;
            sb.AppendFormat("\n    Avg: {0} Count: {1} Total: {2}\n }}\n", mNativeConsumes.Count != 0 ? (int)(avg +0.5f) : 0, mNativeConsumes.Count, total);
        }

        public void AddReconnect()
        {
            // Only the summary report includes this count.
            mReconnectCount++;
        }

        public void Save()
        {
            // Save and Report share mSb, so the detailed dump must be pushed to the log before
            // Report clears the builder.
            mSb.Length = 0;
            SaveFps(mSb);
            SaveHeartbeat(mSb);
            SaveFrameDelay(mSb);
            SaveFrameWait(mSb);
            SaveOpDelay(mSb);
            SaveNativeConsumes(mSb);

                if (FileLog.LogEnabled)
                {
                    FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).Push(mSb.ToString());
                }

            Report();
        }

        private void Report()
        {
            mSb.Length = 0;
            var dataMgr = Zalvolio.Manager.Get<Zalvolio.Data>();
            // The summary starts with key-value fields separated by ";;": battle id, game mode,
            // device model, build version, network type, reconnect count, client IP, location and
            // first DNS IP. The fps, heartbeat, frame delay and operation delay histograms follow.
            mSb.AppendFormat(
                "BattleId: {0};;BattleMode:{1};;Device:{2};;Version: {3};;",
                dataMgr.battleId,
                GameData.Instance.GameMode,
                SystemInfo.deviceModel,
                Version.DolphinSourceVersion
            );

            mSb.Append($"Net: {NetStateHelper.GetCurrentNetworkType()};;");
            mSb.AppendFormat(
                "ReconnectCount: {0};;ClientIp: {1};;Location: {2};;DnsIp: {3};;",
                mReconnectCount,
                dataMgr.clientIp,
                dataMgr.Location,
                dataMgr.firstDnsIp
            );
            SerializeFps2(mSb);
            mSb.Append(";;");
            SerializeHeartbeat2(mSb);
            mSb.Append(";;");
            SerializeFrameDelay2(mSb);
            mSb.Append(";;");
            SerializeOpDelay2(mSb);

            // Package 223 carries the summary as the BattleDesc of a BattleQualityEndReport. It is
            // sent only when the game network connection exists, and is also emailed on a debug
            // server.
            var pkg = CSPkg.GetPkg(223);
            var battleQualityEndReport = new PbProtocol.BattleQualityEndReport();
            pkg.ProtocolBody.BattleQualityEndReport = battleQualityEndReport;
            battleQualityEndReport.BattleDesc = mSb.ToString();
            if (OblaRex.ProfileMgr.Inst.Servers.IsDebugServer)
            {
                SendEmail($"LockStep Report Stat from {dataMgr.NickName}-{dataMgr.OpenId}", battleQualityEndReport.BattleDesc);
            }

            var network = Zalvolio.Manager.Get<Zalvolio.TNetworkManager>().GetNetwork(ServerType.GameNetwork);
            if (network != null)
            {
                network.SendNtf(pkg);
            }
        }
    }
}
