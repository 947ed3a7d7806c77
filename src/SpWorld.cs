/*
 * Holds the world radius and a center that starts at the middle of the square map and can later be
 * moved with SetCenter, while InitWorldCenter keeps the starting value. Init also publishes the
 * map size to GameData and dispatches a scene-change event.
 */
using UnityEngine;
using Zalvolio;
using PbProtocol;

public class SpWorld
{
    /// <summary>
    ///  世界半径
    /// </summary>
    public float WorldRadius;

    /// <summary>
    /// 世界中心
    /// </summary>
    public Vector2 WorldCenter;

    public Vector2 InitWorldCenter;

    private SpConfig spConf;

    private MapConf mapConf;

    private EventManager evtMgr;

    public SpWorld() { }

    public void Init()
    {
        spConf = Manager.Get<SpConfig>();
        mapConf = spConf.MapConf;
        evtMgr = Manager.Get<EventManager>();

        WorldRadius = spConf.MapConf.MapRadius;
        // Example: MapSize 2000 puts the center at (1000, 1000).
        WorldCenter = new Vector2(mapConf.MapSize / 2, mapConf.MapSize / 2);
        InitWorldCenter = WorldCenter;

        InitView();
    }

    private void InitView()
    {
        GameData.Instance.MapSize = mapConf.MapSize;
        evtMgr.Dispatch((uint)SPEvent.TheSpEvent.ONSCENECHANGED);
    }

    public void SetCenter(Vector2 pos)
    {
        WorldCenter = pos;
        // The field is set before dispatching, so listeners read the new center.
        Manager.Get<EventManager>().Dispatch(EPEvent.WorldCenterChanged.Value);
    }
}
