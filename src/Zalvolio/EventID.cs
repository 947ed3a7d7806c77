namespace Zalvolio
{
    /// <summary>
    /// Event ids for EventManager. Each id is handed out once by Create, so no two events share an
    /// id; the ids below are the battle and interface events.
    /// </summary>
    public struct EventID
    {
        // above every id the code names by number (BattleEvents, 10020, 10070, 30010 ...), so no created id meets them
        private static int _next = 100000;

        public static int Create()
        {
            return System.Threading.Interlocked.Increment(ref _next);
        }

        public static readonly int AIChanged = EventID.Create();
        public static readonly int BATTLEMAP_POSITION_CHANGE = EventID.Create();
        public static readonly int BATTLEMAP_SIZE_CHANGE = BattleEvents.BattleMapSizeChange;
        public static readonly int BattleAutoReconnect = EventID.Create();
        public static readonly int BattleBegin = EventID.Create();
        public static readonly int BattleEnd = EventID.Create();
        public static readonly int BattleMainPlayerCreate = EventID.Create();
        public static readonly int BattleNtfFollowPlayerResult = EventID.Create();
        public static readonly int BattleResponseBattle = EventID.Create();
        public static readonly int BattleRspFollowPlayer = EventID.Create();
        public static readonly int BattleRspTermWatchGame = EventID.Create();
        public static readonly int BattleWatchRspPlayerGame = EventID.Create();
        public static readonly int ENTER_BATTLE = EventID.Create();
        public static readonly int EVT_NewPlayerJoinTipsNtf = EventID.Create();
        public static readonly int EVT_RecieveBattleProcessNtf = EventID.Create();
        public static readonly int EVT_RecieveKillReflectionArray = EventID.Create();
        public static readonly int GAMEMODE_CHANGE = EventID.Create();
        public static readonly int InGame_HandleInteract = EventID.Create();
        public static readonly int InputNickName = EventID.Create();
        public static readonly int IntroGuideAnimationBegin = EventID.Create();
        public static readonly int IntroGuideAnimationEnd = EventID.Create();
        public static readonly int OnBattleFinish = EventID.Create();
        public static readonly int OnSinglePlayerReport = EventID.Create();
        public static readonly int SETTING_CHANGE = EventID.Create();
        public static readonly int SKILL_ENDED = EventID.Create();
        public static readonly int SKILL_SET = EventID.Create();
        public static readonly int SKILL_TURNOFF = EventID.Create();
        public static readonly int SPGame_KillEnemy = EventID.Create();
        public static readonly int START_ACC = EventID.Create();
        public static readonly int START_SKILL = EventID.Create();
        public static readonly int START_SKILL_FAILED = EventID.Create();
        public static readonly int STOP_ACC = EventID.Create();
        public static readonly int STOP_SKILL = EventID.Create();
        public static readonly int ShareMode = EventID.Create();
        public static readonly int SmallSettingClose = EventID.Create();
        public static readonly int SmallSettingOpen = EventID.Create();
        public static readonly int SpEvent_SnakeDie = EventID.Create();
        // the same event: SPSnake dispatches it as EV_SP_SNAKE_DIE, the kill feedback and the pre-battle food listen here
        public static readonly int SPGame_OnSnakeDie = SpEvent_SnakeDie;
        public static readonly int Tutorial_ResetCD = EventID.Create();
        public static readonly int Tutorial_ShowUseSkill = EventID.Create();
        public static readonly int Tutorial_UseSkill = EventID.Create();
        public static readonly int UIEvent_InFightNormalEnd = EventID.Create();
    }
}
