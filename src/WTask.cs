/*
 * A small task framework used like a behaviour tree. Each WTask starts as Ready; DoUpdate starts a
 * Ready task and updates a Running one, and subclasses end it by moving to Completed or Failed.
 * Every status change goes through ChangeStatusTo, which calls OnStatusChangeTo and raises
 * OnStatusChangeEvent. A sequence runs children in turn until one fails, and a selector until one
 * completes. Decorators rewrite one child's outcome, a wait task completes after a set time, and
 * WAndTask runs two children side by side through their status events.
 */
using System;
using System.Collections.Generic;

public class WTask
{
    public enum Status
    {
        Invalid,
        Failed,
        Ready,
        Running,
        Completed,
        Aborted,
        Error
    }

    public delegate void StatusChangeHandler(WTask task, Status oldStatus, Status newStatus);
    /// <summary>
    /// Raised only on real status transitions; WAndTask follows its children through it.
    /// </summary>
    public event StatusChangeHandler OnStatusChangeEvent;
    
    #region Public Func

    public WTask(){
    }
    
    /// <summary>
    /// Returns true once the task has ended, Completed or Failed. A failed condition forces Error
    /// and returns false, and Failed first calls TryContinueTask so composites can move on.
    /// </summary>
    public bool CheckOver()
    {
        //Condition
        if (!OnCheckCondition())
        {
            ChangeStatusTo(Status.Error);
            return false;
        }

        bool isOver      = false;

        switch (Currstatus_)
        {
            case Status.Completed:
                isOver = true;
                break;

            case Status.Failed:
                TryContinueTask();
                isOver = true;
                break;
                
            default:
                isOver = false;
                break;
        }
        return isOver;
    }

    /// <summary>
    /// NOTICE: 该接口不受disable影响
    /// </summary>
    /// <param name="delta">Delta.</param>
    public void DoUpdate(float delta) {   
        // The starting call does not also update, so the first OnUpdate comes on the next call; a
        // 3-second WWaitTask fed delta 1 starts on the first call and completes on the fourth.
        // Tasks in any other status are left untouched.
        if (Currstatus_ == Status.Ready) {//第一次先start，然后update
            Start();
        } else if (Currstatus_ == Status.Running){
            OnUpdate(delta);
        }
    }
 
    /// <summary>
    /// Stop this instance.
    /// 异常终止，该task为完成状态
    /// </summary>
    public void Interrupt() {
        // enable_ is set only by Start, so interrupting a task that never started, or one already
        // interrupted, does nothing.
        if (enable_ == false) {
            return;
        }

        OnInterrupt();
        OnCleanup();
        
        // Only a Running task becomes Completed, so to a parent an interrupted task reads as a
        // success; a task that already ended keeps its status.
        if (Currstatus_ == Status.Running) {
            ChangeStatusTo(Status.Completed);
        }

        enable_ = false;
    }

    public void Clone() {

    }

    public void Serialize() { 
    }

    public void DeSerialize() {

    }
 
    #endregion

    #region Internal Func
    protected virtual void OnStart() {

    }

    protected virtual void OnIdle() {

    }

    protected virtual void OnInterrupt() {
    }

    protected virtual void OnTerminate() {

    }

    protected virtual void OnPause() {

    }

    protected virtual void OnResume() {

    }

    /// <summary>
    ///What the task does when executing 
    /// </summary>
    protected virtual void OnUpdate(float delta) {

    }

    /// <summary>
    /// 专属清理逻辑，继承类执行完自身清理逻辑之后调用base.OnCleanup()
    /// </summary>
    protected virtual void OnCleanup() {
    }

    /// <summary>
    /// abort异常中断状态    
    /// 执行Start之前调用abort，依然会执行OnLeave
    /// </summary>
    protected virtual void OnAbort() {
    }
    
    protected virtual void OnStatusChangeTo(Status oldStatus, Status newStatus) {
        
    }
    
    /// <summary>
    /// Returning false makes CheckOver report Error instead of an outcome.
    /// </summary>
    protected virtual bool OnCheckCondition()
    {
        return true;
    }
    
    #endregion
    #region Sub Logic
    /// <summary>
    /// Start this Task.
    /// </summary>
    public virtual void Start() {
        // enable_ lets a later Interrupt take effect, and the status is Running before OnStart, so
        // OnStart may end the task at once.
        enable_ = true;
        ChangeStatusTo(Status.Running);
        
        OnStart();
    }

    /// <summary>
    /// Pause  this instance.
    /// </summary>
    protected virtual void Pause() {

    }
    /// <summary>
    /// Resume this instance.
    /// </summary>
    virtual protected void Resume() {

    }

    /// <summary>
    /// Does nothing here; composites override it to move to their next child.
    /// </summary>
    protected virtual void TryContinueTask()
    {        
    }
    #endregion    

    #region Data
    //task status
    public Status CurrStatus {
        set {
            // Setting goes through ChangeStatusTo, so the hook and the event see the change.
            ChangeStatusTo(value);
        }

        get {
            return Currstatus_;
        }

    }
    
    protected void ChangeStatusTo(Status newStatus) {
        Status oldStatus  = Currstatus_;
        // Setting the same status is ignored, so no event fires for it.
        if (oldStatus == newStatus) {
            return;
        }
        
        Currstatus_ = newStatus;
        OnStatusChangeTo(oldStatus, newStatus);
        if (OnStatusChangeEvent != null)
        {
            OnStatusChangeEvent(this, oldStatus, newStatus);
        }
    }

    private Status Currstatus_ = Status.Ready;

    ///< Whether to be effect.
    bool enable_ = false;
    #endregion
}

/// <summary>
/// Task.
/// 不要实现为结构体
/// 只能通过actor的AI来管理生命周期
/// 的Model类型是进程
/// </summary>
/// 

/// <summary>
///序列节点。只有子节点全部执行成，序列节点才算成功【“与”逻辑】
/// </summary>
public class WSequenceTask : WTask {

    protected List< WTask > tasks = new List< WTask >();

    /// <summary>
    /// Children are copied into this task's own list; at least one is needed, since OnStart starts
    /// the first.
    /// </summary>
    public WSequenceTask(List<WTask> Tasks) {

        foreach (WTask task in Tasks) { 
            tasks.Add(task);
        }
    }

    #region Internal Func
    protected override void OnStart() {


        //启动第一个任务
        tasks[0].Start();


    }

    protected override void OnUpdate(float delta) {

        // Only the current child is updated. A finished sequence takes that child's status;
        // otherwise TryContinueTask starts the next child once the current one has completed.
        tasks[currindex_].DoUpdate(delta);

        if (CheckOver()) {
            ChangeStatusTo(CurrTaskStatus);
        } else {
            TryContinueTask();
        }
    }

    protected override void OnCleanup() {
        
    }
    

    /// <summary>
    /// Advances only past a Completed child; a Failed one has already ended the sequence through
    /// CheckOver.
    /// </summary>
    override protected void TryContinueTask() {
        switch (CurrTaskStatus) {
            case Status.Completed:
                currindex_++;
                if (currindex_ < tasks.Count) {//顺序启动子任务
                    //重新开始该task
                    tasks[currindex_].Start();
                }
                break;

            default:
                break;

        }
    }

    #endregion



    #region Auto Function

    /// <summary>
    /// 检查节点成功还是失败
    /// </summary>
    private bool CheckOver() {

        // This private CheckOver hides WTask.CheckOver only inside this class; a parent calling
        // CheckOver through a WTask reference gets the base version, which reads the sequence's
        // own status. With two children, the first completing gives 0 >= 1, false, so the second
        // starts; the second completing ends the sequence as Completed.
        bool isOver = false;
        switch (CurrTaskStatus) { 
            case Status.Completed://所有task执行完，序列节点执行完
                if (currindex_ >= tasks.Count - 1) {
                isOver = true;
                }

                break;

            case Status.Failed:
                isOver = true;

                break;

            default:
                isOver = false;
                break;

        }
        return isOver;
    }
    #endregion



    #region Data

    /// <summary>
    /// 子节点的状态, 默认指向首个节点状态
    /// </summary>
    /// <value>The current task status.</value>
    Status CurrTaskStatus {
        get {
            return tasks[currindex_].CurrStatus;

        }
    }



    //当前子任务索引
    int currindex_ = 0;

    #endregion
}

/// <summary>
/// 选择节点。选择节点检查所有子节点的状态，只要有一个子节点的状态是SUCCESS，则选择节点执行【“或”逻辑】
/// </summary>
public class WSelectorTask : WTask{

    List< WTask > tasks = new List< WTask >();

    public WSelectorTask(List<WTask> Tasks) {

        foreach (WTask task in Tasks) { 
            tasks.Add(task);
        }
        
    }

    #region Activity

    protected override void OnStart() {
        //启动第一个任务
        tasks[0].Start();
    }

    protected override void  OnUpdate(float delta) {

        tasks[currindex_].DoUpdate(delta);

        // A finished selector takes its current child's status: Completed, or Failed after the
        // last one; otherwise TryContinueTask starts the next child once the current one has failed.
        if (CheckOver()) {
            ChangeStatusTo(CurrTaskStatus);
        } else {
            TryContinueTask();
        }
    }

    /// <summary>
    /// Interrupts every child, whichever one is current.
    /// </summary>
    override protected void OnInterrupt() {
        foreach (WTask task in tasks) {
            task.Interrupt();
        }
    }

    override protected void OnCleanup() {
        // After Interrupt the selector holds no children.
        tasks.Clear();
    }

    override protected void TryContinueTask() {
        switch (CurrTaskStatus) {
            case Status.Completed:
                {
                    // The finished child is interrupted and set back to Ready so it no longer
                    // reports its old outcome, then the next child, if any, is started.
                    tasks[currindex_].Interrupt();
                    tasks[currindex_].CurrStatus = Status.Ready;

                    currindex_++;
                    if (currindex_ < tasks.Count) {
                        tasks[currindex_].Start();
                    }
                    break;
                }

            case Status.Failed:
                {
                    tasks[currindex_].Interrupt();
                    tasks[currindex_].CurrStatus = Status.Ready;

                    currindex_++;
                    if (currindex_ < tasks.Count) {
                        tasks[currindex_].Start();
                    }
                    break;
                }

            default:
                break;
        }
    }

    #endregion

    #region Auto Function

    /// <summary>
    /// 检查节点成功还是失败
    /// 选择任意节点Success
    /// 全部Failed
    /// </summary>
    /// <returns>True if] it is over or not.</returns>
    private bool CheckOver() {

        // With six children, a failure at index 0 to 4 starts the next child, a failure at index 5
        // ends the selector as Failed, and any completion ends it as Completed.
        bool isOver = false;

        switch (CurrTaskStatus) {
            case Status.Completed:
                isOver = true;

                break;

            case Status.Failed:
                if (currindex_ >= tasks.Count - 1) {
                    isOver = true;
                }
                break;

            default:
                isOver = false;
                break;

        }
        return isOver;
    }

    #endregion



    #region Data

    /// <summary>
    /// 子节点的状态, 默认指向首个节点状态
    /// </summary>
    /// <value>The current task status.</value>
    private Status CurrTaskStatus {
        get {
            return tasks[currindex_].CurrStatus;

        }
    }



    //当前子任务索引
    private int currindex_ = 0;

    #endregion


}

/// <summary>
/// Wait task.
/// 控制工作节点运行一段时间
/// </summary>
public class WWaitTask : WTask {

    public WWaitTask(float seconds) {
        duration_ = seconds;
    }

    protected override void OnStart() {
    }

    protected override void OnUpdate(float delta) {
        // Time builds up only through OnUpdate; a duration of zero or less completes on the first
        // update.
        elapsedTime_ += delta;

        if (elapsedTime_ >= duration_) {
            ChangeStatusTo(Status.Completed);
        }
    }

    protected override void OnCleanup() {
    }

    private float duration_;

    private float elapsedTime_ = 0.0f;
}

/// <summary>
/// Succeeder
/// 无论子节点是成功还是失败，直接设置为成功【装饰【开门】节点】
/// </summary>
public class WSucceederTask : WTask {

    public WSucceederTask(WTask task) {
        task_ = task;
    }

    protected override void OnStart() {
        task_.Start();
    }

    protected override void OnUpdate(float delta) {
        task_.DoUpdate(delta);

        // Base CheckOver is true once the child has Completed or Failed, so either outcome gives
        // Completed.
        if (task_.CheckOver()) { 
            ChangeStatusTo(Status.Completed);
        }

    }

    override protected void OnInterrupt() {
        task_.Interrupt();
    }

    protected override void OnCleanup() {
    }

    WTask task_;
}

/// <summary>
/// W failer task.
/// 装饰节点，无论子节点是成功还是失败，直接设置为失败【装饰【关门】节点】
/// </summary>
public class WFailerTask : WTask {

    public WFailerTask(WTask task) {
        task_ = task;
    }

    protected override void OnStart() {
        task_.Start();
    }

    protected override void OnUpdate(float delta) {
        task_.DoUpdate(delta);

        // Either outcome of the child gives Failed.
        if (task_.CheckOver()) {
            ChangeStatusTo(Status.Failed);
        }

    }

    protected override void OnInterrupt() {
        task_.Interrupt();
    }

    protected override void OnCleanup() {
    }

    WTask task_;
}

/// <summary>
/// 装饰节点
/// 反转该节点状态
/// 
/// </summary>
public class WNotTask : WTask {

    public WNotTask(WTask task) {
        task_ = task;
    }

    protected override void OnStart() {
        task_.Start();
    }

    protected override void OnUpdate(float delta) {
        task_.DoUpdate(delta);

        if (task_.CheckOver()) {
            // Completed becomes Failed and Failed becomes Completed.
            ChangeStatusTo(task_.CurrStatus == Status.Completed ? Status.Failed : Status.Completed);
        }
    }

    protected override void OnInterrupt() {
        task_.Interrupt();
    }

    protected override void OnCleanup() {
    }

    WTask task_;
}

/// <summary>
/// Runs two tasks in parallel and takes expectedReturnStatus only when both reach it, Failed when
/// both have ended otherwise. An Error in either one interrupts the other.
/// </summary>
public class WAndTask : WTask
{
    public WAndTask(WTask task1, WTask task2, Status expectedReturnStatus = Status.Completed)
    {
        returnStatus_ = expectedReturnStatus;
        task1_ = task1;
        task2_ = task2;
        // Subscribed at construction, so the children's status changes drive this task while
        // OnUpdate only updates them.
        task1_.OnStatusChangeEvent += OnSubTaskChangeStatus;
        task2_.OnStatusChangeEvent += OnSubTaskChangeStatus;
    }

    protected override void OnStart() {
        task1_.Start();
        task2_.Start();
    }

    protected override void OnUpdate(float delta)
    {
        task1_.DoUpdate(delta);
        task2_.DoUpdate(delta);
    }

    protected override void OnInterrupt()
    {
        task1_.Interrupt();
        task2_.Interrupt();
    }
    
    /// <summary>
    /// Used by CheckOver when a parent checks this task.
    /// </summary>
    protected override bool OnCheckCondition()
    {
        return task1_.CurrStatus != Status.Error && task2_.CurrStatus != Status.Error;
    }

    private void OnSubTaskChangeStatus(WTask task, Status oldStatus, Status newStatus)
    {
        if (newStatus == Status.Error)
        {
            // Unsubscribes from the other child before interrupting it, so the interrupt's
            // Running-to-Completed change does not re-enter this handler.
            if (task == task1_)
            {
                task2_.OnStatusChangeEvent -= OnSubTaskChangeStatus;
                task2_.Interrupt();
            }
            else
            {
                task1_.OnStatusChangeEvent -= OnSubTaskChangeStatus;
                task1_.Interrupt();
            }
        }
        
        // With a 3-second wait and a connect attempt, an attempt that completes after 1 second
        // waits until the wait also completes, then this task completes; if the attempt fails,
        // this task fails once the wait is no longer running.
        if (task1_.CurrStatus == returnStatus_ && task2_.CurrStatus == returnStatus_)
        {
            ChangeStatusTo(returnStatus_);
        }
        else if (task1_.CurrStatus != Status.Running && task2_.CurrStatus != Status.Running)
        {
            ChangeStatusTo(Status.Failed);
        }
    }

    private Status returnStatus_;
    private WTask task1_;
    private WTask task2_;
}
