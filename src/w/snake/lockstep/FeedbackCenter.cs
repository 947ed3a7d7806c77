/*
 * Collects battle feedback events such as kills, first blood, shutdowns and milestone checks, and
 * plays them one at a time on the feedback HUD. Each FEEDBACK event carries its type in args[0].
 * OnKillNotify and the registered checkers dispatch these events, and OnFeedback filters them,
 * queues them by configured priority and caps the queue at five. Queued events are ignored until a
 * START_GAME event sets the start flag. Each update, UpdateEvents takes the head of the queue once
 * the previous display time has run out. DealEvent shows that event and sets how long to wait
 * before showing the next one.
 */
namespace w.snake.lockstep
{
    using System;
    using System.Collections.Generic;
    using Zalvolio;
    using OblaRex;
    using UnityEngine;

    /// <summary>   
    /// 实时反馈中心
    /// </summary>
    public class FeedbackCenter : WSingleton<FeedbackCenter>
    {
        #region internal define
        public class FeedbackEvent
        {
            public Event info;
            public float time;
        }
        #endregion
        //可达成条件

        List<FeedbackChecker> checkers = new List<FeedbackChecker>();
        /// <summary>
        /// Holds finished checkers until the loop in UpdateCheckers ends, so checkers is never
        /// changed while it is being iterated.
        /// </summary>
        List<FeedbackChecker> delete = new List<FeedbackChecker>();
        /// <summary>
        /// Pending events sorted by ascending configured Priority, with the earlier arrival first
        /// when priorities are equal. The queue holds no more than five.
        /// </summary>
        List<FeedbackEvent> events = new List<FeedbackEvent>();

        FeedbackHUD hud = new FeedbackHUD();
        BattleInfo info = new BattleInfo();
        
        float freshInterval = 0.3f;
        bool firstBlood = false;
        bool start;
        EventManager evtMgr;
        /// <summary>
        /// Seconds left before the next queued event may be shown.
        /// </summary>
        float showNextTimer;
        ProfileFeedback cfg;
        float timeCounter;
        int voiceTimes;

        public bool Start { get { return start; } }
        public int VoiceTimes { get { return voiceTimes; } }

        public void Init()
        {
            hud.Init();
        }

        #region extra
        protected override void OnCreated()
        {
            base.OnCreated();

            //胜利预反馈
            evtMgr = Manager.Get<EventManager>();
            cfg = Manager.Get<ProfileMgr>().FeedBack;
            // Each checker receives the same BattleInfo instance. UpdateScores writes the team
            // scores into that instance in the TEAM_TANK mode.
            RegisteChecker(new ComingWinnerChecker());
            RegisteChecker(new FirstArriveChecker());
            RegisteChecker(new OwnageChecker());
            evtMgr.AddListen(Events.FEEDBACK, OnFeedback, this);
            evtMgr.AddListen(Events.VOICE_OPEN, OnVoiceOpen, this);
        }

        /// <summary>
        /// 赛点到达等特殊条件检测注册
        /// </summary>
        void RegisteChecker(FeedbackChecker checker)
        {
            checker.Init(cfg);
            checker.SetBattleInfo(info);
            checkers.Add(checker);
        }


        protected override void OnDestroy()
        {
            base.OnDestroy();
            EventManager eM = Manager.Get<EventManager>();
            if (eM != null)
            {
                eM.RemoveListen(Events.FEEDBACK, OnFeedback);
                eM.RemoveListen(Events.VOICE_OPEN, OnVoiceOpen);
            }
            checkers.Clear();
            evtMgr = null;
        }

        void OnFeedback(Event evt)
        {
            int feedbackId = (int)evt.args[0];
            // The value before this event is kept so that, in WUXIAN_TUANDUI, the START_GAME event
            // that turns start on is not itself queued. In other modes it is queued if
            // CheckNeedShow allows it.
            bool oldStart = start;
            if (feedbackId == (int)Profile.FeedbackType.START_GAME)
            {
                start = true;
            }

            if ( (!oldStart) && GameData.Instance.GameMode == (int)(eMODE_SPEC.WUXIAN_TUANDUI))
            {
                return;
            }

            // Events that arrive before START_GAME are discarded, not held back.
            if (!start)
            {
                return;
            }

            if (!CheckNeedShow(evt))
            {
                return;
            }

            events.Add(new FeedbackEvent()
            {
                info = evt,
                time = Time.realtimeSinceStartup,
            });
            events.Sort((a, b) =>
            {
                int idA = (int)a.info.args[0];
                int idB = (int)b.info.args[0];
                if (cfg[idA].Priority != cfg[idB].Priority)
                {
                    return cfg[idA].Priority.CompareTo(cfg[idB].Priority);
                }
                else
                {
                    return a.time.CompareTo(b.time);
                }
            });
            // Only one event is added per call, so removing index 5 keeps at most five. The
            // lowest-ranked event is dropped, and that may be the one just added.
            if (events.Count > 5)
            {
                events.RemoveAt(5);
            }
        }


        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            if (GameData.Instance.GameMode == (int)(eMODE_SPEC.TEAM_TANK))
            {
                UpdateScores(dt);
            }
            UpdateCheckers(dt);
            UpdateEvents(dt);
        }

        /// <summary>
        ///  彻底删除蛇
        /// </summary>
        public void OnKillNotify(IntPtr from, IntPtr targ, int quickKillCnt, int continueKillCnt)
        {
            // Dispatched FEEDBACK events carry the type, the killer uid and the victim uid.
            // CheckNeedShow later reads args[1] as the killer.
            ulong fromUid = NativeSnake.Unit_GetUid(from);
            ulong targUid = NativeSnake.Unit_GetUid(targ);

            #region 第一滴血
            // First blood is announced only for the first kill notification this instance
            // receives, because the flag is never cleared here.
            if (!firstBlood)
            {
                evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.FIRST_BLOOD, fromUid, targUid);
                firstBlood = true;
            }
            #endregion

            #region 复仇
            // Revenge is reported only when the killer is the local player's snake and the victim
            // is marked as its enemy.
            if (NativeSnake.Snake_Stat_IsEnemy(from, targUid) && World.inst != null
                && World.inst.mySnake != null
                && World.inst.mySnake.ptr == from)
            {
                evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.REVENGE, fromUid, targUid);
            }
            #endregion

            #region 大佬已死
            if ((GameData.Instance.GameMode == GameMode.COLORTEAM_WARRIORS))
            {
                int teamWin = 0, remain = 0, GodSnakeId = 0;
                ulong GodSnakeUid = 0;

                // The shutdown is reported when the victim is its team's recorded god snake.
                NativeSnake.Team_GetStat(NativeSnake.Snake_GetTeamId(targ), ref teamWin, ref remain, ref GodSnakeId, ref GodSnakeUid);
                if (GodSnakeUid == targUid)
                {
                    evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.SHUT_DOWN, fromUid, targUid);
                }
            } 
            else if ( (GameData.Instance.GameMode == (int)(eMODE_SPEC.WUXIAN_TUANDUI)))
            {
                // A victim no longer registered in World gets no SHUT_DOWN. RankIndex below 3
                // means a top-three snake.
                Snake targSnake = World.inst.GetSnake(targUid);
                if (targSnake != null && targSnake.RankIndex < 3 )
                {
                    evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.SHUT_DOWN, fromUid, targUid);
                }               
            }

            #endregion

            #region 大蛇死亡
            Snake snakeTarg = World.inst.GetSnake(targUid);
            // A victim whose energy is at least the BIG_SNAKE_DEAD Arg1 threshold triggers
            // FORBBIDEN_PLAY with the victim uid.
            if (snakeTarg != null && snakeTarg.Energy >= cfg[(int)Profile.FeedbackType.BIG_SNAKE_DEAD].Arg1)
            {
                evtMgr.Dispatch(Events.FORBBIDEN_PLAY, targUid);
            }
            #endregion

            #region 多杀反馈
            // Quick-kill counts from 2 to 5 map to fixed announcements. Any other count falls
            // through to the streak checks on continueKillCnt.
            switch (quickKillCnt)
            {
                case 2:
                    evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.MULTI_KILL, fromUid, targUid);
                    break;
                case 3:
                    //反馈三连
                    evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.TRIBLE_KILL, fromUid, targUid);
                    break;
                case 4:
                    //反馈超连
                    evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.ULTRA_KILL, fromUid, targUid);
                    break;
                case 5:
                    //反馈全连
                    evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.PANTA_KILL, fromUid, targUid);
                    break;
                default:
                    if (continueKillCnt == cfg[(int)Profile.FeedbackType.GOD_LIKE].Arg1)
                    {
                        evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.GOD_LIKE, fromUid, targUid);
                    }
                    // GOD_LIKE is checked on its own and can fire together with one of the two
                    // checks below. CONTINOUS_ONE and CONTINOUS_KILL exclude each other. For
                    // example, with Arg1 3 and Arg2 7 for CONTINOUS_KILL, a streak of 5 fires that
                    // event.
                    if (continueKillCnt == cfg[(int)Profile.FeedbackType.CONTINOUS_ONE].Arg1)
                    {
                        evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.CONTINOUS_ONE, fromUid, targUid);
                    }
                    else if (continueKillCnt >= cfg[(int)Profile.FeedbackType.CONTINOUS_KILL].Arg1
                          && continueKillCnt <= cfg[(int)Profile.FeedbackType.CONTINOUS_KILL].Arg2)
                    {
                        //反馈超神
                        evtMgr.Dispatch(Events.FEEDBACK, Profile.FeedbackType.CONTINOUS_KILL, fromUid, targUid, continueKillCnt);
                    }
                    break;
            }
            #endregion
        }
        #endregion

        #region event handle

        void UpdateScores(float dt)
        {
            // Only runs after the start flag is set and while at least one checker remains.
            if (!start || checkers.Count <= 0)
            {
                return;
            }
            timeCounter += dt;
            // Scores are refreshed at most about every 0.3 seconds. The counter is reset to zero,
            // so any time past the interval is lost. Each team's length from the native side is
            // divided by 100 before it is stored.
            if (timeCounter > freshInterval)
            {
                info.Scores[0] = NativeSnake.Team_GetLength(1) / 100;
                info.Scores[1] = NativeSnake.Team_GetLength(2) / 100;
                info.Scores[2] = NativeSnake.Team_GetLength(3) / 100;

                timeCounter = 0;
            }
        }

        void UpdateCheckers(float dt)
        {
            if (!start)
            {
                return;
            }
            // Finished checkers get no further OnUpdate and are removed after the loop.
            for (int i = 0; i < checkers.Count; ++i)
            {
                FeedbackChecker ck = checkers[i];;
                if (!ck.Finish)
                {
                    checkers[i].OnUpdate(dt);
                }
                else
                {
                    delete.Add(ck);
                }
            }
            if (delete.Count > 0)
            {
                for (int i = 0; i < delete.Count; i++)
                {
                    checkers.Remove(delete[i]);
                }
                delete.Clear();
            }
        }

        void UpdateEvents(float dt)
        {
            // The countdown keeps running even while the queue is empty, so an event that arrives
            // later is shown as soon as the previous wait is over.
            if (showNextTimer > 0)
            {
                showNextTimer -= dt;
            }
            if (events.Count <= 0)
            {
                return;
            }
            if (showNextTimer <= 0)
            {
                FeedbackEvent fEvt = events[0];
                events.RemoveAt(0);
                DealEvent(fEvt.info);
            }
        }

        void DealEvent(Event evt)
        {
            int feedbackId = (int)evt.args[0];
            var cfgItem = cfg.Get((Profile.FeedbackType)feedbackId);
            if (cfgItem != null)
            {
                // PlayMaxTime and PlayMinTime are in milliseconds. When nothing else is waiting,
                // the event gets the longer time, and otherwise the shorter one so the queue
                // drains faster. For example, a PlayMinTime of 1500 shows the event for 1.5 s. An
                // event with no config entry gets 2 s.
                showNextTimer = (events.Count <= 0 ? cfgItem.PlayMaxTime : cfgItem.PlayMinTime) / 1000.0f;
            }
            else
            {
                showNextTimer = 2.0f;
            }
            switch ((Profile.FeedbackType)feedbackId)
            {
                case Profile.FeedbackType.START_GAME:
                    hud.StartGame.Show(showNextTimer);
                    break;
                case Profile.FeedbackType.FIRST_ARRIVE:
                    // OWNAGE events are drawn by hud.GrowFast and WINNING_IS_COMING events by
                    // hud.Ownage. CONTINOUS_KILL additionally passes args[3], the streak count.
                    hud.FirstArrive.Show(showNextTimer, evt.args[1], evt.args[2]);
                    break;
                case Profile.FeedbackType.OWNAGE:
                    hud.GrowFast.Show(showNextTimer, feedbackId, evt.args[1]);
                    break;
                case Profile.FeedbackType.WINNING_IS_COMING:
                    hud.Ownage.Show(showNextTimer, feedbackId, evt.args[1]);
                    break;
                case Profile.FeedbackType.CONTINOUS_KILL:
                    hud.Kill.Show(showNextTimer, feedbackId, evt.args[1], evt.args[2], evt.args[3]);
                    break;
                default:
                    hud.Kill.Show(showNextTimer, feedbackId, evt.args[1], evt.args[2]);
                    break;
            }

            // The HUD has already received the display time, so this extra second only adds a gap
            // before the next event is taken from the queue.
            showNextTimer += 1;
        }
        #endregion

        bool CheckNeedShow(Event evt)
        {
            int feedbackId = (int)evt.args[0];
            //全体显示
            if (cfg[feedbackId].ShowTarget == (int)Profile.FeedbackShowTarget.ALL)
            {
                return true;
            }

            // SELF events require the killer uid in args[1]. In WUXIAN_TUANDUI they show only for
            // the local snake's own kills, and in TEAM_TANK for kills by anyone on the local team.
            // Events without that argument, and every other mode, are not shown.
            if (cfg[feedbackId].ShowTarget == Profile.FeedbackShowTarget.SELF)
            {
                if (evt.args.Length > 1)
                {
                    ulong uid = (ulong)evt.args[1];
                    if (GameData.Instance.GameMode == (int)(eMODE_SPEC.WUXIAN_TUANDUI))
                    {
                        return uid == WTerminal.inst.MySnakeId;
                    }
                    else if (GameData.Instance.GameMode == (int)(eMODE_SPEC.TEAM_TANK))
                    {
                        WTerminal.PlayerData ply = WTerminal.inst.GetPlayerBySnakeId((int)uid);
                        if (ply.TeamId == WTerminal.inst.GetMyTeamId())
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            return false;
        }

        void OnVoiceOpen(Event evt)
        {  
            // Counts how many VOICE_OPEN events arrived. The total is exposed through VoiceTimes.
            voiceTimes++;
        }
    }

}
