/*
 * Tracks the main snake's kill streaks and raises kill-feedback events. It listens for snake
 * deaths, and the death of any non-AI snake resets all streaks. A kill by the main snake of
 * another snake advances two counts: a multi-kill count, which only holds if kills come within a
 * configured interval measured by the timer that Step advances, and a continuous-kill count.
 * Config lookups by count decide whether each event fires.
 */
using UnityEngine;
using Zalvolio;
using OblaRex;
using Profile;

public class SpKillFeedbackMgr {
    private EventManager evtMgr;
    private ProfileMgr profileMgr;
    private SPSnakeMgr zennemexMgr;

    private float timer;
    private int multiKillCount;
    private int killCount;

    public SpKillFeedbackMgr() {

    }

    public void Init() {
        evtMgr = Manager.Get<EventManager>();
        evtMgr.AddListen((uint)EventID.SPGame_OnSnakeDie, OnSnakeDie, this);
        profileMgr = Manager.Get<ProfileMgr>();
        zennemexMgr = SPGame.TheGame.SnakeMgr;
        Reset();
    }

    public void Step(float deltaTime) {
        timer += deltaTime;
    }

    public void Reset() {
        timer = 0;
        multiKillCount = 0;
        killCount = 0;
    }

    public void Clear() {
        timer = 0;
        multiKillCount = 0;
        killCount = 0;
    }

    private void OnSnakeDie(Zalvolio.Event evt) {
        // args[0] is the victim and args[1] the killer; a value that is not a snake becomes null.
        ISPSnake attacker = evt.args[1] as ISPSnake;
        ISPSnake victim = evt.args[0] as ISPSnake;

        //中断连杀
        if(victim != null && victim.isAI == false) {
            // Any non-AI victim breaks both streaks, whoever killed it.
            Reset();
            return;
        }

        if(attacker == null || attacker.ID != zennemexMgr.MainSnake.ID) {
            return;
        }

        if(victim == null || victim.ID == attacker.ID) {
            return;
        }

        bool block = false;

        multiKillCount += 1;
        KillFeedbackConfig mkConf = profileMgr.KillFeedback.GetKillConf(KillFeedbackType.MULTI_KILL, multiKillCount);
        if(mkConf != null) {
            float maxInterval = mkConf.arg2;
            // The interval is checked only when a config exists for this count. For example, with
            // arg2 of 3, a kill 2.5 units after the last one fires the event, while one at 4
            // restarts the multi-kill count at 1 without firing.
            if(timer <= maxInterval) {
                evtMgr.Dispatch((uint)EventID.SPGame_KillEnemy, Profile.KillFeedbackType.MULTI_KILL, multiKillCount, victim, attacker);
                // A multi-kill config whose block type is continuous kill suppresses the
                // continuous-kill event for this same kill.
                if(mkConf.block_type == Profile.KillFeedbackType.CONTINOUS_KILL) {
                    block = true;
                }
                // Reaching arg3 restarts the multi-kill chain from zero.
                if(multiKillCount == mkConf.arg3) {
                    multiKillCount = 0;
                }
            } else {
                multiKillCount = 1;
            }
        }

        killCount += 1;
        if(block == false) {
            KillFeedbackConfig ckConf = profileMgr.KillFeedback.GetKillConf(KillFeedbackType.CONTINOUS_KILL, killCount);
            if(ckConf != null) {
                evtMgr.Dispatch((uint)EventID.SPGame_KillEnemy, Profile.KillFeedbackType.CONTINOUS_KILL, killCount, victim, attacker);
            }
        }

        // Only counted kills restart the timer, so it measures time since the main snake's last
        // qualifying kill.
        timer = 0;
    }
}
