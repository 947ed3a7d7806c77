/*
 * Extends SPGame with a network handler, created in Init after the base setup and released in
 * Clear after the base teardown, and with its own statistics type.
 */
using UnityEngine;

/// <summary>
/// 对战逻辑
/// </summary>
public class AsynPVPGame : SPGame
{
    public AsynNetHandler Net;


    public AsynPVPGame()
    {

    }

    public override void Init()
    {


        base.Init();

        Net = new AsynNetHandler();



    }

    protected override void InitStatistic()
    {
        // Replaces the base statistics object; Start resets its counters straight after Init.
        Staticstic = new AsynPVPStatistic();
        Staticstic.Init();
        Staticstic.Start();
    }

    public override void Clear()
    {
        base.Clear();

        if (Net != null)
        {
            Net.Clear();
            Net = null;
        }
    }
}
