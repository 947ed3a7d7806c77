/*
 * Tracks a moving body as a head position plus a polyline of trailing nodes, stepping the head
 * each frame and keeping the trail near a target length. Update advances heading and position with
 * Step, can pull the result toward a reference state, and then hands the new head to AddNode_CS.
 * AddNode_CS rebuilds the nodes array in one of two ways, chosen by SnakeLib.TestOpen. ForceSync
 * and CopyFrom replace the whole trail from outside and call CheckNodeLength first to grow the
 * array. The static angle helpers convert between direction vectors, angle indices and radians.
 */
using UnityEngine;
using System.Collections.Generic;

public class MotionState : MotionStateBase
{
	private bool isHalt = false;

	private Vector2 lastPos;

	//和服务器同步用的序号
	private int count = 0;

	/// <summary>
	/// Length of the tail segment (the last two nodes) left by the previous TestOpen pass of
	/// AddNode_CS. It starts at 0 and feeds the next pass's estimate of the total trail length.
	/// </summary>
	private float fLastDistance = 0;

	private Vector2 lastHaltDir = default(Vector2);

	/// <summary>
	/// Starts pointing along +X. Step writes this field by ref and so skips the setter, which is
	/// why Step sets curAngle itself.
	/// </summary>
	private Vector2 _direction = new Vector2(1.0f, 0.0f);
	public override Vector2 direction
	{
		get
		{
			return _direction;
		}

		set
		{
			_direction = value;
			// Keeps curAngle (radians, -π..π) in step with any direction assigned through the
			// property.
			curAngle = Mathf.Atan2(_direction.y, _direction.x);
		}
	}

	public override void CheckNodeLength(int nodeCnt)
	{
		// Grows only when nodeCnt is at least the capacity, so a slot past nodeCnt stays free.
		// Capacity at least doubles: 8 slots with nodeCnt 8 become 16, and nodeCnt 20 gives 20.
		// Only the first nodeCount entries are carried over.
		if (nodeCnt >= nodes.Length)
		{
			var newNodes = new Vector2[Mathf.Max(2 * nodes.Length, nodeCnt)];
			for (int i = 0; i < nodeCount; ++i)
			{
				newNodes[i] = nodes[i];
			}

			nodes = null;
			nodes = newNodes;
		}
	}

	/// <summary>
	/// Resets the count only; the stored points and the capacity stay and are overwritten by later
	/// writes.
	/// </summary>
	public void ClearNodes()
	{
        nodeCount = 0;
    }

    public override Vector2 HeadPos
	{
		get
		{
			// Reads slot 0 whatever nodeCount is.
			return nodes[0];
		}
	}

	/// <summary>
	/// 根据方向计算角度值，0度对应的方向为X轴正方向
	/// </summary>
	public static int DirectionToAngle(float x, float y)
	{
		// Atan2 gives -180..180 degrees, and the shift below makes it 0..360. With angleNum
		// sectors the result is the nearest sector index: angleNum 120 gives 3-degree sectors, so
		// direction (0,1) at 90 degrees returns 30. Angles just under 360 round up to angleNum
		// itself.
		float angle = Mathf.Atan2(y, x) * Mathf.Rad2Deg;

		//转到0~360度
		if (angle < 0.0f) angle += 360.0f;

		//加入120对齐
		if(PlayerManager.Instance.angleNum > 0)
		{
			var changeAngle = 360.0f / PlayerManager.Instance.angleNum;
			return Mathf.RoundToInt(angle / changeAngle);
		}
		else
		{
			return Mathf.RoundToInt(angle);
		}
	}

	public static float DirToRad(int dir)
	{
		// Folds dir into 0..119, scales it by 3 to degrees, then maps values above 180 to
		// negatives. For example, dir 70 gives 210, then -150 degrees, returned in radians.
		int angle = dir % 120 * 3;
		if (angle > 180) angle = angle - 360;

		return angle * Mathf.Deg2Rad;
	}

	//十射测试专用 不约束角度了
	public static float DirectionToAngleNoClamp(float x, float y)
	{
		// Returns radians in -π..π rather than an index; exactly 180 degrees stays positive.
		float angle = Mathf.Atan2(y, x) * Mathf.Rad2Deg;

		//转到0~360度
		if (angle < 0.0f) angle += 360.0f;

		if (angle > 180f)
		{
			angle -= 360f;
		}
		return angle * Mathf.Deg2Rad;
	}

	public override void CopyFrom(MotionStateBase state)
	{
		// Growing first keeps the copy loop inside the array. direction is assigned through the
		// property, so curAngle is recomputed.
		CheckNodeLength(state.nodeCount);
		nodeCount = state.nodeCount;
		for (int i = 0; i < state.nodeCount; ++i)
		{
			nodes[i] = state.nodes[i];
		}

		moveSpeed = state.moveSpeed;
		length = state.length;
		rotateSpeed = state.rotateSpeed;

		angle = state.angle;
		direction = state.direction;
		position = state.position;
		width = state.width;
		targetAngle = state.targetAngle;
	}

	/// <summary>
	/// Drops entries from the tail until node is last. node itself stays, and it must be in list
	/// for the loop to stop.
	/// </summary>
	private void RemoveAfter(LinkedList<Vector2> list, LinkedListNode<Vector2> node)
	{
		while (list.Last != node)
		{
			list.RemoveLast();
		}
	}

	/// <summary>
	/// angle holds the signed turn still to make and is used up at most rotateSpeed*deltaTime per
	/// call. With angle 0.5, rotateSpeed 2 and deltaTime 0.1, direction turns 0.2 and angle is left
	/// at 0.3. With angle -0.1 the step is clipped to -0.1 and angle becomes 0.
	/// </summary>
	static void Step(float deltaTime, float moveSpeed, float rotateSpeed, float targetAngle, ref float curAngle, ref float angle, ref Vector2 position, ref Vector2 direction)
	{
		float deltLength = moveSpeed * deltaTime;

		Vector2 lastDir = direction.normalized;
		Vector2 lastPos = position;

		if (Mathf.Abs(angle) > 0.001f)
		{
			float deltAngle = rotateSpeed * deltaTime;

			if (deltAngle > Mathf.Abs(angle))
			{
				deltAngle = angle;
				angle = 0;
			}
			else
			{
				if (angle < 0) deltAngle = -deltAngle;
				angle -= deltAngle;
			}

			float cos = Mathf.Cos(deltAngle);
			float sin = Mathf.Sin(deltAngle);
			// Standard 2D rotation by deltAngle; the vector's length is kept.
			float newX = direction.x * cos - direction.y * sin;
			float newY = direction.x * sin + direction.y * cos;

			direction.Set(newX, newY);
			curAngle = Mathf.Atan2(direction.y, direction.x);
		}
		else
		{
			// Once less than 0.001 rad of turn remains, the heading snaps to targetAngle as a unit
			// vector.
			direction.Set(Mathf.Cos(targetAngle), Mathf.Sin(targetAngle));
			curAngle = targetAngle;
			angle = 0.0f;
		}

		// Moves along direction as it is, so distance scales with the vector's length.
		position += direction * moveSpeed * deltaTime;
	}

	/// <summary>
	/// Works like Step, except that when the remaining turn fits in one step only a third of it is
	/// taken. For example, angle 0.03 turns 0.01 and leaves 0.02, so the turn eases out until it
	/// drops under 0.001 and the heading snaps to targetAngle.
	/// </summary>
	static void SmoothStep(float deltaTime, float moveSpeed, float rotateSpeed, float targetAngle, ref float curAngle, ref float angle, ref Vector2 position, ref Vector2 direction)
	{
		float deltLength = moveSpeed * deltaTime;

		Vector2 lastDir = direction.normalized;
		Vector2 lastPos = position;

		if (Mathf.Abs(angle) > 0.001f)
		{
			float deltAngle = rotateSpeed * deltaTime;

			if (deltAngle > Mathf.Abs(angle))
			{
				deltAngle = angle / 3f;
				angle -= deltAngle;
			}
			else
			{
				if (angle < 0) deltAngle = -deltAngle;
				angle -= deltAngle;
			}

			var cos = Mathf.Cos(deltAngle);
			var sin = Mathf.Sin(deltAngle);
			var newX = direction.x * cos - direction.y * sin;
			var newY = direction.x * sin + direction.y * cos;

			direction.Set(newX, newY);
			curAngle = Mathf.Atan2(direction.y, direction.x);
		}
		else
		{
			direction.Set(Mathf.Cos(targetAngle), Mathf.Sin(targetAngle));
			curAngle = targetAngle;
			angle = 0.0f;
		}

		position += direction * moveSpeed * deltaTime;
	}

	/// <summary>
	/// Uniform Catmull-Rom segment from start to end, with previous and next shaping the tangents.
	/// At t 0 the weights are 0,1,0,0 and at t 1 they are 0,0,1,0, so the curve passes through
	/// start and end.
	/// </summary>
	private Vector2 CatmullRom(Vector2 previous, Vector2 start, Vector2 end, Vector2 next, float elapsedTime, float duration)
	{
		// References used:
		// p.266 GemsV1
		// http://www.cs.cmu.edu/afs/andrew/scs/cs/15-462/web/old/asst2camera.html

		// Compute t ( 0 < t < 1)
		var t = elapsedTime / duration;
		//Powers of t
		float t2 = t * t;
		float t3 = t2 * t;
		//Determine the coefficients
		float f1 = -0.5f * t3 + 1.0f * t2 - 0.5f * t;
		float f2 = 1.5f * t3 + -2.5f * t2 + 1.0f;
		float f3 = -1.5f * t3 + 2.0f * t2 + 0.5f * t;
		float f4 = 0.5f * t3 - 0.5f * t2;

		//interpolate
		return previous * f1 + start * f2 + end * f3 + next * f4;
	}

	/// <summary>
	/// Dead-reckons without touching the nodes: turns by up to rotateSpeed*rotateDeltaTime, then
	/// moves along the normalized heading, so the distance does not depend on the vector's length.
	/// Assigning through the property updates curAngle.
	/// </summary>
	public void Predict(float moveDeltaTime, float rotateDeltaTime)
	{
		if (!Mathf.Approximately(angle, 0.0f))
		{
			var deltAngle = rotateSpeed * rotateDeltaTime;

			if (deltAngle > Mathf.Abs(angle))
			{
				deltAngle = angle;
			}
			else
			{
				if (angle < 0) deltAngle = -deltAngle;
			}
			angle -= deltAngle;

			var cos = Mathf.Cos(deltAngle);
			var sin = Mathf.Sin(deltAngle);
			var newX = direction.x * cos - direction.y * sin;
			var newY = direction.x * sin + direction.y * cos;

			direction = new Vector2(newX, newY);
		}

		position += direction.normalized * moveSpeed * moveDeltaTime;
	}

	public override void AddNode(Vector2 position) { AddNode_CS(position); }

	/// <summary>
	/// Each call advances frame, integrates one step and appends the head. With a reference state
	/// the head is first lerped toward it by smoothTime; for example, 0.2 closes 20% of the gap.
	/// </summary>
	public override void Update(float deltaTime, bool isHalt, int iterCount = 1, MotionStateBase reference = null)
	{
		++this.frame;
		Step(deltaTime, moveSpeed, rotateSpeed, targetAngle, ref curAngle, ref angle, ref position, ref _direction);
		if (reference != null)
			position = Vector2.Lerp(position, reference.position, smoothTime);
		AddNode_CS(position);
	}

	public override void ForceSync(List<Vector2> pos)
	{
		// pos must hold at least one point. pos[0] becomes both the head and nodes[0], and length
		// is recomputed as the polyline length: (0,0),(3,0),(3,4) give 7.
		position = pos[0];
		CheckNodeLength(pos.Count);
		nodeCount = 0;
		length = 0;
		for (int i = 0; i < pos.Count; ++i)
		{
			nodes[nodeCount++] = pos[i];
			if (i > 0) length += Vector2.Distance(pos[i], pos[i - 1]);
		}
	}

	public override void AddNode_CS(Vector2 position)
	{
		if (SnakeLib.TestOpen)
		{
			// This branch reads nodes[nodeCount-2], so it needs at least two nodes.
			var maxNodeDistance = GameData.Instance.MaxPointDistance;
			var minMoveRate = GameData.Instance.MinMoveRate;

			//添加头部到节点列表
			var curNode = position;
			var lastNode = nodes[nodeCount - 1];

			// Each node follows the one ahead of it. Node j takes the position computed for it,
			// and the next target is node j+1 moved back toward node j by headToFirst*minMoveRate,
			// clamped to within maxNodeDistance of node j. The last node just takes the final
			// computed position.
			var headToFirst = Vector2.Distance(nodes[0], curNode);
			for (int j = 0; j < nodeCount; ++j)
			{
				if(j == nodeCount - 1)
				{
					nodes[j] = curNode;
				}
				else
				{
					var point = nodes[j + 1] - (nodes[j + 1] - nodes[j]).normalized * headToFirst * minMoveRate;
					nodes[j] = curNode;
					var dis = Vector2.Distance(nodes[j], point);
					if (dis > maxNodeDistance)
					{
						curNode = nodes[j] - (nodes[j] - point).normalized * maxNodeDistance;
					}
					else
					{
						curNode = point;
					}
				}
			}

			// Estimated trail length, assuming every inner segment is exactly maxNodeDistance. For
			// example, 5 nodes, maxNodeDistance 1 and fLastDistance 0.4 give 3.4.
			var allLength = (nodeCount - 2) * maxNodeDistance + fLastDistance;

			if (allLength < this.length)
			{
				// The missing length, capped by how far the tail moved this pass, is paid out by
				// pulling the tail back toward its old spot. It first fills the last segment up to
				// maxNodeDistance, then copies the tail into a new node and extends by up to
				// maxNodeDistance at a time.
				var tempLength = length - allLength;

				var distance = Vector2.Distance(nodes[nodeCount - 1], lastNode);

				if (tempLength > distance)
				{
					tempLength = distance;
				}

				var curDistance = maxNodeDistance - fLastDistance;

				while (tempLength > 0)
				{
					if (tempLength > curDistance)
					{
						nodes[nodeCount - 1] = nodes[nodeCount - 1] - (nodes[nodeCount - 1] - lastNode).normalized * curDistance;
						tempLength -= curDistance;
					}
					else
					{
						nodes[nodeCount - 1] = nodes[nodeCount - 1] - (nodes[nodeCount - 1] - lastNode).normalized * tempLength;
						tempLength -= tempLength;
					}

					if (tempLength > 0)
					{
						if (tempLength > maxNodeDistance)
						{
							curDistance = maxNodeDistance;
						}
						else
						{
							curDistance = tempLength;
						}

						nodeCount++;
						nodes[nodeCount - 1] = nodes[nodeCount - 2];
					}
				}
			}
			else
			{
				//将最后一段的距离减掉
				float delLength = allLength - length;

				// Drops whole tail segments while each is shorter than the excess left, then
				// shortens the last segment by the remainder.
				while (delLength > 0)
				{
					var lastNodeDis = Vector2.Distance(nodes[nodeCount - 2], nodes[nodeCount - 1]);

					if (delLength > lastNodeDis)
					{
						nodeCount--;
						delLength -= lastNodeDis;
					}
					else
					{
						nodes[nodeCount - 1] = nodes[nodeCount - 1] - (nodes[nodeCount - 1] - nodes[nodeCount - 2]).normalized * delLength;
						delLength -= delLength;
					}
				}
			}

			// Saved for the next pass's allLength estimate.
			fLastDistance = Vector2.Distance(nodes[nodeCount - 2], nodes[nodeCount - 1]);
		}
		else
		{
			// Shifts every node back one slot and puts the head in slot 0. This writes
			// nodes[nodeCount], so the array needs a free slot past the count.
			for (int i = nodeCount; i > 0; --i)
			{
				nodes[i] = nodes[i - 1];
			}
			nodes[0] = position;
			++nodeCount;

			//缩短的距离
			float length = 0;

			//重新计算分段数
			for (int i = 1; i < nodeCount; ++i)
			{
				length += Vector2.Distance(nodes[i], nodes[i - 1]);
				// At the first node where the running length passes the target, the trail is cut
				// and that node is pulled back by the overshoot. For example, target 5 with
				// segments 2,2,2 moves node 3 by 1 toward node 2 and sets nodeCount to 4. A trail
				// shorter than the target is not cut.
				if (length > this.length)
				{
					nodeCount = i + 1;
					nodes[i] = nodes[i]
						+ (nodes[i - 1] - nodes[i]).normalized * (length - this.length);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Moves each inner dest node toward the point at the same arc length along src, by the
	/// fraction smoothTime. The first and last dest nodes are never changed, and both polylines
	/// need at least two points.
	/// </summary>
	private void InterpolateNodes(Vector2[] dest, int destCnt, Vector2[] src, int srcCnt, float smoothTime)
	{
		if (destCnt < 2) return;
		if (srcCnt < 2) return;

		float destLength = 0.0f;
		float srcLength = 0.0f;

		int indexDest = 1;
		int indexSrc = 1;
		Vector2 srcLastPos = src[0];
		for (; indexDest < destCnt - 1; ++indexDest)
		{
			destLength += (dest[indexDest] - dest[indexDest - 1]).magnitude;

			//source游标向后扫描直到source
			for (; indexSrc < srcCnt - 1; ++indexSrc)
			{
				Vector2 curSegment = srcLastPos - src[indexSrc];
				srcLength += curSegment.magnitude;

				//source游标伸入到了dest节点之内
				if (srcLength >= destLength)
				{
					// curSegment points from the src node back toward the previous cursor, so
					// stepping from src[indexSrc] by the overshoot lands exactly destLength along
					// src.
					Vector2 newPos = src[indexSrc] + curSegment.normalized * (srcLength - destLength);
					
					dest[indexDest] = Vector2.Lerp(dest[indexDest], newPos, smoothTime);

					//将srclength置为destLength的数值，保证游标左侧数值不被所有后续dest节点重复使用
					srcLength = destLength;

					//记录当前位置，下一个节点从这里开始算
					srcLastPos = newPos;

					break;
				}
				else
				{
					//记录当前位置，下一个source线段从这里开始算，如果继续扫描了下一段
					//这个节点将变为当前source游标的末尾
					srcLastPos = src[indexSrc];
				}
			}
			if (indexSrc >= srcCnt)
				//这种情况下dest节点已经追溯到source尾部，但是source还没有完全覆盖dest
				//例如，当前节点非常靠近头部（新节点添加到了头部），因为smooth的系数很小，
				//当前节点的移动跟不上
				dest[indexDest] = Vector2.Lerp(dest[indexDest], src[srcCnt - 1], smoothTime);
		}
	}
}
