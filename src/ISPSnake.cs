using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A single-player snake as the managers, foods and views see it (implemented by SPSnake).
/// </summary>
public interface ISPSnake
{
    ulong ID { get; }
    string Name { get; }
    bool isAI { get; set; }
    bool Dead { get; }
    bool IsAcc { get; }
    float Width { get; set; }
    float Energy { get; }
    float EatFoodDistance { get; }
    int Rank { get; }
    int KillCount { get; }
    int SkinId { get; set; }
    int FoodSkinId { get; set; }
    Vector2 HeadPos { get; }
    Vector2 TailPos { get; }
    Vector2 MoveDir { get; }
    LinkedList<Vector2> GetNodes();
    void AddEnergy(float en);
    void Die(ISPSnake killer, bool force = false);
    void FreshSpeed(PbProtocol.HardLevelConf hardLevelInfo);
    void SetListener(ISPSnakeListener listener);
}
