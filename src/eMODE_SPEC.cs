/// <summary>
/// Special battle modes the feedback and reborn windows test GameData.GameMode against; numbered
/// after the GameMode names so no two modes share a number.
/// </summary>
public enum eMODE_SPEC
{
    WUXIAN_TUANDUI = GameMode.REPLAY + 1,
    TEAM_TANK = GameMode.REPLAY + 2,
    XIAOMOGUI_MATCH = GameMode.REPLAY + 3,
}
