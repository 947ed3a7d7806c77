namespace w.snake.lockstep
{
    /// <summary>Team ids of the lockstep snakes (Snake.TeamId), the same numbers as Protocol.Team; 0 is no team.</summary>
    public enum enum_TeamID
    {
        eTeamID_Red = 1,
        eTeamID_BLue = 2,
        eTeamID_Yellow = 3,
    }
}
