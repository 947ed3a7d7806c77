/// <summary>
/// The choice sent in CSZombieCandidateReq.bBeZombieElite: stay a survivor (0) or become an elite
/// zombie (1).
/// </summary>
public enum ZombiSelect
{
    ZOMBIE_SELECT_SURVIVOR = 0,
    ZOMBIE_SELECT_VAMPIRE = 1,
}
