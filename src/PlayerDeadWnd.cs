/// <summary>
/// The window shown when the player's own snake dies in a battle; the snake views open it by its
/// window name.
/// </summary>
public class PlayerDeadWnd
{
    public const string WndName = "PlayerDeadWnd";
}
