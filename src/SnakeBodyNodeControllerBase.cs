/*
 * Declares the state and abstract operations that a snake movement controller fills in: three
 * motion-state slots for the server-following, predicted and shown body, node lists, movement
 * flags and grow-up data. A derived controller such as SnakeBodyNodeController creates the states,
 * sets the flags in Turn and reads growUpInfo to set speeds.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Protocol;
using PbProtocol;
using SnakeMoveDataInfoElem = Protocol.SnakeMoveDataInfoElem;
using SnakeMoveStatusInfoElem = Protocol.SnakeMoveStatusInfoElem;

/// <summary>
/// Shared contract for the snake movement controllers. The setters for moveData and moveStatus copy
/// into instances the controller owns, so callers can reuse their own objects.
/// </summary>
public abstract class SnakeBodyNodeControllerBase
{
	public MotionStateBase headMotionStateReal;
	public MotionStateBase headMotionStateLogic;
    public MotionStateBase headMotionStateView;
	/// <summary>
	/// all_snart is the node list that ForceSync applies to every motion state.
	/// </summary>
	public List<Vector2> all_snart = new List<Vector2>();
    public List<Vector2> real_snart = new List<Vector2>();
    private SnakeMoveDataInfoElem _moveData = new SnakeMoveDataInfoElem();
    public SnakeMoveDataInfoElem moveData
    {
        get
        {
            return _moveData;
        }
        set
        {
            // The getter returns the same owned object every time, so a reference a caller keeps
            // will change when a later set copies new data in.
            _moveData.CopyFrom(value);
        }
    }
    private SnakeMoveStatusInfoElem _moveStatus = new SnakeMoveStatusInfoElem();
    public SnakeMoveStatusInfoElem moveStatus
    {
        get
        {
            return _moveStatus;
        }
        set
        {
            _moveStatus.CopyFrom(value);
        }
    }

    public MotionStateBase headMotionState;
    /// <summary>
    /// Turn overwrites these flags on every call, and the speed and motion updates after it read
    /// them.
    /// </summary>
    public bool isAcc;
    public bool isHalt;
    public bool isHaltAcc;
    public bool isInvisible;
    /// <summary>
    /// growUpInfo stays null until a lookup succeeds. Until then, the derived controller's speed
    /// falls back to 1 and Turn returns early.
    /// </summary>
    public Profile.SnakeGrowUpInfo growUpInfo;

    public abstract void DoDestroy();
    public abstract float AngleTween(float angle1, float angle2);
    public abstract Vector2 GetHeadPos();
    public abstract void ForceSync(ZennemexUnit snake, bool force = false);
    public abstract void UpdateMoveStatus(SnakeMoveStatusInfoElem status);
    public abstract void Sync(UInt32 frame, Vector2 pos, float direction);
    public abstract void UpdateMotionState(float deltaTime);
    public abstract void OnSpawned();
    public abstract void Turn(UInt32 frame, float rad, int level, bool isAcc, bool isHalt, bool isHaltAcc, bool isInvisible, ZennemexUnit.MoveFlag moveFlag);
	public abstract UnityEngine.Vector2[] GetNodes();
	public abstract int GetNodeCount();
	public abstract UnityEngine.Vector2[] GetRealNodes();
	public abstract int GetRealNodeCount();
    public abstract void UpdateGrowupInfoPVE(float energy, bool isAI);
}
