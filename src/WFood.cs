/*
 * Base logic for one food item: it holds the protocol info, position, scale and flags, drives a
 * WFoodTweener while being eaten, and forwards lifecycle calls to its WFoodView. FoodManager
 * recycles foods once Delete is set, and the Eaten variants set Delete from the tween's finish
 * callback. OnRecycle resets the state a pooled instance reuses.
 */
using UnityEngine;

/// <summary>
/// Food逻辑类 基类
/// </summary>
public class WFood
{
    public float Angle = 0;

    private Protocol.FoodBaseInfoElem _foodInfo = new Protocol.FoodBaseInfoElem();
    public Protocol.FoodBaseInfoElem FoodInfo
    {
        get { return _foodInfo; }
        // The setter calls CopyFrom on the instance this food owns, so the getter returns the same
        // object for the food's whole life.
        set { _foodInfo.CopyFrom(value); }
    }

    public Vector2 Position = Vector2.zero;
    public Vector2 Velocity = Vector2.zero;
    public float Scale = 1.0f;

    public bool IsEating = false;
    public bool IsHold = false;

    public WFoodView View;

    public bool Delete = false;

    protected WFoodTweener Tweener = new WFoodTweener();

    public WFood()
    {
        View = new WFoodView(this);
    }

    public virtual void Tick(float deltaTime)
    { }

    public virtual void Update(float deltaTime)
    {
        // While eating, the tweener owns Position and Scale; the z of its Vector3 position is
        // dropped when stored.
        if (IsEating)
        {
            if (Tweener != null)
            {
                Tweener.Update(deltaTime);

                Position = Tweener.Position;
                Scale = Tweener.Scale;
            }
        }
        if (View != null)
        {
            View.Update(deltaTime);
        }
    }

    public virtual void OnCreated()
    {
        if(View != null)
        {
            View.OnCreated();
        }
    }

    public virtual void OnRecycle()
    {
        if (View != null)
        {
            View.OnRecycle();
        }
        if(Tweener != null)
        {
            Tweener.OnRecycle();
        }

        IsEating = false;
        Delete = false;

        // IsHold marks the food as sitting in the pool. Position, Angle and FoodInfo keep their
        // old values until the next user sets them.
        IsHold = true;
        
        Scale = 1f;

        Velocity = Vector2.zero;
    }

    public virtual void OnDestroy()
    {
        if (View != null)
        {
            View.OnDestroy();
        }

        IsEating = false;
        Delete = true;
    }

    public virtual void UpdateFoodPosInfo(Vector2 pos, Vector2 velocity)
    {
        Position = pos;
    }

    public virtual void ForceSyncFoodPosInfo(Vector2 pos, Vector2 velocity)
    {
        Position = pos;
    }

    public virtual void Eaten(Transform target, ZennemexUnit snake)
    {
        // Shrinks toward scale 0.01 while following the snake. Delete is set when the tween
        // finishes, which happens inside this call if the food is already at the target.
        IsEating = true;
        
        Tweener.Init(GetRotatePosition(), Scale);
        Tweener.Tween(target, snake, 0.01f, () =>
        {
            Delete = true;
        });
    }

    public virtual void Eaten(Vector3 targetPos)
    {
        IsEating = true;

        Tweener.Init(GetRotatePosition(), Scale);
        Tweener.Tween(targetPos, 0.01f, () =>
        {
            Delete = true;
        });
    }

    public virtual void AutoEaten()
    {
        IsEating = true;
        Delete = true;
    }

    private Vector2 GetRotatePosition()
    {
        // After-dead food is drawn on a circle of WFoodFactory.RotateRadius around Position at
        // Angle radians, so the tween starts from that point; for example, Angle 0 gives Position
        // plus (RotateRadius, 0).
        if (FoodInfo.chFoodType == Protocol.MACROS_KEYWORDS.FT_AfterDead)
        {
            return Position + new Vector2(WFoodFactory.RotateRadius * Mathf.Cos(Angle),
                        WFoodFactory.RotateRadius * Mathf.Sin(Angle));
        }
        return Position;
    }
}
