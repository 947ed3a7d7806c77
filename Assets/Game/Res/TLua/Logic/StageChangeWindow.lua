-- The window the C# opens to leave for another stage (PlayerRebornWindow's quit: StageChangeWindow with the
-- args nil, nil, "LobbyStage"). It keeps the stage it is given, closes and goes on to that stage.

StageChangeWindow = {}

function StageChangeWindow.OnCreate(wnd, _, _, stageName)
    StageChangeWindow.stageName = stageName
end

function StageChangeWindow.OnShow(wnd)
    wnd:Destroy(true)
    Zalvolio.Manager.Get("StageManager"):SwitchToStage("Zalvolio.LuaStage", StageChangeWindow.stageName)
end
