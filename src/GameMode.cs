/// <summary>
/// Names the HUD and views give the values of GameData.GameMode (a Protocol.BattleMode number);
/// the names with no protocol mode of their own get numbers above Protocol.BattleMode.BM_MaxCnt.
/// </summary>
public class GameMode
{
    public const int SINGLE = (int)Protocol.BattleMode.BM_PVE;
    public const int SinglePlayer = (int)Protocol.BattleMode.BM_PVE;
    public const int MainMenu = (int)Protocol.BattleMode.BM_PVE;
    public const int Single = (int)Protocol.BattleMode.BM_Normal;
    public const int GM_Free = (int)Protocol.BattleMode.BM_Normal;
    public const int GROUP_WARRIORS = (int)Protocol.BattleMode.BM_Team;
    public const int COLORTEAM_WARRIORS = (int)Protocol.BattleMode.BM_LockStepTeam;
    public const int MassBroad_Normal = (int)Protocol.BattleMode.BM_Room555;
    public const int MassBroad_Single = (int)Protocol.BattleMode.BM_Grade555;
    public const int GM_MARVEL = (int)Protocol.BattleMode.BM_MaxCnt + 1;
    public const int GROUP_WARRIORS_ONETEAM_AI = (int)Protocol.BattleMode.BM_MaxCnt + 2;
    public const int COLORTEAM_WARRIORS_ONETEAM_AI = (int)Protocol.BattleMode.BM_MaxCnt + 3;
    public const int REPLAY = (int)Protocol.BattleMode.BM_MaxCnt + 4;
}

namespace Protocol
{
    /// <summary>
    /// The GameMode names as the battle views give them under Protocol.
    /// </summary>
    public class GameMode : global::GameMode
    {
        public const int GM_ZOMBIE = (int)BattleMode.BM_Zombie;
    }
}

namespace Profile
{
    /// <summary>
    /// The GameMode names as the battle views give them under Profile.
    /// </summary>
    public class GameMode : global::GameMode
    {
        public const int RawSingle = (int)Protocol.BattleMode.BM_PVE;
        public const int Zombie = (int)Protocol.BattleMode.BM_Zombie;
    }
}
