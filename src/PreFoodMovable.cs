/*
 * Moves a food item around a fixed circle. SetArgs places it on the circle, and each Step advances
 * its angle, recomputes its position, moves it to a new storage cell when it leaves the current
 * one, and then notifies the listener.
 */
using UnityEngine;

public class PreFoodMovable : SpFoodMovable
{
	float angle;
	Vector2 center = Vector2.zero;
	float radius = 50.0f;
	float rotSpeed = Mathf.PI;

	public PreFoodMovable()
	{
	}

	/// <summary>
	/// Places the item on the circle right away, so it has a valid position before the first Step.
	/// </summary>
	public void SetArgs(Vector2 centerPos, float r, float initAngle, float speed)
	{
		center = centerPos;
		radius = r;
		angle = initAngle;
		rotSpeed = speed;
		Position = new Vector2(center.x + radius * Mathf.Cos(angle), center.y + radius * Mathf.Sin(angle));
	}

	override public void Step(float deltaTime)
	{
		// With the default speed of π rad/s at 60 fps, this adds about 0.052 rad per step, so one
		// lap takes two seconds.
		angle = angle + rotSpeed * deltaTime;
		// Wrapping happens only above 2π, by one lap per step. A negative speed is never wrapped.
		if (angle > 2 * Mathf.PI)
		{
			angle = angle - 2 * Mathf.PI;
		}
		Position = new Vector2(center.x + radius * Mathf.Cos(angle), center.y + radius * Mathf.Sin(angle));
		if (!storage.IsInCell(Position, curCell))
		{
			curCell = storage.RearrageCell(this, curCell);
		}
		listener.OnMove(this);
	}
}
