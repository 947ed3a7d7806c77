/*
 * Abstract motion state for a snake body: a head pose (position, direction, current and target
 * angles), movement and turning speeds, width and length, and a fixed-size node array in which
 * only the first nodeCount entries are in use. Subclasses supply stepping, node growth, copying
 * and a forced resync from a list of positions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class MotionStateBase
{
    public int PredictPntCount;
    public UInt32 frame = UInt32.MaxValue;
    public Vector2 position = Vector2.zero;
    public virtual Vector2 direction { get; set; }
    public float angle;
    public float curAngle;
    public float targetAngle;
    public float length;
    public bool init = false;
    public abstract void CheckNodeLength(int nodeCnt);
    public float moveSpeed;
    public float rotateSpeed;
    public int nodeCount = 0;
    public float width;
    public float iDefWidth;
    public float smoothTime = 0.1f;
    public Vector2[] nodes = new Vector2[SnakeLib.VertMaxCount];
    public virtual void DelNode() { }

    public abstract Vector2 HeadPos { get; }

    public abstract void CopyFrom(MotionStateBase state);

    public abstract void AddNode(Vector2 position);

    public abstract void Update(float deltaTime, bool isHalt, int iterCount = 1, MotionStateBase reference = null);

    public abstract void AddNode_CS(Vector2 position);

    public abstract void ForceSync(List<Vector2> pos);
}
