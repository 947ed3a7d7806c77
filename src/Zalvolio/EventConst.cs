namespace Zalvolio
{
    /// <summary>
    /// Holder of the EventId ids (the global EventId names the same ones).
    /// </summary>
    public static class EventConst
    {
        public class EventId
        {
            public static readonly int SnakeDie = ZalvolioDefines.EV_SP_SNAKE_DIE;
            public static readonly int MainSnake_UseSkill = EventID.Tutorial_UseSkill;
            public static readonly int OnMainSnakeCreated = GameEventType.CreateMainSnakeHandler;
            public static readonly int LevelAIChange = EventID.AIChanged;
            public static readonly int ClickStartGame = EventID.Create();
            public static readonly int RecvBoundTipSuc = GlobalEvent.GS_CLIENT_BOUND_TIPS_NTF;
            public static readonly int RecvBoundTipFail = GlobalEvent.GS_CLIENT_BOUND_ERROR_NTF;
            public static readonly int MainPlayerEnterCamera = EventID.Create();
            // the same event: the joystick dispatches it when a touch steers the offline game's snake, the tutorial's joystick step waits for it
            public static readonly int MoveTargetDie = EventID.InGame_HandleInteract;
            public static readonly int EnterWatchGameMode = EventID.Create();
            public static readonly int EnterNormalGameMode = EventID.Create();
            public static readonly int LeaveWatchGameMode = EventID.Create();
            public static readonly int EnterIslandMode = EventID.Create();
            public static readonly int GameSetttingChanged = EventID.Create();
            public static readonly int JoystickModeSettingChanged = EventID.Create();
            public static readonly int LeftRightSwitchSettingChanged = EventID.Create();
            public static readonly int Town_PreDestroy = EventID.Create();
            public static readonly int Kill_Snake_Status_Change = EventID.Create();
        }
    }
}

/// <summary>
/// The ids of Zalvolio.EventConst.EventId under the bare name some callers use.
/// </summary>
public class EventId : Zalvolio.EventConst.EventId
{
}
