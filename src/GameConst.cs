/// <summary>
/// Battle mode numbers beside Protocol.BattleMode (GameData.GameMode holds them).
/// </summary>
public static class GameConst
{
    public enum BattleMode
    {
        /// <summary>
        /// The offline modes (tutorial, single player, async PVP): the protocol's PVE mode.
        /// </summary>
        TutorialMode = Protocol.BattleMode.BM_PVE,
    }
}
