using UnityEngine;

/// <summary>
/// A single-player food as the managers, AI and views see it (implemented by SpFood).
/// </summary>
public interface ISpFood
{
    ulong ID { get; }
    FoodType FoodType { get; }
    float Energy { get; }
    float Radius { get; }
    Vector2 Position { get; }
    int Color { get; }
    int FoodSkinID { get; }
    void Reset(ulong id, FoodType ft, float energy, Vector2 pos, float radius, int color, int foodSkinId = 0);
    void SetListener(ISpFoodListener listener);
    void Eaten(ISPSnake eater);
}
