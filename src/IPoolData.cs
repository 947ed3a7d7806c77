/// <summary>
/// A value DataPool keeps for reuse; NotUse is called as it goes back into the pool.
/// </summary>
public interface IPoolData
{
    void NotUse();
}
