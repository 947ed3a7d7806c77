/// <summary>
/// Callbacks a single-player food raises (SpFoodView shows them).
/// </summary>
public interface ISpFoodListener
{
    void OnCreate(ISpFood self);
    void OnEaten(ISpFood self, ISPSnake eater);
    void OnMove(ISpFood self);
    void OnRadiusChanged(ISpFood self);
}
