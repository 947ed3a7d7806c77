/// <summary>
/// States of the battle connection as GameData.networkStatus holds them; while the logic is
/// only ready (1) no input goes out.
/// </summary>
public class NetBattle
{
    public class BATTLE_STATUS
    {
        public const int BS_LOGIC_READY = 1;
    }
}
