using Zalvolio;

/// <summary>
/// Battle state events the HUD listens to and raises.
/// </summary>
public struct GameStateEvent
{
    public static readonly int GSTATE_MY_SNAKE_DIE = ZalvolioDefines.EV_SP_MAIN_SNAKE_DIE;
    public static readonly int GSTATE_MY_PREBATTLE_USE_SKILL = EventID.Tutorial_UseSkill;
    public static readonly int GSTATE_MY_PREBATTLE_SKILLTIPS = EventID.Tutorial_ShowUseSkill;
    public static readonly int GSTATE_GAME_OBSERVER_NUMBER = GameEvent.UPDATE_OBSERVER_COUNT;
}
