/// <summary>
/// Listener that accepts every snake event, namely creation, movement, energy change and death, and
/// does nothing with any of them.
/// </summary>
public class NullSpSnakeListener : ISPSnakeListener
{
    public NullSpSnakeListener() {}

    public void OnDying(ISPSnake self, ISPSnake killer)
    {
    }

    public void OnEnegyChanged(ISPSnake self,float enegy)
    {
    }

    public void OnCreate(ISPSnake self)
    {
    }

    public void OnMove(ISPSnake self)
    {
    }
}
