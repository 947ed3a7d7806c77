/*
 * Tracks a moving body as a head plus trailing nodes, where the trail gains a node only on halts
 * or sharp turns rather than on every update. Update integrates heading and position with Step and
 * can lerp toward a reference state. While halted it pins the first two nodes to the head;
 * otherwise it inserts a head node when the path bends by more than 60 degrees. AddNode_CS inserts
 * at slot 0 and trims the tail to length. ForceSync, CopyFrom and DelNode rewrite the trail
 * directly, with CheckNodeLength growing storage first where it is called.
 */
using UnityEngine;
using System.Collections.Generic;

public class MotionState_Test : MotionStateBase
{
	private bool isHalt = false;

	private Vector2 lastPos;

	//和服务器同步用的序号
	private int count = 0;

	private Vector2 lastHaltDir = default(Vector2);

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
			// Keeps curAngle matched to assigned directions; Step writes _direction by ref and
			// sets curAngle itself.
			curAngle = Mathf.Atan2(_direction.y, _direction.x);
		}
	}

	public override void CheckNodeLength(int nodeCnt)
	{
		// Once nodeCnt reaches the capacity, the array grows to at least twice its size, copying
		// only the live nodeCount entries.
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

	public void ClearNodes()
	{
        nodeCount = 0;
    }

    public override Vector2 HeadPos
	{
		get
		{
			return nodes[0];
		}
	}

	/// <summary>
	/// 根据方向计算角度值，0度对应的方向为X轴正方向
	/// </summary>
	public static int DirectionToAngle(float x, float y)
	{
		// Returns a sector index when angleNum is positive, otherwise whole degrees 0..360. For
		// example, angleNum 8 gives 45-degree sectors, and direction (-1,0) returns 4.
		float angle = Mathf.Atan2(y, x) * Mathf.Rad2Deg;

		//转到0~360度
		if (angle < 0.0f) angle += 360.0f;

		//加入120对齐
		if (PlayerManager.Instance.angleNum > 0)
		{
			var changeAngle = 360.0f / PlayerManager.Instance.angleNum;
			return Mathf.RoundToInt(angle / changeAngle);
		}
		else
		{
			return Mathf.RoundToInt(angle);
		}
	}

	public override void CopyFrom(MotionStateBase state)
	{
		// Grows first so the copy fits; direction goes through the setter, so curAngle follows.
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

	private void RemoveAfter(LinkedList<Vector2> list, LinkedListNode<Vector2> node)
	{
		while (list.Last != node)
		{
			list.RemoveLast();
		}
	}

	/// <summary>
	/// Integrates like MotionState.Step, except a per-step turn above 2π first drops whole turns,
	/// so 7 rad becomes about 0.717 before it is clipped to the remaining angle.
	/// </summary>
	private static void Step(float deltaTime, float moveSpeed, float rotateSpeed, float targetAngle, ref float curAngle, ref float angle, ref Vector2 position, ref Vector2 direction)
	{
		float deltLength = moveSpeed * deltaTime;

		Vector2 lastDir = direction.normalized;
		Vector2 lastPos = position;

		if (Mathf.Abs(angle) > 0.001f)
		{
			float deltAngle = rotateSpeed * deltaTime;
			for (; deltAngle > Mathf.PI * 2f; deltAngle -= Mathf.PI * 2f)
			{
			}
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
			float newX = direction.x * cos - direction.y * sin;
			float newY = direction.x * sin + direction.y * cos;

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

	public override void Update(float deltaTime, bool isHalt, int iterCount = 1,  MotionStateBase reference = null)
	{
		++this.frame;

		Step(deltaTime, moveSpeed, rotateSpeed, targetAngle, ref curAngle, ref angle, ref position, ref _direction);

		if (reference != null)
		{
			position = Vector2.Lerp(position, reference.position, smoothTime);
		}

		// True on the frame the halt flag changes in either direction; only entering a halt acts
		// on it.
		var haltStateSwitch = this.isHalt != isHalt;

		if (isHalt)
		{
			var dir = direction;
			//添加头部到节点列表
			if (haltStateSwitch)
			{
				// Entering a halt inserts the head twice, so slots 0 and 1 hold the head for the
				// writes below.
				lastHaltDir = dir;
				this.AddNode(position);
				this.AddNode(position);
			}

			// While halted, slot 1 follows the head and slot 0 sits 0.2 units ahead along the
			// heading, scaled by the heading's length.
			nodes[1] = position;

			//头部向前方延伸
			nodes[0] = position + dir * 0.2f;
			lastHaltDir = dir;
		}
		else
		{
			//待添加头部位置和第一个节点的方向向量
			var lastToCurDirVec = position - nodes[0];
			//第一个节点到第二个节点的方向
			var nextToFirstDirVec = nodes[1] - nodes[0];

			// -nextToFirstDirVec points forward along the first segment, so this measures how far
			// the travel since nodes[0] bends from that line: straight travel gives 0 degrees and
			// a right-angle turn gives 90. A node is added only past 60 degrees with more than 1
			// unit of travel, and at least two nodes must exist.
			var angleBetweenNodeTow = Vector2.Angle(lastToCurDirVec, -nextToFirstDirVec);

			if (angleBetweenNodeTow > 60f && Vector3.Distance(position, nodes[0]) > 1f)
			{
				this.AddNode(position);
			}
		}

		this.isHalt = isHalt;
	}

	/// <summary>
	/// Catmull-Rom with adjustable tension. At tension 0.5 the weights match the uniform form, and
	/// for any tension t 0 yields p2 and t 1 yields p3.
	/// </summary>
	public static Vector2 CatmullRom(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4, float t, float tension = 0.5f)
	{
		// the t value inside the curve segment
		float t2 = t * t; // square
		float t3 = t2 * t; // cube

		// calculate basis function factors
		//相对1-t
		float f1 = -tension * t + 2 * tension * t2 - tension * t3;
		//相对p1
		float f2 = (1 + (tension - 3) * t2 + (2 - tension) * t3);
		//相对p4
		float f3 = tension * t + (3 - 2 * tension) * t2 + (tension - 2) * t3;
		//相对2-t
		float f4 = -tension * t2 + tension * t3;

		// the interpolated point is the sum of the weighted control points
		return p1 * f1 + p2 * f2 + p3 * f3 + p4 * f4;
	}

	/// <summary>
	/// Turns and moves like Step over separate time spans, moves along the normalized heading and
	/// leaves the nodes untouched.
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
	/// Inserts the head at slot 0 by shifting every node back one, which writes nodes[nodeCount]
	/// and so needs a free slot. It then cuts the tail where the running length first exceeds
	/// this.length, pulling that node back by the overshoot.
	/// </summary>
	public override void AddNode_CS(Vector2 position)
	{
		//添加头部到节点列表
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
			if (length > this.length)
			{
				nodeCount = i + 1;
				nodes[i] = nodes[i]
					+ (nodes[i - 1] - nodes[i]).normalized * (length - this.length);
				break;
			}
		}
	}

	/// <summary>
	/// Lerps each inner dest node by smoothTime toward the point at equal arc length on src. The
	/// end nodes stay put, and both lists need at least two points.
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

	public override void ForceSync(List<Vector2> pos)
	{
		// pos must not be empty. The head, lastPos and nodes[0] all take pos[0], and length
		// becomes the sum of the segment lengths.
		this.length = 0;

		var head = pos[0];

		this.position = head;
		this.lastPos = head;

		this.CheckNodeLength(pos.Count);

		this.nodeCount = 0;

		for (int i = 0; i < pos.Count; ++i)
		{
			nodes[this.nodeCount++] = pos[i];
			if (i > 0)
			{
				this.length += Vector2.Distance(pos[i], pos[i - 1]);
			}
		}
	}

	/// <summary>
	/// 删除第一个节点，其余节点前移
	/// </summary>
	public override void DelNode()
	{
		// Needs at least one node; with zero nodes the loop does nothing and nodeCount becomes -1.
		for (int i = 0, curIndex = this.nodeCount - 1; i < curIndex; i++)
		{
			this.nodes[i] = this.nodes[i + 1];
		}

		this.nodeCount--;
	}
}
