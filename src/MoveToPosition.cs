/*
 * Moves this object toward a followed Transform or a fixed point so it arrives as a given time,
 * capped at 3 seconds, runs out, then calls OnReachToPosListener. A MoveToTargetPos overload only
 * arms the move; the owner must call OnUpdate each frame with the elapsed time for anything to
 * happen. Each OnUpdate recomputes speed as remaining distance over remaining time, re-reading the
 * Transform's position, so a moving target is still reached on schedule. A time of 0.0001 or less
 * calls the listener at once without moving.
 */
using UnityEngine;
using Zalvolio;

public class MoveToPosition : MonoBehaviour
{

    protected Vector3 mTargetPos = Vector3.zero;
    protected float mMoveSpeed;
    protected float mDistance;
    protected bool mEnable;

    protected Transform targetTransform;

    public delegate void OnReachToPosition();
    public OnReachToPosition OnReachToPosListener;

    public float moveTime;

    public void MoveToTargetPos(Transform target, float moveTime)
    {
        if (moveTime > 0.0001f)
        {
            mEnable = true;
            this.moveTime = Mathf.Min(moveTime, 3);
            targetTransform = target;

            // Zero elapsed time sets the first speed without spending any of moveTime.
            UpdateMoveSpeed(0);
        }
        else
        {
            if (OnReachToPosListener != null)
            {
                OnReachToPosListener();
            }
        }
    }

    /// <summary>
    /// Moves toward a fixed point: with no followed Transform, UpdateMoveSpeed keeps the point
    /// given here as the target.
    /// </summary>
    public void MoveToTargetPos(Vector3 targetPos, float moveTime)
    {
        if (moveTime > 0.0001f)
        {
            mEnable = true;
            this.moveTime = Mathf.Min(moveTime, 3);
            targetTransform = null;
            mTargetPos = targetPos;
        }
        else
        {
            if (OnReachToPosListener != null)
            {
                OnReachToPosListener();
            }
        }

    }

    private void UpdateMoveSpeed(float deltaTime)
    {
        if (moveTime > 0.001)
        {
            if (targetTransform != null)
            {
                mTargetPos = targetTransform.position;
            }
            Vector3 defaultVec = transform.position - mTargetPos;
            mDistance = defaultVec.magnitude;
            // Example: 6 units away with 2 seconds left gives speed 3; a 0.5 second frame then
            // moves 1.5 units and leaves 1.5 seconds.
            mMoveSpeed = mDistance / moveTime;
            moveTime -= deltaTime;
        }
        else
        {
            if (OnReachToPosListener != null)
            {
                OnReachToPosListener();
            }
            Reset();
        }
    }

    public void Reset()
    {
        mEnable = false;
    }

    public void OnUpdate(float deltaTime)
    {
        if (mEnable)
        {
            UpdateMoveSpeed(deltaTime);
            // UpdateMoveSpeed may have just finished the move and called the listener, so
            // returning here keeps it from being called a second time.
            if (!mEnable)
            {
                return;
            }
            float moveDistance = mMoveSpeed * deltaTime;
            mDistance -= moveDistance;
            // A step that would reach or pass the target, or a zero speed because the object
            // already sits on it, ends the move instead of stepping.
            if (mDistance > 0 && mMoveSpeed > 0)
            {
                Vector3 dir = mTargetPos - transform.position;
                transform.position = transform.position + dir.normalized * moveDistance;
            }
            else
            {
                // reach the target
                if (OnReachToPosListener != null)
                {
                    OnReachToPosListener();
                }
                Reset();
            }
        }
    }
}
