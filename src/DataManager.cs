/*
 * Keeps per-battle client state and orders incoming server frame notifications before passing them
 * to zennemexMgr. Snake info notifications and move frames are buffered in linked lists; move
 * frames are kept sorted and consumed strictly in sequence from expectFrame, and a frame's snake
 * info, when cached, is applied before its move. The first snake info sets the start frame, and no
 * move frame is consumed before that. FrameDelayWatcher anchors a schedule of expected frame times
 * and measures how late the stream runs, and DoUpdate publishes that delay every update. Reset
 * releases all buffered notifications and returns the frame counters to their uint.MaxValue "not
 * started" sentinel.
 */
using UnityEngine;
using Protocol;
using Zalvolio;
using System.Collections.Generic;

public class DataManager
{    
    //单位帧心跳间隔
    public static int HeartBeatInterval = 2;
    
    public CameraTrackInfo CameraTrackInfo;
    public ulong BattleId;

    public bool IsInBattle;
    
    private float myEnergy;
    /// <summary>
    /// The setter raises MyMaxEnergy whenever the energy exceeds it, so the maximum records the
    /// peak value seen.
    /// </summary>
    public float MyEnergy { 
        get { 
            return myEnergy; 
        }
        set {
            this.myEnergy = value;
            this.MyMaxEnergy = Mathf.Max(this.MyMaxEnergy, this.myEnergy);
        }
    }
    public float MyMaxEnergy { get; private set; }

    private static DataManager inst;    
	public uint latestFrame;

    public string AccCameraScaleArg = string.Empty;

    public bool g_IsOpenWelfareCenterNewNoticeOpen = true;
    public int[] g_CoupleTeamOpen = new int[4];



    

    /// <summary>
    /// MyMaxEnergy is zeroed explicitly, because setting MyEnergy to 0 alone never lowers the
    /// stored maximum.
    /// </summary>
    public void ResetEnergy()
    {
        this.MyEnergy = 0f;
        this.MyMaxEnergy = 0f;
    }
    public void Reset()
    {
        this.MyEnergy = 0f;
        this.MyMaxEnergy = 0f;
        

        this.expectFrame = uint.MaxValue;
        this.startSvrFrame = uint.MaxValue;

        // Each buffered notification is released before the lists are cleared; clearing alone
        // would drop them without release.
        if (this.snakeInfo.Count > 0)
        {
            for (LinkedListNode<SnakeInfoNtf> it = snakeInfo.First; it != null; it = it.Next)
            {
                it.Value.release();
            }
            this.snakeInfo.Clear();
        }

        if (this.moveElems.Count > 0)
        {
            for (LinkedListNode<SnakeMoveFrameNtf> it = this.moveElems.First; it != null; it = it.Next)
            {
                it.Value.release();
            }
            this.moveElems.Clear();
        }

        this.frameDelayWatcher.Reset();
    }

	public static DataManager Instance {
        get {
            if (inst == null)
            {
                inst = new DataManager();                
            }

            return inst;
        }        
    }








    // 同步
    public uint expectFrame = uint.MaxValue;
    /// <summary>
    /// uint.MaxValue means no start frame has been received yet, and several methods skip their
    /// work while it holds.
    /// </summary>
    public uint startSvrFrame = uint.MaxValue;
    public uint localFrame = uint.MaxValue;

	/// <summary>
	/// Passed to the watcher as the frame interval in SetStartFrame, which replaces the watcher's
	/// own default.
	/// </summary>
	public float svrDeltaTime = 1 / 30f;
    public static int FrameDelayToDisconnect = 5000; // 5 seconds


    private LinkedList<SnakeInfoNtf> snakeInfo = new LinkedList<SnakeInfoNtf>();
    private LinkedList<SnakeMoveFrameNtf> moveElems = new LinkedList<SnakeMoveFrameNtf>();

    protected FrameDelayWatcher frameDelayWatcher = new FrameDelayWatcher();



    private ZennemexMgr _zennemexMgr;
    /// <summary>
    /// Fetches the manager on first use and caches it.
    /// </summary>
    private ZennemexMgr zennemexMgr {
        get {
            if (_zennemexMgr == null)
            {
                _zennemexMgr = Manager.Get<ZennemexMgr>();
            }
            return _zennemexMgr;
        }
    }

    /// <summary>
    /// IsSeriousLost examines this many frames after the earliest buffered move frame and reports
    /// serious loss when at least RealLostFrameCntInCheck of them are missing.
    /// </summary>
    public static int LostFrameCheckInterval = 8;
    public static int RealLostFrameCntInCheck = 7;

    public void Step(float deltaTime)
    {
        // The local frame advances only after SetStartFrame has given it a real value.
        if (this.localFrame != uint.MaxValue)
        {
            this.localFrame++;
        }

        if(FoodManager.Instance!=null)
        {
            FoodManager.Instance.Step(deltaTime);
        }
    }

    public void DoUpdate(float deltaTime)
    {
        if (Instance == null)
        {
            return;
        }

        if (zennemexMgr != null)
        {
            zennemexMgr.DoUpdate(deltaTime);
        }

        if(FoodManager.Instance!=null)
        {
            FoodManager.Instance.DoUpdate(deltaTime);
        }

        // Runs after the food and unit updates.
        CalcFrameDelay();
    }

    private void CalcFrameDelay()
    {
        // Outside battle and in PVE the last published delay is left unchanged.
        if (!this.IsInBattle
            || GameData.Instance.CurGameMode == BattleMode.BM_PVE)
        {
            //PVE 不进行此类单位换算
            return;
        }
        int frameDelay = this.frameDelayWatcher.CurrentFrameDelay();
        GameData.Instance.FrameDelay = frameDelay;
        if (PerfStatistics.Instance != null)
        {
            // The server interval is passed in milliseconds; 1/30 s becomes 33.
            PerfStatistics.Instance.SetFrameDelay(frameDelay, (int)(this.svrDeltaTime * 1000));
        }
        if (SnakeProfiler.Instance != null)
        {
            SnakeProfiler.Instance.SetViewFrameDelay(frameDelay);
        }
    }

    /// <summary>
    /// A linear search, because snake info is stored in arrival order rather than sorted.
    /// </summary>
    private LinkedListNode<SnakeInfoNtf> FindSnakeInfo(uint frame) {
        for (LinkedListNode<SnakeInfoNtf> tin = this.snakeInfo.First; tin != null; tin= tin.Next)
        {
            if (tin.Value.dwFrameId == frame)
            {
                return tin;
            }
        }

        return null;
    }

    /// <summary>
    /// Aligns the start, expected and local frames to the given frame and drops buffered items
    /// older than it. moveElems is sorted, so pruning from the head removes every older frame,
    /// while snakeInfo pruning stops at the first node that is not older.
    /// </summary>
    public void SetStartFrame(uint frame)
    {
        this.startSvrFrame = frame;
        this.expectFrame = this.startSvrFrame;
        this.localFrame = frame;
        LinkedListNode<SnakeInfoNtf> snakeInfoNode = this.snakeInfo.First;
        while (snakeInfoNode != null && snakeInfoNode.Value.dwFrameId < frame)
        {
            LinkedListNode<SnakeInfoNtf> node = snakeInfoNode.Next;
            snakeInfoNode.Value.release();
            this.snakeInfo.Remove(snakeInfoNode);
            snakeInfoNode = node;
        }

        LinkedListNode<SnakeMoveFrameNtf> moveElemsNode = this.moveElems.First;
        while (moveElemsNode != null && moveElemsNode.Value.dwFrameId < frame)
        {
            LinkedListNode<SnakeMoveFrameNtf> node = moveElemsNode.Next;
            moveElemsNode.Value.release();
            this.moveElems.Remove(moveElemsNode);
            moveElemsNode = node;
        }
        this.frameDelayWatcher.SetFirstFrame(frame, Time.realtimeSinceStartup, this.svrDeltaTime);
		if (FileLog.LogEnabled)
        {
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Set First Snake Info Ntf = {0}", this.startSvrFrame);        
        }
    }

    
	/// <summary>
	/// The first snake info received defines the start frame, so after SetStartFrame expectFrame
	/// equals this frame and the notification is cached rather than applied at once.
	/// </summary>
	public void CacheSnakeInfo(SnakeInfoNtf ntf) {        
		if (this.startSvrFrame == uint.MaxValue) {
            this.SetStartFrame(ntf.dwFrameId);
		}
        
        // Snake info for a frame that has already been consumed goes straight to the unit manager
        // instead of waiting in the buffer.
        if (this.expectFrame != uint.MaxValue && ntf.dwFrameId < this.expectFrame)
        {
            this.zennemexMgr.OnSnakeInfo(ntf);
            return;
        }

		this.snakeInfo.AddLast(ntf);

        // A move frame waiting at the head may need this snake info, so processing is retried.
        this.ProcessMoveElems();
	}

    /// <summary>
    /// Once started, frames earlier than the start or already consumed are rejected. The search
    /// walks back from the tail, because frames usually arrive in order, and it rejects duplicate
    /// ids. For example, inserting 6 into 5,7 passes 7 and is added after 5.
    /// </summary>
    private bool InsertToMoveElems(SnakeMoveFrameNtf ntf)
    {
        if (this.startSvrFrame != uint.MaxValue)
        {
            if (ntf.dwFrameId < this.startSvrFrame
                || ntf.dwFrameId < this.expectFrame)
            {
                return false;
            }
        }
        LinkedListNode<SnakeMoveFrameNtf> it = this.moveElems.Last;
        while (it != null)
        {
            if (it.Value.dwFrameId > ntf.dwFrameId)
            {
                it = it.Previous;
            }
            else if (it.Value.dwFrameId < ntf.dwFrameId)
            {
                this.moveElems.AddAfter(it, ntf);
                return true;
            }
            else
            {
                return false;
            }
        }
        // Reached when the list is empty or every buffered frame is larger.
        this.moveElems.AddFirst(ntf);
        return true;
    }

    public void CacheSnakeFrame(SnakeMoveFrameNtf ntf)
    {
        if (this.InsertToMoveElems(ntf))
        {
            this.ProcessMoveElems();
        }
        else
        {
            // Rejected frames are not stored, so they are released here.
            ntf.release();
        }
    }

    private void ProcessMoveElems()
    {
        if (this.startSvrFrame == uint.MaxValue)
        {
            return;
        }
        // Consumes only a consecutive run from the head: each success moves expectFrame forward by
        // one, so a gap ends the loop. A failed frame stays at the head and is retried on the next
        // cache call.
        LinkedListNode<SnakeMoveFrameNtf> it = this.moveElems.First;
        while (it != null && it.Value.dwFrameId == this.expectFrame)
        {
            LinkedListNode<SnakeMoveFrameNtf> node = it.Next;
            if (this.HandleMoveElem(it.Value)) {
                this.moveElems.Remove(it);
                it.Value.release();
                it = node;
            }
            else
            {
                break;
            }
        }
    }


    /// <summary>
    /// For example, with the head at 100 and next nodes 101 and 109, the check limit is 108: 101
    /// counts as received and 109 stops the scan, giving lost = 108 - 100 - 1 = 7, which meets the
    /// threshold. It returns false if the buffered span is shorter than the interval.
    /// </summary>
    public bool IsSeriousLost()
    {
        LinkedListNode<SnakeMoveFrameNtf> it = this.moveElems.First;
        if (it == null)
        {
            return false;
        }
        uint fFrame = it.Value.dwFrameId;
        uint lFrame = this.moveElems.Last.Value.dwFrameId;
        uint checkLastFrame = fFrame + (uint)DataManager.LostFrameCheckInterval;

        if (lFrame - fFrame < DataManager.LostFrameCheckInterval)
        {
            return false;
        }

        uint lostCount = 0;
        uint receiveCount = 0;
        for (int i = 0; i < DataManager.LostFrameCheckInterval; ++i)
        {
            it = it.Next;
            if (it == null)
            {
                // The buffer ended before the check window was filled, so the gap up to the last
                // buffered frame counts as lost.
                lostCount = lFrame - fFrame - receiveCount;
                break;
            }
            if (it.Value.dwFrameId > checkLastFrame)
            {
                lostCount = checkLastFrame - fFrame - receiveCount;
                break;
            }
            receiveCount++;
        }

        // If every node checked falls within the window, lostCount stays 0.
        return lostCount >= DataManager.RealLostFrameCntInCheck;
    }

    public void SetFrameFinish()
    {
        this.frameDelayWatcher.Finish();
    }
    public int GetCurrentFrameDelay()
    {
        return this.frameDelayWatcher.CurrentFrameDelay();
    }
    public uint GetExpectServerFrame(float time)
    {
        return this.frameDelayWatcher.GetExpectServerFrame(time);
    }

    public float GetPassedTime()
    {
        return this.frameDelayWatcher.PassedTime();
    }
    
    public int GetLastFrame()
    {
        LinkedListNode<SnakeMoveFrameNtf> it = this.moveElems.Last;
        // With nothing buffered this reports the last consumed frame, which is one before the
        // expected frame.
        return (int)(it == null ? this.expectFrame - 1 : it.Value.dwFrameId);
    }

    private bool HandleMoveElem(SnakeMoveFrameNtf ntf)
    {
        // Outside battle no frame is consumed, so frames stay buffered until battle state returns.
        if (!this.IsInBattle)
        {
            return false;
        }
        LinkedListNode<SnakeInfoNtf> found = this.FindSnakeInfo(ntf.dwFrameId);
        if (found != null)
        {
            // When the frame's snake info is cached it is applied before the move, then removed.
            // The arrival is recorded so that any wait measured on this frame gets reported.
            this.frameDelayWatcher.SetCurrentReliableFrame(ntf.dwFrameId, ntf.dwClientFrameId, Time.realtimeSinceStartup);
            this.zennemexMgr.OnSnakeInfo(found.Value);
            this.zennemexMgr.OnSnakeMove(ntf, ZennemexUnit.MoveFlag.MF_BOTH);
            this.expectFrame = ntf.dwFrameId + 1;
            this.snakeInfo.Remove(found);
            this.frameDelayWatcher.ArriveFrame(ntf.dwFrameId, Time.realtimeSinceStartup);
        
			if (FileLog.LogEnabled)
            {
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("HandleMoveElem with SnakeInfo frame = {0}", ntf.dwFrameId);
            }
            return true;
        }

        bool waitState = false;
        // Move data holds one block of iEverySnakeLength values per snake. Each block is copied
        // into data so its status bit can be read.
        ushort[] data = new ushort[GameData.Instance.iEverySnakeLength];
        for (int i = 0; i < ntf.stFrameData.wCount; i += GameData.Instance.iEverySnakeLength)
        {
            for (int j = 0; j < GameData.Instance.iEverySnakeLength; j++)
            {
                data[j] = ntf.stFrameData.MoveData[i + j];
            }
            int status = Util.GetIntFromBits(MoveDataType.MDT_HasStatusNtf, data);
            if (status == 1)
            {
                // A snake with a pending status notice means this frame needs its snake info
                // before it can be fully applied.
                waitState = true;
                break;
            }
        }
        if (!waitState)
        {
            this.frameDelayWatcher.SetCurrentReliableFrame(ntf.dwFrameId, ntf.dwClientFrameId, Time.realtimeSinceStartup);
            this.zennemexMgr.OnSnakeMove(ntf, ZennemexUnit.MoveFlag.MF_BOTH);
            this.expectFrame = ntf.dwFrameId + 1;
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("HandleMoveElem without Wait frame = {0} ({1}, {2}, {3})", ntf.dwFrameId, this.moveElems.Count, this.expectFrame, this.GetLastFrame());
            }
            return true;
        }
        // While waiting, only the view side of the move is applied, and the frame stays at the
        // head. Each retry applies the view move again, while WaitFrame keeps the time of the
        // first wait.
        this.zennemexMgr.OnSnakeMove(ntf, ZennemexUnit.MoveFlag.MF_VIEW);
        this.frameDelayWatcher.WaitFrame(ntf.dwFrameId, Time.realtimeSinceStartup);

		if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("HandleMoveElem Need Wait Status frame = {0} ({1}, {2}, {3})", ntf.dwFrameId, this.moveElems.Count, this.expectFrame, this.GetLastFrame());
        }
        return false;
    }
    

	/// <summary>
	/// Frame n is expected at firstFrameTime + frameDelta * (n - firstFrameId). Delay is measured
	/// against that schedule, and the anchor time only moves earlier.
	/// </summary>
	public class FrameDelayWatcher
    {
        private uint firstFrameId;
        private float firstFrameTime;
        private bool firstInited = false;
        private uint currentReliableFrameId;

        private bool finished = false;
        private float frameDelta = 1 / 15f;		//服务器逻辑帧时间间隔
        private uint waitFrameId;
        private float waitFrameTime;

        public uint NextFrameId { get { return currentReliableFrameId + 1; } }

        public bool HasFirstFrame()
        {
            return this.firstInited;
        }
        public void Reset()
        {
            this.firstFrameId = 0;
            this.firstFrameTime = 0;
            this.firstInited = false;
            this.waitFrameId = 0;
            this.waitFrameTime = 0;
            this.finished = false;
        }
        public void SetFirstFrame(uint frameId, float frameTime, float frameDelta)
        {
            this.Reset();

            this.firstFrameId = frameId;
            this.firstFrameTime = frameTime;
            this.frameDelta = frameDelta;
            this.firstInited = true;
            this.currentReliableFrameId = frameId;
        }

        public void Finish()
        {
            this.finished = true;
        }
        /// <summary>
        /// Repeated calls for the same frame keep the original start time so the wait is measured
        /// from the first stall.
        /// </summary>
        public void WaitFrame(uint frameId, float time)
        {
            if (this.waitFrameId != frameId)
            {
                this.waitFrameId = frameId;
                this.waitFrameTime = time;
            }
        }
        /// <summary>
        /// Does nothing unless this is the frame being waited on. It reports the wait in
        /// milliseconds when positive and then clears the wait.
        /// </summary>
        public void ArriveFrame(uint frameId, float time)
        {
            if (frameId == this.waitFrameId && this.waitFrameTime > 0)
            {
                int waitTime = (int)((time - this.waitFrameTime) * 1000);
                if (waitTime > 0)
                {
                    if (PerfStatistics.Instance != null)
                    {
                        PerfStatistics.Instance.SetFrameWait(frameId, (int)((time - this.waitFrameTime) * 1000));
                    }
                    if (SnakeProfiler.Instance != null)
                    {
                        SnakeProfiler.Instance.SetFrameWait(waitTime);
                    }
                }
                this.waitFrameId = 0;
                this.waitFrameTime = 0;
            }
        }
        public void SetCurrentReliableFrame(uint frameId, uint client_frame, float frameTime)
        {
            if (this.currentReliableFrameId != frameId)
            {
                this.currentReliableFrameId = frameId;

				// For example, with a first frame at time 10.0 and a delta of 1/30, frame first+30
				// is due at 11.0. If it arrives at 10.9, the anchor moves to 9.9, so the schedule
				// follows the fastest pace seen and late frames add delay.
				float prevDelta = frameTime - (this.firstFrameTime + (this.frameDelta * (this.currentReliableFrameId - this.firstFrameId)));
				// 表现比逻辑快了，调正firstFrameTime
				if (prevDelta < 0.0f) {
					this.firstFrameTime += prevDelta;
				}
            }

            if (PerfStatistics.Instance != null)
            {
                PerfStatistics.Instance.OnRecvMoveOp((int)client_frame);
            }
            if (SnakeProfiler.Instance != null)
            {
                SnakeProfiler.Instance.OnRecvMoveOp((int)client_frame);
                SnakeProfiler.Instance.SetFrameDelay((int)frameId, this.CurrentFrameDelay());
            }
        }
        /// <summary>
        /// For example, time 10.5 with an anchor of 10.0 and a delta of 1/30 gives firstFrameId +
        /// 15. It returns uint.MaxValue before the first frame or for times before the anchor.
        /// </summary>
        public uint GetExpectServerFrame(float time)
        {
            if (this.firstInited && time >= this.firstFrameTime)
            {
                uint delta = (uint)Mathf.FloorToInt((time - this.firstFrameTime) / this.frameDelta);               
                return this.firstFrameId + delta;
            }
			return uint.MaxValue;
        }
        /// <summary>
        /// Milliseconds since the frame after the current reliable one was due, clamped at 0. It
        /// returns 0 before the first frame or after Finish. For example, with the anchor at 10.0,
        /// first id 100, reliable 130 and a delta of 1/30, frame 131 is due at about 11.033, so at
        /// 11.1 the delay is about 66.
        /// </summary>
        public int CurrentFrameDelay()
        {
            if(!this.firstInited)
            {
                return 0;
            }

            if(this.finished)
            {
                return 0;
            }
            float elapsedTime = Time.realtimeSinceStartup - (this.firstFrameTime + (this.frameDelta * ((this.currentReliableFrameId + 1) - this.firstFrameId)));
            return Mathf.Max(0, (int)(1000 * elapsedTime));
        }

        public float PassedTime()
        {
            return this.firstInited ? Time.realtimeSinceStartup - this.firstFrameTime : 0f;
        }
    }
}

/// <summary>
/// Food type, id, radius, colour and energy, copied from either a food interface or a protocol
/// element.
/// </summary>
public struct FoodBaseInfo
{
    public int foodType;
    public int foodID;
    public float radius;  //食物半径
    public int color;  //食物颜色 0随机 1白 2红 3绿 4蓝 5黄
    public float energy;    //食物分值 

    public FoodBaseInfo(ISpFood spFood)
    {
        this.color = spFood.Color;
        this.energy = spFood.Energy;
        this.foodID = (int)spFood.ID;
        this.foodType = (int)spFood.FoodType;
        this.radius = spFood.Radius;
    }

    public void SetData(Protocol.FoodBaseInfoElem baseInfoElem)
    {
        this.foodType = baseInfoElem.chFoodType;
        this.foodID = baseInfoElem.iFoodId;
        this.radius = baseInfoElem.nRadius;
        this.color = baseInfoElem.nColor;
        this.energy = baseInfoElem.fEnergy;
    }
}


public struct FoodPosInfo
{
    public int foodID;

    //位置
    public Vector2 pos;

    //位置速度
    public Vector2 velocity;

    public void SetData(Protocol.FoodPositionInfoElem posInfoElem)
    {
        this.foodID = posInfoElem.iFoodId;
        this.pos = new Vector2();
        this.pos.x = posInfoElem.stPosition.fPosX;
        this.pos.y = posInfoElem.stPosition.fPosY;

        this.velocity = new Vector2();
        this.velocity.x = posInfoElem.stVelocity.fPosX;
        this.velocity.y = posInfoElem.stVelocity.fPosY;

    }

    /// <summary>
    /// This element carries only a position, so the velocity is set to zero.
    /// </summary>
    public void SetData(Protocol.NormalFoodPositionInfoElemNew posInfoElem)
    {
        this.foodID = posInfoElem.iFoodId;
        this.pos = new Vector2();
        this.pos.x = posInfoElem.wPositionX;
        this.pos.y = posInfoElem.wPositionY;
        this.velocity = Vector2.zero;

    }
}
public struct NormalFoodPosInfo
{
    public int foodID;

    //位置
    public Vector2 pos;


    public void SetData(Protocol.NormalFoodPositionInfoElem posInfoElem)
    {
        this.foodID = posInfoElem.iFoodId;
        this.pos = new Vector2();
        this.pos.x = posInfoElem.stPosition.fPosX;
        this.pos.y = posInfoElem.stPosition.fPosY;
        
    }
}


/// <summary>
/// Holds the food id to delete together with the element's ullUin value.
/// </summary>
public struct FoodDeleteInfo
{
    public ulong uIn;
    public int foodID;

    public void SetData(Protocol.FoodDelElem delInfoElem)
    {
        this.uIn = delInfoElem.ullUin;
        this.foodID = delInfoElem.iFoodId;
    }
}
