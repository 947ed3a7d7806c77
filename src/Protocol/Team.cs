namespace Protocol
{
    /// <summary>Team ids of the team modes (SnakeBaseInfoElem.iTeam); 0 is no team.</summary>
    public enum Team
    {
        Team_1 = 1,
        Team_2 = 2,
        Team_3 = 3,
    }
}
