/// <summary>
/// Canvas target displays of the battle HUD: the battle room is drawn on the main display (0); the
/// hidden battle room targets display 1, which a phone has not, so the canvas keeps running unseen.
/// </summary>
public class Display
{
    public enum Type
    {
        BATTLE_ROOM = 0,
        INVISBLE_BATTLE_ROOM = 1,
    }
}
