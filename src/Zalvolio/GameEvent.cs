namespace Zalvolio
{
    /// <summary>
    /// Network, battle and account events.
    /// </summary>
    public struct GameEvent
    {
        public static readonly int ACCOUNT_LOGIN_TA_PERMISSION_PAGE_REQUEST = EventID.Create();
        public static readonly int BATTLE_ADDSKILLTIME = EventID.STOP_SKILL;
        public static readonly int BATTLE_INIT_SKILL_STATUS = EventID.SKILL_SET;
        public static readonly int BATTLE_KILL_FEEKBACK = EventID.EVT_RecieveKillReflectionArray;
        public static readonly int BATTLE_TEAMNEW_JOIN = EventID.EVT_NewPlayerJoinTipsNtf;
        public static readonly int BATTLE_UPDATE_CAMERA_VIEW = EventID.Create();
        public static readonly int BattleMemInfo = EventID.Create();
        public static readonly int CLEAR_NOTICE = EventID.Create();
        public static readonly int CounterDown = EventID.Create();
        public static readonly int EVT_NETWORK_CONNECTED = EventID.Create();
        public static readonly int EVT_REQUEST_NAME_CANCEL = EventID.Create();
        public static readonly int EVT_REQUEST_NAME_DONE = EventID.Create();
        public static readonly int NET_LOGOUT = EventID.Create();
        public static readonly int NET_RECONECT_BACK = EventID.Create();
        public static readonly int OnTotalScoreChange = EventID.Create();
        public static readonly int OnZombieCandidateOpenNtf = EventID.Create();
        public static readonly int ReceiveDragReward = EventID.Create();
        public static readonly int RoleChange = BattleEvents.ZombieRoleChange;
        public static readonly int RoundCounterDown = EventID.Create();
        public static readonly int SNAKE_BATTLE_END = EventID.Create();
        public static readonly int SNAKE_BATTLE_TYPE_CHANGED = EventID.GAMEMODE_CHANGE;
        // a fixed id, which the lobby's Lua (LuaJumpMgr) names to hear it: no wrap gives Lua this struct's ids; below the
        // ids EventID.Create hands out (from 100001) and above every id the code names by number
        public static readonly int SNAKE_CONNECTED = 100000;
        public static readonly int SNAKE_GAME_RESTART = EventID.Create();
        public static readonly int SNAKE_GAME_START = EventID.Create();
        public static readonly int SNAKE_NET_CONNECTED = EVT_NETWORK_CONNECTED;
        public static readonly int SNAKE_NET_DISCONNECTED = EventID.Create();
        public static readonly int SNAKE_NET_OPTIMIZE_GUIDE = EventID.Create();
        public static readonly int SNAKE_NET_SHARE_DATA = EventID.Create();
        public static readonly int ShowBubbleInfo = EventID.Create();
        public static readonly int TEAMBATTLE_PROGRESS = EventID.EVT_RecieveBattleProcessNtf;
        public static readonly int TEAM_ORDER_RECV = BattleEvents.TeamBattleSignal;
        public static readonly int UI_REQUEST_NAME_OPEN = EventID.Create();
        public static readonly int UPDATE_OBSERVER_COUNT = EventID.Create();
        public static readonly int USE_SKILL_FAILED = EventID.SKILL_TURNOFF;
        public static readonly int USE_SKILL_FINISH = EventID.START_SKILL_FAILED;
        public static readonly int USE_SKILL_OK = EventID.START_SKILL;
        public static readonly int VOIP_MIC_STATE_CHANGED = EventID.Create();
        public static readonly int WATCHGAME_GAMESTART = EventID.BattleWatchRspPlayerGame;
        public static readonly int WATCHGAME_RECONNECTED = EventID.BattleAutoReconnect;
        public static readonly int WATCHGAME_STOP = EventID.BattleRspTermWatchGame;
        public static readonly int WATCHGAME_STOP_FINISHED = EventID.Create();
    }
}
