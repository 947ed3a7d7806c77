/*
 * Shows one-time tips in the guided match's tips window as the player snake grows and scores
 * kills. Step polls the main snake's energy against two thresholds, while OnSnakeDie, registered
 * by Init, counts the player's kills of bots and picks a tip by the running count. Every tip
 * either refreshes an open tips window or creates one with the same key and localized text. Until
 * Init runs, zennemexMgr is null and Step shows nothing.
 */
using UnityEngine;
using Zalvolio;

public class PreStaticstic : SpStaticstic
{
    /// <summary>
    /// Only grows: Reset is empty and Clear only calls Reset, so each kill-count case fires at most
    /// once per instance.
    /// </summary>
    private int killCount;
    private EventManager evtMgr;
    /// <summary>
    /// Null until Init; Step checks it before every use.
    /// </summary>
    private SPSnakeMgr zennemexMgr;

    /// <summary>
    /// Each size tip is shown once; the 2000 tip is checked only after the 1000 tip has shown.
    /// </summary>
    private bool hasShowLength1000 = false;
    private bool hasShowLength2000 = false;

    public PreStaticstic()
	{
	}

	override public void Init()
	{
        // Read when Init runs, so the game's snake manager must already exist by then.
        zennemexMgr = SPGame.TheGame.SnakeMgr;
		evtMgr = Manager.Get<EventManager>();
		// Registered with this as the listener owner; Clear and Reset do not remove it.
		evtMgr.AddListen(EventID.SpEvent_SnakeDie, OnSnakeDie, this);
	}

	public override void Reset()
	{
	}

	/// <summary>
	/// Reuses an open tips window by refreshing it, otherwise creates one.
	/// </summary>
	public override void Step(float deltaTime)
	{
        // The else-if chain shows at most one size tip per Step. For example, if energy jumps from
        // 900 to 2100 in one frame, that Step shows Length1000 and sets its flag, and the next
        // Step shows Length2000 in the same window.
        if (!hasShowLength1000)
	    {
	        // A missing main snake, such as between death and rebirth, just skips the check until
	        // a later Step.
	        if (zennemexMgr != null && zennemexMgr.MainSnake != null)
	        {
	            if (zennemexMgr.MainSnake.Energy >= 1000f)
	            {
	                var uiMgr = Manager.Get<UIManager>();
	                var window = uiMgr.GetWindow("PreBattleTipsWnd");
	                if (window != null)
	                {
	                    window.Refresh("Length1000", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_Length1000"));
                    }
	                else
	                {
	                    uiMgr.CreateWindow("PreBattleTipsWnd", true, "Length1000", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_Length1000"));
	                }
	                // Set after showing, so the tip is not repeated even if energy later drops
	                // below 1000 and rises again.
	                hasShowLength1000 = true;
	            }
	        }
	    }
        else if (!hasShowLength2000)
	    {
	        if (zennemexMgr != null && zennemexMgr.MainSnake != null)
	        {
	            // Uses >=, so energy of exactly 2000 counts.
	            if (zennemexMgr.MainSnake.Energy >= 2000f)
	            {
	                var uiMgr = Manager.Get<UIManager>();
	                var window = uiMgr.GetWindow("PreBattleTipsWnd");
	                if (window != null)
                    {
                        window.Refresh("Length2000", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_Length2000"));
                    }
	                else
	                {
                        uiMgr.CreateWindow("PreBattleTipsWnd", true, "Length2000", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_Length2000"));
                    }
	                
	                hasShowLength2000 = true;
	            }
	        }
	    }
	}

	public override void Clear()
	{
		Reset();
	}

	private void OnSnakeDie(Zalvolio.Event evt)
	{
		// Arguments are read by position: index 0 is the snake that died and index 1 its killer;
		// casts to ISPSnake give null for anything else.
		var died = evt.args[0] as ISPSnake;
		var killer = evt.args[1] as ISPSnake;
		// A death with no killer, or with arguments that are not snakes, changes nothing.
		if (killer == null || died == null) return;
		// Only kills of bots by the player count toward the streak.
		if (!killer.isAI && died.isAI)
		{
			killCount++;
		    // Cases 1, 2, 3 and 5 trigger tips; a fourth or sixth kill shows nothing.
		    switch (killCount)
		    {
                // The first kill shows the FirstBlood tip and also opens the bubble hint about
                // eating the dead snake's food.
                case 1:
		            {
                        var uiMgr = Manager.Get<UIManager>();
                        var window = uiMgr.GetWindow("PreBattleTipsWnd");
                        if (window != null)
                        {
                            window.Refresh("FirstBlood", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_FirstBlood"));
                        }
                        else
                        {
                            uiMgr.CreateWindow("PreBattleTipsWnd", true, "FirstBlood", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_FirstBlood"));
                        }
                        (SPGame.TheGame as PreGame).ViewHandler.ShowBubble(true);
		                (SPGame.TheGame as PreGame).ViewHandler.SetBubbleText("Pre_Battle_Tips_Eat_Dead_Food");
		            }
		            break;
                // The second kill shows only the bubble hint and leaves the tips window as it is.
                case 2:
                    (SPGame.TheGame as PreGame).ViewHandler.ShowBubble(true);
                    (SPGame.TheGame as PreGame).ViewHandler.SetBubbleText("Pre_Battle_Tips_Eat_Dead_Food");
                    break;
                case 3:
                    {
                        var uiMgr = Manager.Get<UIManager>();
                        var window = uiMgr.GetWindow("PreBattleTipsWnd");
                        if (window != null)
                        {
                            // This key is passed to the window as written and must match what the
                            // window expects.
                            window.Refresh("TtripleKill", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_TripleKill"));
                        }
                        else
                        {
                            uiMgr.CreateWindow("PreBattleTipsWnd", true, "TtripleKill", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_TripleKill"));
                        }
                    }
                    break;
                case 5:
                    {
                        var uiMgr = Manager.Get<UIManager>();
                        var window = uiMgr.GetWindow("PreBattleTipsWnd");
                        if (window != null)
                        {
                            window.Refresh("PentaKill", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_PentaKill"));
                        }
                        else
                        {
                            uiMgr.CreateWindow("PreBattleTipsWnd", true, "PentaKill", Manager.Get<LocalizationManager>().Get("Pre_Battle_Tips_PentaKill"));
                        }
                    }
                    break;
            }
		}
	}
}
