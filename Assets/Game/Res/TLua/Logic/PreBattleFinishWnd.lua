-- The window the pre-battle game opens once its lesson is over (the snakes' view handler, on
-- GameEventType.PreBattleFinish). It records the pre-battle as done (SpConfig.PrefKey, the key the start
-- reads to go straight to the login from now on), closes and goes on to the login, StartupStage.

PreBattleFinishWnd = {}

function PreBattleFinishWnd.OnShow(wnd)
    UnityEngine.PlayerPrefs.SetInt(SpConfig.PrefKey, 1)
    UnityEngine.PlayerPrefs.Save()
    wnd:Destroy(true)
    Zalvolio.Manager.Get("StageManager"):SwitchToStage("Zalvolio.LuaStage", "StartupStage")
end
