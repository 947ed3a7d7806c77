/*
 * Watches live team scores in a battle and raises BATTLE_FEEDBACK_START events when configured
 * score patterns occur; each event carries a feedback type and a 1-based team number. Each
 * checker's Init takes the feedback profile and looks up its own FeedbackConfig by the type that
 * its GetType override returns. If no config exists, Init marks the checker Finish. SetBattleInfo
 * must supply the BattleInfo before OnUpdate reads Info.Scores. Subclasses take their thresholds
 * from Cfg.Arg1 to Arg3: ComingWinnerChecker reports teams crossing one score, FirstArriveChecker
 * reports the first team to reach each of up to three scores in order, and OwnageChecker reports a
 * fast rise within a sliding window of once-per-second samples.
 */
using System;
using System.Collections.Generic;
using Zalvolio;
using OblaRex;

namespace w.snake.lockstep
{
    /// <summary>
    /// Base checker whose OnUpdate does nothing. Subclasses override GetType to pick their config
    /// and OnUpdate to inspect Info each frame.
    /// </summary>
    public class FeedbackChecker
    {
        /// <summary>
        /// Shared battle state; it is null until SetBattleInfo is called, and every subclass
        /// OnUpdate dereferences it.
        /// </summary>
        protected BattleInfo Info;

        /// <summary>
        /// Set by Init when no config exists for this type, and by FirstArriveChecker once its
        /// targets run out. Of the checkers here, only FirstArriveChecker.OnUpdate reads it to stop
        /// working.
        /// </summary>
        public bool Finish = false;
        protected Profile.FeedbackConfig Cfg;


        protected virtual Profile.FeedbackType GetType()
        {
            return Profile.FeedbackType.NONE;
        }

        public virtual void Init(ProfileFeedback cfg)
        {
            // Cfg stays null when the profile has no entry for this type. Every subclass Init
            // returns early on that and leaves its thresholds at their defaults.
            Cfg = cfg.Get(GetType());
            if (Cfg == null)
            {
                Finish = true;
            }
        }

        public virtual void OnUpdate(float dt) { }

        public void SetBattleInfo(BattleInfo info)
        {
            Info = info;
        }
    }

    // WINNING_IS_COMING 状态反馈
    public class ComingWinnerChecker : FeedbackChecker
    {
        int targetScore;
        /// <summary>
        /// Scores seen at the previous sample, one slot per team index 0 to 2. Because they start
        /// at 0, a team already at or above a positive target is reported on the first sample.
        /// </summary>
        int[] scores = new int[3];
        float interval = 0.1f;
        /// <summary>
        /// The timer starts equal to the interval, so the first sample is taken 0.1 s into updates
        /// and then every 0.1 s.
        /// </summary>
        float timer = 0.1f;

        protected override Profile.FeedbackType GetType()
        {
            return Profile.FeedbackType.WINNING_IS_COMING;
        }

        public override void Init(ProfileFeedback cfg)
        {
            base.Init(cfg);
            if (Cfg == null)
            {
                return;
            }

            targetScore = Cfg.Arg1;
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            timer -= dt;
            if (timer > 0)
            {
                return;
            }

            timer = interval;
            for (int i = 0; i < scores.Length; i++)
            {
                // Fires only on an upward crossing between two samples. With target 500, a
                // previous 480 and a current 510 dispatch once; the next sample sees 510 stored
                // and stays quiet. A team that drops below and climbs back fires again.
                if (scores[i] < targetScore && Info.Scores[i] >= targetScore)
                {   
                    Manager.Get<EventManager>().Dispatch(ZalvolioEventDef.BATTLE_FEEDBACK_START, Profile.FeedbackType.WINNING_IS_COMING, i + 1);
                }
                scores[i] = Info.Scores[i];
            }
        }
    }

    // FIRST_ARRIVE 状态反馈
    public class FirstArriveChecker : FeedbackChecker
    {
        List<int> targetScores = new List<int>();

        protected override Profile.FeedbackType GetType()
        {
            return Profile.FeedbackType.FIRST_ARRIVE;
        }

        public override void Init(ProfileFeedback cfg)
        {
            base.Init(cfg);
            if (Cfg == null)
            {
                return;
            }

            // Targets are tested in Arg1, Arg2, Arg3 order, and only the head of the list is
            // checked each update.
            targetScores.Add(Cfg.Arg1);
            targetScores.Add(Cfg.Arg2);
            targetScores.Add(Cfg.Arg3);
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            // Once all three targets are consumed, this marks Finish, which this update and every
            // later one return on.
            if (targetScores.Count <= 0)
            {
                Finish = true;
            }

            if (Finish)
            {
                return;
            }

            int targetScore = targetScores[0];
            for (int i = 0; i < Info.Scores.Length; i++)
            {
                // The lowest team index at or above the head target gets the report. Removing the
                // target and returning consumes at most one target per update, so a team that
                // jumps past two targets at once gets them reported on successive updates.
                if (Info.Scores[i] >= targetScore)
                {
                    targetScores.RemoveAt(0);
                    Manager.Get<EventManager>().Dispatch(ZalvolioEventDef.BATTLE_FEEDBACK_START, Profile.FeedbackType.FIRST_ARRIVE, i + 1, targetScore);
                    return;
                }
            }
        }
    }

    // OWNAGE
    public class OwnageChecker : FeedbackChecker
    {
        private class ValueChecker
        {
            /// <summary>
            /// Per-team history of sampled scores, oldest first.
            /// </summary>
            public List<int> Records = new List<int>();
        }

        /// <summary>
        /// Samples are taken once per second of accumulated dt.
        /// </summary>
        const float interval = 1f;
        int seconds;
        int deltaScore;
        int lineScore;
        float timer = 0;
        ValueChecker[] teamChecker = new ValueChecker[3];

        protected override Profile.FeedbackType GetType()
        {
            return Profile.FeedbackType.OWNAGE;
        }


        public override void Init(ProfileFeedback cfg)
        {
            base.Init(cfg);
            if (Cfg == null)
            {
                return;
            }

            // Arg1 is in milliseconds; integer division turns 5500 into 5 seconds.
            seconds = Cfg.Arg1 / 1000;
            deltaScore = Cfg.Arg2;
            lineScore = Cfg.Arg3;
            for (int i = 0; i < teamChecker.Length; i++)
            {
                teamChecker[i] = new ValueChecker();
            }
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            timer -= dt;
            if (timer <= 0)
            {
                // Loops over Info.Scores, while teamChecker holds the three slots created in Init.
                for (int i = 0; i < Info.Scores.Length; i++)
                {
                    List<int> scores = teamChecker[i].Records;
                    scores.Add(Info.Scores[i]);
                    // Trimming at Count >= seconds keeps at most seconds - 1 samples. With seconds
                    // 5, adding a fifth sample drops the oldest and leaves 4.
                    if (scores.Count >= seconds)
                    {
                        scores.RemoveAt(0);
                    }

                    Check(i, scores);
                }

                timer = interval;
            }
        }

        /// <summary>
        /// Finds the highest and lowest samples and the index of the first occurrence of each; the
        /// strict comparisons keep the earliest on ties.
        /// </summary>
        void Check(int idx, List<int> records)
        {
            int minScore = int.MaxValue;
            int maxScore = int.MinValue;
            int minIdx = -1;
            int maxIdx = -1;
            for (int i = 0; i < records.Count; i++)
            {
                int score = records[i];
                if (score > maxScore)
                {
                    maxScore = score;
                    maxIdx = i;
                }
                if (score < minScore)
                {
                    minScore = score;
                    minIdx = i;
                }
            }

            // A team whose window already reaches lineScore gets its history wiped and no report,
            // and the window restarts from the next sample.
            if (maxScore >= lineScore)
            {
                records.Clear();
                return;
            }

            // Reports a rise, not a fall: the maximum must come after the minimum. With deltaScore
            // 50 and records 100, 120, 160, the rise is 160 - 100 = 60 at indices 2 > 0, so it
            // dispatches. Clearing the history stops the same rise from being reported again.
            if (maxScore - minScore >= deltaScore && maxIdx > minIdx)
            {
                Manager.Get<EventManager>().Dispatch(ZalvolioEventDef.BATTLE_FEEDBACK_START, Profile.FeedbackType.OWNAGE, idx + 1);
                records.Clear();
            }
        }
    }
}
