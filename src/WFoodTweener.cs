/*
 * Animates a food's position and scale toward a target over a time derived from distance and
 * speed, capped at MaxTweenTime seconds. Tween either aims at a fixed point or follows a snake's
 * transform using that snake's speed and width. Update advances the tween each frame with a
 * velocity recomputed from the remaining offset and time, and OnFinish snaps to the target and
 * runs the callback. Init must set the start position and scale before Tween, because the duration
 * is measured from Position.
 */
using System;
using UnityEngine;

public class WFoodTweener
{
    private const float MaxTweenTime = 3;

    public Vector3 Position = Vector3.zero;
    public float Scale = 1;

    private Vector3 TargetPosition = Vector3.zero;
    private float TargetScale = 1;

    private Transform TargetTransform = null;
    private Action ActFinish = null;

    private float moveSpeed = 300f;
    private float accMoveSpeed = 600f;
    private float width = 50f;
    /// <summary>
    /// Holds width squared, which is compared against squared distances.
    /// </summary>
    private float sqrtWidth = 50f * 50f;

    private bool isTweening = false;
    private float leftTime = 0;
    private ZennemexUnit snake = null;
    private bool acc = false;

    private ZennemexMgr zennemexMgr;

    public void Init(Vector3 pos, float scale)
    {
        Position = pos;
        Scale = scale;

        zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
    }

    public void Tween(Vector3 targetPos, float targetScale, Action actFinish)
    {
        TargetPosition = targetPos;
        TargetTransform = null;
        TargetScale = targetScale;
        ActFinish = actFinish;
        snake = null;
        moveSpeed = 300f;
        accMoveSpeed = 600f;
        width = 50f;
        sqrtWidth = width * width;
        acc = false;

        // Duration is distance over speed, capped at 3 s; for example, 150 units at 300 per second
        // gives 0.5 s.
        leftTime = Mathf.Min((targetPos - Position).magnitude / GetMoveSpeed(), MaxTweenTime);

        // A target already within reach finishes inside this call, so the callback can run before
        // Tween returns.
        if (leftTime < 0.0001f)
        {
            OnFinish();
            return;
        }

        isTweening = true;
    }

    public void Tween(Transform targetTran, ZennemexUnit snake, float targetScale, Action actFinish)
    {
        TargetTransform = targetTran;
        TargetScale = targetScale;
        ActFinish = actFinish;
        this.snake = snake;
        // Speeds are set 10% above the snake's own, and half the snake's width is the catch
        // radius.
        moveSpeed = snake.nodeController.growUpInfo.normal_speed * 1.1f;
        accMoveSpeed = snake.nodeController.growUpInfo.acc_speed * 1.1f;
        width = snake.moveStatus.wWidth / 2f;
        sqrtWidth = width * width;
        acc = snake.isAcc;

        leftTime = Mathf.Min((targetTran.position - Position).magnitude / GetMoveSpeed(), MaxTweenTime);

        if (leftTime < 0.0001f)
        {
            OnFinish();
            return;
        }

        isTweening = true;
    }

    public void Update (float deltaTime)
    {
        if (!isTweening)
            return;

        // On the last frame the tween snaps to the target instead of stepping past it.
        if (leftTime <= deltaTime)
        {
            OnFinish();
            return;
        }

        if(snake != null && (TargetTransform == null || snake.nodeController == null))
        {
            // A snake tween whose target is gone pins the point target to the current position, so
            // the food stops moving and only shrinks.
            TargetPosition = Position;
        }

        if (TargetTransform != null && snake != null && snake.nodeController != null)
        {
            TickPositionTransform(deltaTime);
        }
        else
        {
            TickPosition(deltaTime);
        }
        TickScale(deltaTime);
        leftTime -= deltaTime;
    }

    public void OnRecycle ()
    {
        TargetTransform = null;
        snake = null;
        moveSpeed = 300f;
        accMoveSpeed = 600f;
        width = 50f;
        sqrtWidth = 50f * 50f;
        acc = false;
        isTweening = false;
    }

    private void TickPosition(float deltaTime)
    {
        // Velocity is the remaining offset over the remaining time, so the motion is linear and
        // lands on the target as leftTime runs out. TickScale applies the same rule to scale.
        Vector3 total = TargetPosition - Position;
        Vector3 velocity = total / leftTime;

        Position += velocity * deltaTime;
    }

    private void TickPositionTransform(float deltaTime)
    {
        Vector3 total = TargetTransform.position - Position;

        // Inside the catch radius the tween ends early.
        if (total.sqrMagnitude <= sqrtWidth)
        {
            OnFinish();
            return;
        }

        // 将计算往前推进吸豆宽度的一半的位置
        Vector2 dir = snake.headMotionState.direction;
        Vector3 v3 = new Vector3(dir.x, dir.y, 0);
        // angle is the cosine between the head's direction and the direction from head to food. At
        // or below zero the food is beside or behind the head, and the aim point is pushed a
        // further 100 × |angle| along the head direction; food straight behind gives -1 and adds
        // 100 units, and width is added below in every case.
        float angle = Vector3.Dot(-total.normalized, v3.normalized);

        if (angle <= 0)
        {
            total += v3 * (100 * Mathf.Max(new float[] { Mathf.Abs(angle) }));
        }
        
        total += v3 * (width);

        // Recomputed each frame from the head's current position, so the food chases a moving
        // head.
        Vector3 velocity = total / leftTime;

        Position += velocity * deltaTime;
    }

    private void TickScale(float deltaTime)
    {
        float total = TargetScale - Scale;
        float velocity = total / leftTime;

        Scale += velocity * deltaTime;
    }

    private void OnFinish()
    {
        // A followed transform's current position becomes the final point, and the callback runs
        // before isTweening is cleared.
        if (TargetTransform != null) { TargetPosition = TargetTransform.position; }
        Position = TargetPosition;
        Scale = TargetScale;

        if (ActFinish != null) { ActFinish(); }

        isTweening = false;
    }

    private float GetMoveSpeed()
    {
        if (acc)
        {
            return accMoveSpeed;
        }

        return moveSpeed;
    }
}
