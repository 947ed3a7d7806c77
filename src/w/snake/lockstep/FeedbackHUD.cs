/*
 * Holds one banner object for each kind of battle feedback and builds them from prefabs.
 * FeedbackCenter calls Init once, then its DealEvent picks a field by feedback type and calls Show
 * on it with a duration and arguments. The fields stay null until Init has run.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using OblaRex;
using Zalvolio;

namespace w.snake.lockstep
{
    public class FeedbackHUD
    {
        public HudFeedbackStartGame StartGame;
        public HudFeedbackFirstArrive FirstArrive;
        /// <summary>
        /// Shared by every kill-style feedback type, including CONTINOUS_KILL and SHUT_DOWN.
        /// </summary>
        public HudFeedbackKill Kill;
        /// <summary>
        /// DealEvent routes WINNING_IS_COMING feedback to this banner, and OWNAGE feedback to
        /// GrowFast below.
        /// </summary>
        public HudFeedbackOwnage Ownage;
        public HudFeedbackGrowFast GrowFast;

        public FeedbackHUD()
        {
        }

        /// <summary>
        /// Each banner is instantiated once and hidden. It is then reused for every event of its
        /// type, so a new event replaces the text of one still showing.
        /// </summary>
        public void Init()
        {
            // The loaded object is cast with as, so a prefab of another type gives null here. The
            // copy made by Instantiate, not the loaded asset, is wrapped and later shown.
            GameObject tmpL = AssetsManager.Inst.Load("Prefab/UI/Feedback/hud_feedback_STARTGAME") as GameObject;
            StartGame = new HudFeedbackStartGame(UnityEngine.Object.Instantiate(tmpL));
            StartGame.Hide();

            GameObject goFirst = AssetsManager.Inst.Load("Prefab/UI/Feedback/hud_feedback_FIRSTARRIVE") as GameObject;
            FirstArrive = new HudFeedbackFirstArrive(UnityEngine.Object.Instantiate(goFirst));
            FirstArrive.Hide();

            GameObject ownage = AssetsManager.Inst.Load("Prefab/UI/Feedback/hud_feedback_OWNAGE") as GameObject;
            Ownage = new HudFeedbackOwnage(UnityEngine.Object.Instantiate(ownage));
            Ownage.Hide();

            GameObject growFast = AssetsManager.Inst.Load("Prefab/UI/Feedback/hud_feedback_GROWFAST") as GameObject;
            GrowFast = new HudFeedbackGrowFast(UnityEngine.Object.Instantiate(growFast));
            GrowFast.Hide();

            GameObject goKill = AssetsManager.Inst.Load("Prefab/UI/Feedback/hud_feedback_KILL") as GameObject;
            Kill = new HudFeedbackKill(UnityEngine.Object.Instantiate(goKill));
            Kill.Hide();

            // The second argument registers each hud without showing it.
            WSingleton<BattleHudMgr>.Inst.AddHud(StartGame, false);
            WSingleton<BattleHudMgr>.Inst.AddHud(FirstArrive, false);
            WSingleton<BattleHudMgr>.Inst.AddHud(Ownage, false);
            WSingleton<BattleHudMgr>.Inst.AddHud(GrowFast, false);
            WSingleton<BattleHudMgr>.Inst.AddHud(Kill, false);
        }
    }
}
