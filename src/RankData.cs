/// <summary>One row of the in-battle ranking RankWidget shows: the player, the length text, and whether he is the revenge target.</summary>
public class RankData
{
    public ulong uin;
    public string name;
    public string length;
    public bool isKiller;
}
