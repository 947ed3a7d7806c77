/// <summary>
/// A pooled object told when ObjectPool hands it out and takes it back.
/// </summary>
public interface IRecylable
{
    void OnSpawned();
    void OnRecycled();
}
