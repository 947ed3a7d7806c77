using UnityEngine;

/// <summary>
/// One dot of the battle radar: a player's position, team and standing as the radar widgets draw it.
/// </summary>
public struct MapItem
{
    public bool isSelf;
    public bool isKiller;
    public Vector2 pos;
    public ulong uid;
    public int teamID;
    public int roleID;
    public int rank;
    public float energy;
}
