using Zalvolio;

/// <summary>
/// Events WLockStepNetHandler raises for the lockstep battle.
/// </summary>
public struct EventDefine
{
    public static readonly int Battle_ReceiveBattleStart = ZalvolioEventDef.BATTLE_START;
    public static readonly int Battle_ReceiveBattleEnd = EventID.Create();
    public static readonly int Battle_ReceiveBattleConfig = ZalvolioEventDef.Cfg_Update;
    public static readonly int Battle_UseSkill = ZalvolioEventDef.BATTLE_SIGNAL_NTF;
    public static readonly int Battle_BattleEndBegin = EventID.Create();
    public static readonly int Battle_BattleEnd = EventID.Create();
    public static readonly int Battle_OnMicState = EventID.Create();
}
