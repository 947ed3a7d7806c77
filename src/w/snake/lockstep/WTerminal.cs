/*
 * Client-side lockstep terminal that links C# to the native simulation. PushCmd forwards each
 * frame's data to the native terminal, anchors and corrects the start-time reference, and advances
 * NextFrameId. DoCmd then runs frames strictly one after DoneFrameId, and requests a reborn when
 * the joined frame has run with no local snake. SetPlayer stores player info in a list and in a
 * map by snake id, and passes it to the native world. Local input collects in a ClientOp. DoUpdate
 * samples frame delay, which combines with heartbeat pings into the displayed ping. The latest
 * instance is published through the static inst.
 */
using System.Collections.Generic;
using UnityEngine;
using Protocol;
using Zalvolio;

namespace w.snake.lockstep
{
    /// <summary>
    /// 帧同步Snake 逻辑层
    /// </summary>
    public class WTerminal
    {
        /// <summary>
        /// World Inst
        /// </summary>
        public static WTerminal inst;

        /// <summary>
        /// 当前待帧处理的帧Id
        /// <see cref="WTerminal.DoCmd"/>
        /// </summary>
        protected ulong mNextFrameId = 1;
        public ulong NextFrameId { get { return mNextFrameId; } }

        /// <summary>
        /// 已经处理的帧Id
        /// </summary>
        public ulong DoneFrameId { get { return mDoneFrameId; } }

        /// <summary>
        /// My Join frameId / 当前开始帧
        /// </summary>
        ulong mJoinedFrameId;
        /// <summary>
        /// The setter only takes effect while the stored value is 0, so the first nonzero
        /// assignment wins and later ones are ignored. Any accepted write, even of 0, sets Started.
        /// </summary>
        public ulong JoinedFrameId
        {
            get { return mJoinedFrameId; }
            set
            {
                if (mJoinedFrameId == 0)
                {
                    mJoinedFrameId = value;
                    mStarted = true;
                }
            }
        }

        /// <summary>
        /// 首次赋值 <see cref="JoinedFrameId"/> 时置为 true
        /// </summary>
        bool mStarted = false;
        public bool Started { get { return mStarted; } }

        protected ulong mDoneFrameId;

        /// <summary>
        /// 是否已经准备就绪
        /// </summary>
        public bool Prepared { get { return mDoneFrameId > mJoinedFrameId; } }

        /// <summary>
        /// 游戏总时间（配置）
        /// </summary>
        int mGamePlaySeconds = 60;
        public int GamePlaySeconds { get { return mGamePlaySeconds; } set { mGamePlaySeconds = value; } }

        /// <summary>
        /// t is compared with StartTime, which comes from Time.realtimeSinceStartup. With 60
        /// configured seconds and 12.7 seconds elapsed, it returns 48, and the result goes negative
        /// once time is up.
        /// </summary>
        public int GetRemainSeconds(float t)
        {
            int passed = Mathf.FloorToInt(t - mTimeCorrection.StartTime);
            return mGamePlaySeconds - passed;
        }

        /// <summary>
        /// Ties frame ids to real time; anchored on the first accepted PushCmd.
        /// </summary>
        protected StartTimeCorrection mTimeCorrection = new StartTimeCorrection();

        /// <summary>
        /// Frame Delay
        /// </summary>
        FrameDelayPolicy mFrameDelayPolicy = new FrameDelayPolicy();
        public int AvgDelay { get { return mFrameDelayPolicy.AvgDelay(); } }

        /// <summary>
        /// StartTimeCorrection to correct the start time, with any network lags.
        /// It's for frame catch-up.
        /// <see cref="WTerminal.ClientOp.frameId"/>
        /// </summary>
        public class StartTimeCorrection
        {
            bool mStarted = false;
            ulong mStartFrameId;
            float mStartTime;
            /// <summary>
            /// Seconds per frame. It is 1/30 until SetStarted supplies a value, and PushCmd passes
            /// 0.05.
            /// </summary>
            float mFrameMS = 1f / 30f;

            public StartTimeCorrection() { }

            public float StartTime { get => mStartTime; }
            public ulong FrameId { get => mStartFrameId; }

            public bool IsStarted()
            {
                return mStarted;
            }

            public void SetStarted(ulong frameId, float frameMS)
            {
                mStartFrameId = frameId;
                mStartTime = Time.realtimeSinceStartup;
                mFrameMS = frameMS;
                mStarted = true;
            }

            /// <summary>
            /// Returns the fractional frame expected at a given time. With start frame 100 at 10.0
            /// s and 0.05 s frames, time 10.12 gives 102.4. Earlier times clamp to the start frame.
            /// </summary>
            public float GetAccurateFrameId(float time)
            {
                if (time < mStartTime)
                {
                    return mStartFrameId;
                }
                return mStartFrameId + (time - mStartTime) / mFrameMS;
            }

            /// <summary>
            /// Only ever moves the start time earlier. Suppose frame 120 arrives 0.9 s after frame
            /// 100 was anchored. At 0.05 s per frame the implied start is now minus 1.0, which is
            /// 0.1 s before the anchor, so the reference shifts back. A late frame implies a later
            /// start and is ignored.
            /// </summary>
            public void RecalcStartTime (ulong frameId)
            {
                if(frameId > mStartFrameId)
                {
                    float passed = (frameId - mStartFrameId) * mFrameMS;

                    float startTime = Time.realtimeSinceStartup - passed;
                    if (startTime < mStartTime)
                    {
                        if (FileLog.LogEnabled)
                        {
                            FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Correct StartTime: frameId = {0} Start = {1} ({2} => {3})"
                                , frameId, mStartFrameId, mStartTime, startTime);
                        }
                        mStartTime = startTime;
                    }
                }
            }

            /// <summary>
            /// Returns the milliseconds by which now lags the scheduled time of frameId, never
            /// negative. With start frame 100 at 10.0 s, frame 110 is due at 10.5 s, so a call at
            /// 10.58 s gives about 80. Frame ids of 0 or 1 give 0.
            /// </summary>
            public int CalcFrameDelay(ulong frameId)
            {
                if (frameId <= 1)
                {
                    return 0;
                }

                float standardUpdateTime = (frameId - mStartFrameId) * mFrameMS + mStartTime;
                int currentDelay = (int)(Mathf.Max(0, (Time.realtimeSinceStartup - standardUpdateTime)) * 1000);
                return currentDelay;
            }
        }

        /// <summary>
        /// Frame Delay Policy
        /// </summary>
        public class FrameDelayPolicy
        {
            /// <summary>
            /// Keeps a sliding window of the last mMaxCnt delays with a running sum, so averaging
            /// does not walk the queue.
            /// </summary>
            int totalCnt = 0;
            Queue<int> mFrameDelays = new Queue<int>();
            int mMaxCnt = 30; // 1S内的平均值，先不调整delay

            public FrameDelayPolicy() { }

            public void AddDelay(int delay)
            {
                // Once the window is full, the oldest delay leaves the sum before the new one is
                // added; with 30 stored, the 31st evicts the first.
                if (mFrameDelays.Count >= mMaxCnt)
                {
                    totalCnt -= mFrameDelays.Dequeue();
                }
                mFrameDelays.Enqueue(delay);
                totalCnt += delay;
            }

            public int AvgDelay()
            {
                if (mFrameDelays.Count == 0)
                {
                    return 0;
                }

                // Integer division truncates; for example, 3 samples summing to 100 give 33.
                return totalCnt / mFrameDelays.Count;
            }
        }

        /// <summary>
        /// Averages only the two most recent pings: 40 then 61 gives 50 after integer division.
        /// CurrentPing is 33 before any sample.
        /// </summary>
        protected class HeartBeatPolicy
        {
            int totalPing = 0;
            Queue<int> pings = new Queue<int>();
            public int CurrentPing = 33;

            public HeartBeatPolicy() { }

            public void Set(int ping)
            {
                if (pings.Count >= 2)
                {
                    totalPing -= pings.Dequeue();
                }
                pings.Enqueue(ping);
                totalPing += ping;
                CurrentPing = totalPing / pings.Count;
            }
        }
        HeartBeatPolicy mHeartBeatPolicy = new HeartBeatPolicy();
        public int HeartBeat {
            get { return mHeartBeatPolicy.CurrentPing; }
            set { mHeartBeatPolicy.Set(value); }
        }
        /// <summary>
        /// Adds the heartbeat and the average frame delay, then scales the part above 100 by 0.7.
        /// So 60 + 80 = 140 becomes 128, while 90 stays 90.
        /// </summary>
        public int GetDisplayPing()
        {
            int displayPing = HeartBeat + AvgDelay;
            displayPing = displayPing > 100 ? ((displayPing - 100) * 7 / 10 + 100):displayPing;
            return displayPing;
        }

        /// <summary>
        /// 最近一次收到帧数据的时间,
        /// </summary>
        float mLastFrameCmdTime = float.MaxValue;
        /// <summary>
        /// True once more than 5 seconds pass after the last successful DoCmd. The start value
        /// float.MaxValue makes the difference negative, so this stays false until a frame has run.
        /// </summary>
        public bool IsLongMissing { get { return (float)(Time.realtimeSinceStartup - mLastFrameCmdTime) > 5f; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public WTerminal()
        {
            // Each new terminal replaces the static instance. OnInit runs last, after inst and
            // MyUid are set, and before any derived constructor body.
            inst = this;
            Zalvolio.Data data = Manager.Get<Zalvolio.Data>();
            mMyUserData.MyUid = data.Uid;
            OnInit();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Shutdown()
        {
            // Only clears the static reference.
            inst = null;
        }

        #region MyUserData / 当前我的数据

        /// <summary>
        /// Number of per snake config data
        /// </summary>
        public int PerSnakeDataLen = 2;

        /// <summary>
        /// MyUserData
        /// </summary>
        public struct MyUserData
        {
            /// <summary>
            /// My Uid
            /// </summary>
            public ulong MyUid;

            /// <summary>
            /// my Player Id
            /// </summary>
            public ulong MyIndexId;

            /// <summary>
            /// my index in All Players
            /// </summary>
            public int MyIndex;

            /// <summary>
            /// Join Time Tag
            /// </summary>
            public ulong JoinFrameId;
        }

        /// <summary>
        /// MyIndex starts at 0, so GetMySelf returns the first listed player until SetPlayer sees
        /// the local uid.
        /// </summary>
        protected MyUserData mMyUserData = new MyUserData { MyUid = 0, MyIndexId = 0, MyIndex = 0 };
        public ulong MyUid { get { return mMyUserData.MyUid; } }
        public ulong MySnakeId { get { return mMyUserData.MyIndexId; } }
        public int MySnakeIndex { get { return mMyUserData.MyIndex; } }

        #endregion

        #region PlayerInfo

        /// <summary>
        /// Player Info
        /// </summary>
        public class PlayerData
        {
            /// <summary>
            /// Player Uid, 恒定唯一
            /// </summary>
            public ulong ullUid = 0;

            /// <summary>
            /// Player Index, 恒定唯一 (与<paramref name="IndexId"/>一般情况下一样)
            /// </summary>
            public int Index = 0;

            /// <summary>
            /// 当前游戏的PlayerId, 临时Id
            /// </summary>
            public int IndexId = 0;

            /// <summary>
            /// Nonzero marks a robot; GetRealPlayerCount counts only players with 0.
            /// </summary>
            public int Robot = 0;

            public string Nickname = string.Empty;
            public string Location = string.Empty;
            public ulong ColorId = 0;
            public int TeamId = 0;
            // Snake Skin
            public int Gender = 0;
            public int SwingId = 0;
            public int TailId = 0;
            public int NeckId = 0;
            public int SkinResId = 0;
            public int SkinLevel = 1;

            public int NewAccEffectId = 0;

            public int DeadId = 0;

            public ulong JoinFrameId = 1;

            /// <summary>
            /// AiId
            /// </summary>
            public int AiId = 0;

            /// <summary>
            /// Effect Addition By Lv, including earphone and AirPods effect
            /// 这个是根据蛇的等级额外获得的效果加成（耳机和AirPods）
            /// Format :[effectType, addValue, addRate, effectType, addValue, addRate...]
            /// </summary>
            public List<int> EffectAddition = new List<int>();

            /// <summary>
            /// Skills IDs
            /// </summary>
            public List<int> SkillIds = new List<int>();

            public PlayerData() { }

            /// <summary>
            /// 设置天赋加成信息
            /// </summary>
            /// <param name="skills">天赋加成</param>
            public void SetEffectAddition(SnakeSkillValueArr skills)
            {
                // Appends triples of [type, value, rate], using 0 where a count is missing. Skill
                // type 3 with a second value or rate adds a further triple of type 14, read from
                // index 1. For example, type 3 with values [5, 7] and no rates appends 3, 5, 0,
                // 14, 7, 0. Unlike SetSkills, this appends without clearing.
                for (int j = 0; j < skills.iCount; j++)
                {
                    SkillDataValue v = skills.astSkillDataValue[j];
                    this.EffectAddition.Add(v.iSkillType);
                    this.EffectAddition.Add(v.iAddValueCount <= 0 ? 0 : v.AddValueNum[0]);
                    this.EffectAddition.Add(v.iAddRateCount <= 0 ? 0 : v.AddRateNum[0]);
                    if (v.iSkillType == 3)
                    {
                        if (v.iAddValueCount > 1 || v.iAddRateCount > 1)
                        {
                            this.EffectAddition.Add(14);
                            this.EffectAddition.Add(v.iAddValueCount <= 1 ? 0 : v.AddValueNum[1]);
                            this.EffectAddition.Add(v.iAddRateCount <= 1 ? 0 : v.AddRateNum[1]);
                        }
                    }
                }
            }

            /// <summary>
            /// 设置技能信息
            /// </summary>
            /// <param name="battleItem">技能列表</param>
            public void SetSkills(PickBattleItem battleItem)
            {
                // The list is replaced, taking bCount ids from astArray.
                this.SkillIds.Clear();
                for (int i = 0, cnt = battleItem.bCount; i < cnt; i++)
                {
                    this.SkillIds.Add(battleItem.astArray[i].iBattleItemId);
                }
            }

            /// <summary>
            /// Linear search that returns the position of the first match, or -1.
            /// </summary>
            public int GetSkillIdxBySkillId(int skillId)
            {
                for (int i = 0, cnt = SkillIds.Count; i < cnt; i++)
                {
                    if (skillId == SkillIds[i])
                    {
                        return i;
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// 所有玩家
        /// </summary>
        List<PlayerData> mPlayers = new List<PlayerData>(20);
        /// <summary>
        /// Keyed by IndexId (the snake id), while mPlayers keeps the order in which players were
        /// first added.
        /// </summary>
        Dictionary<int, PlayerData> mAllPlayerMap = new Dictionary<int, PlayerData>();

        /// <summary>
        /// A missing or null entry is stored directly. An existing entry for the same IndexId is
        /// always overwritten, after a log line if the uid, index, team, AI id or robot flag
        /// differ.
        /// </summary>
        private void AddToMap(PlayerData p)
        {
            PlayerData o = null;
            if (!mAllPlayerMap.TryGetValue(p.IndexId, out o) || o == null)
            {
                mAllPlayerMap[p.IndexId] = p;
                return;
            }

            if (p.ullUid != o.ullUid || p.Index != o.Index || p.TeamId != o.TeamId
                || p.AiId != o.AiId || p.Robot != o.Robot)
            {
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Error! World Player Repeated Uid = {0} Index = {1} PlayerId = {2} TeamId = {3} AiId = {4} Robot = {5}"
                    , p.ullUid, p.Index, p.IndexId, p.TeamId, p.AiId, p.Robot, SnakeCnt);
            }

            mAllPlayerMap[p.IndexId] = p;
        }

        /// <summary>
        /// 获取当前Player信息
        /// </summary>
        /// <returns></returns>
        public PlayerData GetMySelf() { return GetPlayer(mMyUserData.MyIndex); }
        public int GetMyTeamId()
        {
            var p = GetMySelf();
            // 0 when the local player can't be found.
            return p == null ? 0 : p.TeamId;
        }

        public bool IsMySelf(int snakeId)
        {
            // Compares by reference, going through the static instance rather than this object.
            PlayerData p = WTerminal.inst.GetPlayerBySnakeId(snakeId);
            return p == WTerminal.inst.GetMySelf();
        }

        public PlayerData GetPlayer(int index)
        {
            // An index at or past the count writes to the lockstep file log when logging is
            // enabled and to Unity's error log, then returns null.
            if (index >= mPlayers.Count)
            {
                if (FileLog.LogEnabled)
                {
                    FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Failed Get Index = {0} PlayerCnt = {1} ConfCount = {2}",
                        index, mPlayers.Count, SnakeCnt);
                }
                Debug.LogErrorFormat("Get Index = {0} / {1}", index, mPlayers.Count);
                return null;
            }

            return mPlayers[index];
        }

        public PlayerData GetPlayerBySnakeId(int snakeId)
        {
            PlayerData data = null;
            // SetPlayer makes IndexId equal to Index, so the snake id and the player index act as
            // the same key.
            if (mAllPlayerMap.TryGetValue(snakeId, out data))
            {
                return data;
            }
            return null;
        }

        public PlayerData GetPlayerByUid(ulong uid)
        {
            // Linear scan by uid; returns the first match or null.
            for (int i = 0; i < mPlayers.Count; i++)
            {
                if (mPlayers[i].ullUid == uid)
                {
                    return mPlayers[i];
                }
            }
            return null;
        }

        public int GetRealPlayerCount()
        {
            int count = 0;
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                var p = mPlayers[i];
                // Null entries and robots are skipped.
                if (p == null || p.Robot != 0)
                {
                    continue;
                }

                ++count;
            }
            return count;
        }

        public int GetRecentPlayerOrderId()
        {
            // The order id is stored in the native terminal, not in this object.
            return NativeSnake.Terminal_GetPlayerOrderId();
        }

        public void SetRecentPlayerOrderId(int orderId)
        {
            NativeSnake.Terminal_SetPlayerOrderId(orderId);
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Set Recent Player OrderId = {0}", orderId);
            }
        }

        #endregion

        #region Client Op

        /// <summary>
        /// ClientOp
        /// </summary>
        public class ClientOp
        {
            /// <summary>
            /// frameId is Unity's Time.frameCount at the latest input, not a lockstep frame id.
            /// </summary>
            public int frameId;
            public int angle;
            public bool accing = false;
            public bool reborn = false;
            public int skillOp = 0;

            public ClientOp() { }
            /// <summary>
            /// Clears only the skill bits; angle, acceleration and reborn are kept.
            /// </summary>
            public void ResetSwitch()
            {
                skillOp = 0;
            }
        }

        /// <summary>
        /// Client Op
        /// </summary>
        protected ClientOp mClientOp = new ClientOp();

        public virtual float GetAccurateFrameId(float time)
        {
            return mTimeCorrection.GetAccurateFrameId(time);
        }

        /// <summary>
        /// Write-only setter: whatever value is assigned, the pending reborn flag is cleared.
        /// </summary>
        public bool Reborned { set { mClientOp.reborn = false; } }

        /// <summary>
        /// 记录下延迟帧信息.
        /// </summary>
        protected void CalcFrameDelay()
        {
            // Nothing is recorded until a frame beyond 1 has been pushed. mNextFrameId is one past
            // the newest pushed frame, so the sample is how overdue that next frame is, or 0 if it
            // is not yet due.
            if (mNextFrameId <= 1)
            {
                return;
            }

            int currentDelay = mTimeCorrection.CalcFrameDelay(mNextFrameId);

            if (WSingleton<WBattleProfiler>.Inst != null)
            {
                WSingleton<WBattleProfiler>.Inst.AddFrameDelay(currentDelay);
            }

            mFrameDelayPolicy.AddDelay(currentDelay);
        }
        #endregion

        #region  Do Cmd
        /// <summary>
        /// Do Cmd
        /// </summary>
        /// <param name="frameId"></param>
        /// <returns></returns>
        public bool DoCmd(ulong frameId)
        {
            // Frames run strictly in order. Only DoneFrameId + 1 is accepted; anything else logs
            // an error and returns false without calling native code.
            if (frameId != mDoneFrameId + 1)
            {
                Debug.LogErrorFormat("Do {0} Cmd is far from DoneFrameId = {1}", frameId, mDoneFrameId);
                return false;
            }

            ulong actorCount = 0;
            // The native call reports through actorCount how many actors' ops the frame carried.
            bool ret = NativeSnake.Terminal_DoCmd(frameId, ref actorCount);
            if (ret)
            {
                mLastFrameCmdTime = Time.realtimeSinceStartup;
            }

            if (ret)
            {
                mDoneFrameId = frameId;

                if (actorCount > 0 && WSingleton<WBattleProfiler>.Inst != null)
                {
                    WSingleton<WBattleProfiler>.Inst.RecvOp((int)actorCount);
                }

                // When the joined frame has just run and there is no local snake yet, a reborn
                // request is queued.
                if (mDoneFrameId == JoinedFrameId && World.inst.mySnake == null)
                {
                    Reborn();
                }

                if (FileLog.LogEnabled)
                {
                    FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Terminal Do Cmd: frameId = {0}", frameId);
                }
            }

            return ret;
        }
        #endregion

        #region mClientOp Op
        public void SetAngle(int angle)
        {
            // Input setters do nothing during replay, and each stamps the Unity frame of the
            // change.
            if (RunParams.replay)
            {
                return;
            }
            mClientOp.frameId = Time.frameCount;
            mClientOp.angle = angle;
        }

        public void SetAcc(bool acc)
        {
            if (RunParams.replay)
            {
                return;
            }
            mClientOp.frameId = Time.frameCount;
            mClientOp.accing = acc;
        }

        public void Reborn()
        {
            if (RunParams.replay)
            {
                return;
            }
            mClientOp.frameId = Time.frameCount;
            mClientOp.reborn = true;
        }

        public void UseSkill(int index)
        {
            if (RunParams.replay)
            {
                return;
            }
            // Sets a one-hot bit for the slot, replacing any pending skill: index 2 gives 4.
            // Unlike the other input setters, it does not stamp frameId.
            mClientOp.skillOp = (1 << index);
        }

        public void ResetSkill(int index)
        {
            if (RunParams.replay)
            {
                return;
            }
            // Clears every skill bit, whatever index is passed.
            mClientOp.skillOp = 0;
        }
        #endregion

        #region Players and frames into the native terminal
        /// <summary>
        /// Registers a player from its base info (replacing an entry with the same uid) and hands it
        /// to the native world; the local player's ids and join frame are taken from it.
        /// </summary>
        public unsafe void SetPlayer(LockStepSnakeBaseInfoElem info)
        {
            PlayerData p = new PlayerData();
            p.ullUid = info.ullUid;
            p.Index = info.iIndex;
            // IndexId copies Index, so the map key and the player index match.
            p.IndexId = info.iIndex;
            p.Robot = info.chIsRobot;
            p.Nickname = info.szNickname;
            p.Location = info.szLocation;
            p.ColorId = info.wColorId;
            p.TeamId = info.iTeam;
            p.Gender = info.chGender;
            p.SwingId = info.iSwingId;
            p.TailId = info.iTailId;
            p.NeckId = info.iNeckId;
            p.SkinResId = info.iSkinResId;
            p.SkinLevel = info.iSkinLevel;
            p.NewAccEffectId = info.iNewAccEffectId;
            p.DeadId = info.iDeadId;
            p.JoinFrameId = info.dwJoinFrameId;
            p.AiId = info.iAiId;
            if (info.stSnakeSkillValueArr != null) p.SetEffectAddition(info.stSnakeSkillValueArr);
            if (info.stPickBattleItem != null) p.SetSkills(info.stPickBattleItem);

            // A player already listed by uid is replaced in its existing slot. The map is keyed
            // separately by IndexId, so an entry under a previous IndexId stays in the map.
            int index = mPlayers.FindIndex(o => o.ullUid == p.ullUid);
            if (index < 0)
            {
                index = mPlayers.Count;
                mPlayers.Add(p);
            }
            else
            {
                mPlayers[index] = p;
            }
            AddToMap(p);
            // The local player's list position becomes MyIndex, which GetMySelf reads.
            if (p.ullUid == mMyUserData.MyUid)
            {
                mMyUserData.MyIndexId = (ulong)p.IndexId;
                mMyUserData.MyIndex = index;
                mMyUserData.JoinFrameId = p.JoinFrameId;
            }

            // The lists are copied into arrays and pinned so the native call gets stable pointers.
            // An empty array pins to a null pointer, sent with length 0.
            int[] additions = p.EffectAddition.ToArray();
            int[] skills = p.SkillIds.ToArray();
            fixed (int* a = additions, s = skills)
            {
                // The player is registered at mNextFrameId, the first frame not yet pushed.
                NativeSnake.World_SetPlayer(mNextFrameId, p.ullUid, p.IndexId, p.TeamId, p.Nickname, p.Location, p.AiId,
                    p.Robot != 0, p.DeadId, a, additions.Length, s, skills.Length);
            }
        }

        /// <summary>
        /// Hands one frame's ops to the native terminal; the next frame to wait for moves past it.
        /// </summary>
        public unsafe bool PushCmd(ulong frameId, int clientFrameId, int leaveBits, byte[] data, int count, bool toWait, ulong fromFrameId)
        {
            bool ret;
            fixed (byte* d = data)
            {
                // count is passed separately from the array, so only that many bytes are meant to
                // be read.
                ret = NativeSnake.Terminal_PushBinaryCmd(frameId, leaveBits, d, count, toWait, fromFrameId);
            }
            if (ret)
            {
                // The first accepted frame anchors the clock at 0.05 s per frame. Every accepted
                // frame after that may pull the start time earlier.
                if (!mTimeCorrection.IsStarted())
                {
                    mTimeCorrection.SetStarted(frameId, 0.05f);
                }
                mTimeCorrection.RecalcStartTime(frameId);
                // NextFrameId only moves forward; an older or repeated frame leaves it unchanged.
                if (frameId >= mNextFrameId)
                {
                    mNextFrameId = frameId + 1;
                }
                OnStep(frameId);
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Read in this class only in log output.
        /// </summary>
        public int SnakeCnt = 0;

        /// <summary>
        /// Do Update
        /// </summary>
        public void DoUpdate(float delta)
        {
            // The subclass hook runs first, then a frame-delay sample is taken on every update.
            OnUpdate(delta);
            CalcFrameDelay();
        }

        /// <summary>
        /// OnInit is called from the base constructor, so an override runs before the derived
        /// constructor body.
        /// </summary>
        protected virtual void OnInit() { }
        protected virtual void OnStep(ulong frameId) { }
        protected virtual void OnUpdate(float delta) { }
    }
}
