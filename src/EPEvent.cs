using Zalvolio;

/// <summary>
/// Single-player events listened to by type (EventManager.AddListen&lt;T&gt;); each carries its id in Value.
/// </summary>
public static class EPEvent
{
    public class SnakeDie { public static readonly int Value = ZalvolioDefines.EV_SP_SNAKE_DIE; }
    public class MainSnakeDie { public static readonly int Value = ZalvolioDefines.EV_SP_MAIN_SNAKE_DIE; }
    public class MainSnakeReborn { public static readonly int Value = EventID.Create(); }
    public class BattleEnd { public static readonly int Value = EventID.Create(); }
    public class PlayerAccBegin { public static readonly int Value = EventNameDefine.REQ_SINGLE_ACC_START; }
    public class PlayerAccEnd { public static readonly int Value = EventNameDefine.REQ_SINGLE_ACC_END; }
    public class WorldCenterChanged { public static readonly int Value = EventID.BATTLEMAP_POSITION_CHANGE; }
}
