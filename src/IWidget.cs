using UnityEngine;
using Zalvolio;

/// <summary>
/// Base of the in-battle HUD widgets (RankWidget, the radars): a plain object over a GameObject, updated through
/// the SchedularManager like a Window (interval 0 = every frame).
/// </summary>
public class IWidget
{
    public GameObject gameObject;

    public IWidget(GameObject obj)
    {
        gameObject = obj;
    }

    protected virtual void OnCreate(params object[] args)
    {
    }

    protected virtual void OnDestroy()
    {
        UnscheduleUpdate();
    }

    protected virtual void Update(float dt)
    {
    }

    public void ScheduleUpdate(float interval = 0)
    {
        if (interval == 0)
            Manager.Get<SchedularManager>().AddFrameSchedule(Update, 1);
        else
            Manager.Get<SchedularManager>().AddSchedule(Update, interval);
    }

    public void UnscheduleUpdate()
    {
        Manager.Get<SchedularManager>().RemoveSchedule(Update);
    }

    public void Destroy()
    {
        OnDestroy();
    }
}
