-- The window the pre-battle game opens once its lesson is over (the snakes' view handler, on
-- GameEventType.PreBattleFinish). It records the pre-battle as done (TutorialDataCenter.FinishAll:
-- SpConfig.PrefKey, the key the start reads to go straight to the login from now on), closes and goes on to
-- the login, StartupStage.

PreBattleFinishWnd = {}

function PreBattleFinishWnd.OnShow(wnd)
    TutorialDataCenter.FinishAll()
    wnd:Destroy(true)
    Zalvolio.Manager.Get("StageManager"):SwitchToStage("Zalvolio.LuaStage", "StartupStage")
end
