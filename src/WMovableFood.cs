/*
 * Food that drifts on its own: each Tick advances Position by Velocity unless the food is being
 * eaten. Normal position updates are taken only when the velocity changes, so locally integrated
 * motion isn't snapped back by every message. ForceSyncFoodPosInfo always overwrites the position
 * and pushes it to the view.
 */
using UnityEngine;

/// <summary>
/// Food逻辑类 移动豆
/// </summary>
public class WMovableFood : WFood
{
    private bool HasInit = false;

    public WMovableFood()
    {
        View = new WMovableFoodView(this);
    }

    public override void Tick(float deltaTime)
    {
        if(!IsEating)
        {
            Vector2 deltaPos = Velocity * deltaTime;
            Position += deltaPos;
        }

        base.Tick(deltaTime);
    }

    public override void UpdateFoodPosInfo(Vector2 pos, Vector2 velocity)
    {
        if(Velocity.x != velocity.x || Velocity.y != velocity.y)
        {
            Position = pos;
            Velocity = velocity;
        }

        // The first update after creation or recycle also places the view once.
        if(!HasInit)
        {
            HasInit = true;
            if(View != null)
            {
                View.SetPosition(Position);
            }
        }
    }

    public override void ForceSyncFoodPosInfo(Vector2 pos, Vector2 velocity)
    {
        Position = pos;
        Velocity = velocity;

        if (View != null)
        {
            View.SetPosition(Position);
        }
    }

    public override void OnRecycle()
    {
        base.OnRecycle();

        Velocity = Vector2.zero;
        // Lets a reused instance place its view again on its first update.
        HasInit = false;
    }
}
