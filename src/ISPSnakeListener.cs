/// <summary>
/// Callbacks a single-player snake raises (NullSpSnakeListener answers none, SPSnakeMgr all).
/// </summary>
public interface ISPSnakeListener
{
    void OnCreate(ISPSnake self);
    void OnMove(ISPSnake self);
    void OnEnegyChanged(ISPSnake self, float enegy);
    void OnDying(ISPSnake self, ISPSnake killer);
}
