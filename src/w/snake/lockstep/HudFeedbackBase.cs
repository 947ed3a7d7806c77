/*
 * Defines the banner types that FeedbackCenter shows and the team lookups they share. BattleInfo
 * turns team ids 1 to 5 into localized names and ids 1 to 3 into colors, and holds the scores that
 * checkers read. When a banner is shown, HudFeedbackBase starts a countdown from the duration in
 * args[0] and hides the banner when it runs out. Each subclass finds its Text and Image children
 * by path in its constructor, overrides OnHudShow and fills those widgets from the remaining args.
 * Icons and sounds come from the feedback config, indexed by feedback type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using OblaRex;
using Zalvolio;

namespace w.snake.lockstep
{
    /// <summary>
    /// One instance is shared by FeedbackCenter and all its checkers. Only the score array belongs
    /// to each instance, while the names and colors are static.
    /// </summary>
    public class BattleInfo
    {
        /// <summary>
        /// Indices 0 to 2 hold the scores of teams 1 to 3, in length divided by 100.
        /// </summary>
        public int[] Scores= new int[3];
        /// <summary>
        /// Index 0 is a fallback. Ids 1 to 3 are yellow, red and blue, matching the names in
        /// GetTeamName.
        /// </summary>
        private static Color[] Colors = new Color[]{Color.white , new Color( 1f, 0.74509805f, 0f ), new Color(1.0f, 0.34901961f, 0.27058825f ), new Color(0f , 0.8784314f, 1.0f )};


        public static Color GetTeamColor(int teamId)
        {
            // Team ids outside 1 to 3, including 4 and 5 which have names, get white.
            if (0 < teamId && teamId < Colors.Length)
            {
                return Colors[teamId];
            }
            return Color.white;
        }

        public static string GetTeamName(int teamId)
        {
            // Unknown team ids return an empty string.
            string teamStr = String.Empty;
            switch (teamId)
            {
                case 1:
                    teamStr = Manager.Get<LocalizationManager>().Get("YellowTeam", "Snake");
                    break;
                case 2:
                    teamStr = Manager.Get<LocalizationManager>().Get("RedTeam", "Snake");
                    break;
                case 3:
                    teamStr = Manager.Get<LocalizationManager>().Get("BlueTeam", "Snake");
                    break;
                case 4:
					teamStr = Manager.Get<LocalizationManager>().Get("GreenTeam", "Snake");
                    break;
                case 5:
					teamStr = Manager.Get<LocalizationManager>().Get("PurpleTeam", "Snake");
                    break;
            }
            return teamStr;
        }
    }
    /// <summary>
    ///  反馈HUD基类
    /// </summary>
    public class HudFeedbackBase : BattleHud
    {
        protected float timer;
        protected ProfileFeedback feedbackCfg;

        /// <summary>
        /// Reads the feedback config once here. SetSprite and PlaySound index it by feedback type
        /// on every show.
        /// </summary>
        public HudFeedbackBase(GameObject go) : base(go) { feedbackCfg = Manager.Get<ProfileMgr>().FeedBack; }
        /// <summary>
        /// All five banner kinds report the same hud type to BattleHudMgr.
        /// </summary>
        public override BattleHud.HudType GetHudType() { return BattleHud.HudType.KillFeedback; }
        protected override void OnShow(params object[] args)
        {
            base.OnShow(args);
            // OnHudShow runs after the base show, so the subclass override sets timer and fills
            // its widgets last.
            this.OnHudShow(args);
        }
        /// <summary>
        /// args[0] is the display duration in seconds. Subclasses must call this base first, and
        /// read their own data from args[1] onward.
        /// </summary>
        protected virtual void OnHudShow(params object[] args)
        {
            base.OnShow(args);
            // Unboxing needs a boxed float exactly. FeedbackCenter passes its float showNextTimer,
            // while a boxed int or double here would throw InvalidCastException. For example, 3.0
            // makes the banner hide after about 3 s of updates.
            timer = (float)args[0];
        }
        protected override void OnHide()
        {
            base.OnHide();
        }
        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            // A timer at or below zero means the display does not hide itself.
            if (timer <= 0.0f)
            {
                return;
            }

            // Hide fires once, on the frame the timer crosses zero. Because FeedbackCenter adds
            // one second to its own timer after showing, the banner is gone about a second before
            // the next one appears.
            timer -= dt;
            if (timer <= 0.0f)
            {
                Hide();
            }
        }

        protected void SetSprite(Image img, Profile.FeedbackType type)
        {
            if (img == null)
            {
                return;
            }
            string icon = feedbackCfg[(int)type].Icon;
            if (!string.IsNullOrEmpty(icon))
            {
                // The icon name is appended to the Sprites/ingame/ folder. SetNativeSize then
                // resizes the image to the sprite's own pixel size, so icons of different sizes
                // keep their proportions.
                Util.SetImage(img, "Sprites/ingame/" + icon);
                img.enabled = true;
                img.SetNativeSize();
            }
            else
            {
                // With no icon configured, the image is hidden rather than left showing the
                // previous sprite.
                img.enabled = false;
            }
        }

        protected void PlaySound(Profile.FeedbackType type, bool isSelf = false)
        {
            Profile.FeedbackConfig cfg = feedbackCfg[(int)type];
            // A missing config entry plays no sound.
            if (cfg != null)
            {
                Profile.FeedbackShowTarget showTo = cfg.ShowTarget;
                // && binds tighter than ||, so ALL always plays, while SELF plays only when isSelf
                // is set.
                if (showTo == Profile.FeedbackShowTarget.ALL
                    || showTo == Profile.FeedbackShowTarget.SELF
                    && isSelf == true)
                {
                    // ClientArg holds the sound name, and an empty value plays nothing.
                    string sound = feedbackCfg[(int)type].ClientArg;
                    if (!string.IsNullOrEmpty(sound))
                    {
                        AudioManager.Inst.PlaySound(sound, null, -1, -1);
                    }
                }
            }
        }

        protected void SetTeamSprite(Image img, int team)
        {
            switch ( team )
            {
                case 1:
                    break;
                case 2: 
                case 3: 
                    break;
            }
        }


        protected void PlaySound()
        {
        }

    }


    /// <summary>
    /// 全场首先达到胜利条件 
    /// </summary>
    public class HudFeedbackFirstArrive : HudFeedbackBase
    {
        Text txtTeam;
        Text txtScore;
        public HudFeedbackFirstArrive(GameObject go) : base(go) 
        {
            txtTeam = go.transform.Find("root/TxtBg/LbTxt").GetComponent<Text>();
            txtScore = go.transform.Find("root/MsgRoot/reachIcons/number").GetComponent<Text>();
        }

        protected override void OnHudShow(params object[] args)
        {
            base.OnHudShow(args);
            // Expects args[1] as the team id and args[2] as the score.
            int team = (int)args[1];
            int score = (int)args[2];
            txtTeam.text = BattleInfo.GetTeamName(team);
            txtTeam.color = BattleInfo.GetTeamColor(team);
            txtScore.text = score.ToString(); 
        }
    }

    public class HudFeedbackGrowFast : HudFeedbackBase
    {
        private Text txtTeam;
        private Image imgTxt;
        public HudFeedbackGrowFast(GameObject go) : base(go)
        {
            txtTeam = go.transform.Find("root/TxtBg/LbTxt").GetComponent<Text>();
            imgTxt = go.transform.Find("root/MsgRoot/TeamIcon").GetComponent<Image>();
        }

        protected override void OnHudShow(params object[] args)
        {
            base.OnHudShow(args);
            // args[1] is the feedback id and args[2] the team, matching DealEvent's call for
            // OWNAGE. Both must be boxed ints to unbox.
            int type = (int)args[1];
            int team = (int)args[2];
            // Shows the team name tinted with its team color. Ids outside 1 to 3 come out white.
            txtTeam.text = BattleInfo.GetTeamName(team);
            txtTeam.color = BattleInfo.GetTeamColor(team);
        }
    }

    public class HudFeedbackKill : HudFeedbackBase
    {
        WTerminal.PlayerData killer;
        WTerminal.PlayerData dead;
        Text txtContent;
        Image imgTxt;
        Image imgBg;
        ProfileFeedback cfg;
        LocalizationManager localizationMgr;
        public HudFeedbackKill(GameObject go)
            : base(go)
        {
            cfg = Manager.Get<ProfileMgr>().FeedBack;
            localizationMgr = Manager.Get<LocalizationManager>();
            txtContent = go.transform.Find("root/TxtBg/LbTxt").GetComponent<Text>();
            imgTxt = go.transform.Find("root/MsgRoot/Icon").GetComponent<Image>();
            imgBg = go.transform.Find("root/MsgRoot/IconBg").GetComponent<Image>();
        }

        /// <summary>
        /// args[1] is the feedback type, args[2] and args[3] are the killer and victim uids, and
        /// args[4] is the streak count for CONTINOUS_KILL.
        /// </summary>
        protected override void OnHudShow(params object[] args)
        {
            base.OnHudShow(args);
            int type = (int)args[1];
            ulong killerId = (ulong)args[2];
            ulong deadId = (ulong)args[3];
            // Uids are cast to int for the lookup. If the lookup yields null, KillName and
            // DeadName show none.
            killer = WTerminal.inst.GetPlayerBySnakeId((int)killerId);
            dead = WTerminal.inst.GetPlayerBySnakeId((int)deadId);

            // Comparison by reference against the local player's PlayerData.
            bool isMine = (killer == WTerminal.inst.GetMySelf());
            // Types not listed keep the text and icon from the previous kill banner, since nothing
            // is rewritten.
            switch ((Profile.FeedbackType)type)
            {
                case Profile.FeedbackType.FIRST_BLOOD:
                case Profile.FeedbackType.REVENGE:
                case Profile.FeedbackType.BIG_SNAKE_DEAD:
                case Profile.FeedbackType.MULTI_KILL:
                case Profile.FeedbackType.TRIBLE_KILL:
                case Profile.FeedbackType.ULTRA_KILL:
                case Profile.FeedbackType.PANTA_KILL:
                case Profile.FeedbackType.CONTINOUS_ONE:
                case Profile.FeedbackType.GOD_LIKE:
                    CommonTips((Profile.FeedbackType)type);
                    break;
                case Profile.FeedbackType.CONTINOUS_KILL:
                    ContinousKill((int)args[4]);
                    break;
                case Profile.FeedbackType.SHUT_DOWN:
                    ShutDown();
                    break;
                default:
                    break;
            }
        }

        void CommonTips(Profile.FeedbackType type)
        {
            string name = cfg[(int)type].Content;
            string content = localizationMgr.Get(name);
            // The localized content is a format string. {0} gets the killer name and {1} the
            // victim name, each wrapped in a team color tag.
            txtContent.text = string.Format(content, KillName(), DeadName());
            SetSprite(imgTxt, type);
            // Only CommonTips updates the background, showing it when the type has an icon.
            // ContinousKill and ShutDown leave it as the last banner set it.
            SetBgState(cfg[(int)type].Icon);
        }

        void ContinousKill(int killCount)
        {
            string name = cfg[(int)Profile.FeedbackType.CONTINOUS_KILL].Content;
            string content = localizationMgr.Get(name);
            // Here {0} is the killer and {1} the streak count passed in as args[4], for example
            // the killer plus 7 for a seven-kill streak.
            txtContent.text = string.Format(content, KillName(),killCount.ToString());
            SetSprite(imgTxt, Profile.FeedbackType.CONTINOUS_KILL);
        }

        void ShutDown()
        {
            string name = cfg[(int)Profile.FeedbackType.SHUT_DOWN].Content;
            string content = localizationMgr.Get(name);
            // The format slots are killer, victim's team name and victim. With no victim data the
            // team id is 0, which gives an empty, white team name.
            txtContent.text = string.Format(content, KillName(), TeamName(dead != null ? dead.TeamId : 0), DeadName());
            SetSprite(imgTxt, Profile.FeedbackType.SHUT_DOWN);
        }

        string KillName()
        {
            if ( killer != null )
            {
                string colorStr = Util.ColorToHex(BattleInfo.GetTeamColor(killer.TeamId));
                // Wraps the nickname in a rich-text color tag using the hex of the killer's team
                // color, so the name is tinted inside the banner text.
                return string.Format("<color={0}>{1}</color>", colorStr, killer.Nickname);
            }
            // Unknown players render as the literal "none" in the banner text.
            return "none";
        }

        string DeadName()
        {
            if ( dead != null )
            {
                string colorStr = Util.ColorToHex(BattleInfo.GetTeamColor(dead.TeamId));
                return string.Format("<color={0}>{1}</color>", colorStr, dead.Nickname);
            }
            return "none";
        }

        string TeamName(int team)
        {
            string teamName = BattleInfo.GetTeamName(team);
            string teamColor = Util.ColorToHex(BattleInfo.GetTeamColor(team));
            // Used only by ShutDown. Team ids with no name still produce an empty tag pair.
            return string.Format("<color={0}>{1}</color>", teamColor, teamName);
        }

        void SetBgState(string icon)
        {
            bool state = !string.IsNullOrEmpty(icon);
            if (imgBg.enabled != state)
            {
                imgBg.enabled = state;
            }
        }
    }

    /// <summary>
    /// 赛点到达反馈
    /// </summary>
    public class HudFeedbackOwnage : HudFeedbackBase
    {
        Text txtTeam;
        Image imgTxt;
        public HudFeedbackOwnage(GameObject go) : base(go) 
        {
            txtTeam = go.transform.Find("root/TxtBg/LbTxt").GetComponent<Text>();
            imgTxt = go.transform.Find("root/MsgRoot/TeamIcon").GetComponent<Image>();
        }

        protected override void OnHudShow(params object[] args)
        {
            base.OnHudShow(args);
            // args[1] is the feedback id, used to pick the icon, and args[2] is the team, matching
            // DealEvent's WINNING_IS_COMING call.
            int type = (int)args[1];
            int team = (int)args[2];
            txtTeam.text = BattleInfo.GetTeamName(team);
            txtTeam.color = BattleInfo.GetTeamColor(team);
            SetSprite(imgTxt, (Profile.FeedbackType)type);
        }
    }

    /// <summary>
    /// 开局提示 xxx分胜利
    /// </summary>
    public class HudFeedbackStartGame : HudFeedbackBase
    {
        Text txtScore;
        public HudFeedbackStartGame(GameObject go) : base(go) 
        {
            txtScore = go.transform.Find("Node/TxtBg/Score").GetComponent<Text>();
        }

        protected override void OnHudShow(params object[] args)
        {
            base.OnHudShow(args);
            // The goal is read from the world data at show time, so World.inst must exist when
            // START_GAME is dealt.
            int score = World.inst.Data.WinTeamLength;
            // A non-positive goal falls back to the text 15000.
            txtScore.text = (score <= 0) ? "15000" : score.ToString();
            // isSelf is false, so the start sound plays only when START_GAME's ShowTarget is ALL.
            PlaySound(Profile.FeedbackType.START_GAME, false);
        }

    }
}
