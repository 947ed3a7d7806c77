using GCloud.Dolphin;

/// <summary>
/// State of one step of the update chain that DolphinManager runs.
/// </summary>
public enum DolphinTaskStatus
{
    Running,
    Finished,
    Failed,
    FinishAndExit,
}

/// <summary>
/// One step of the update chain: DolphinManager starts it, drives its update service and reads its status.
/// </summary>
public interface IDolphinUpdateTask
{
    DolphinTaskStatus status { get; }

    DolphinManager.UpdateStage updateStage { get; }

    DolphinMgrInterface dolphinMgrInterface { get; }

    void OnBegin();

    void OnEnd();
}
