-- The startup stage: the login. A LoginHandler logs in as a guest; when the login tasks are done
-- it switches to LobbyStage itself.

StartupStage = {}

function StartupStage.OnEnter()
    print("StartupStage entered")
    StartupStage.go = UnityEngine.GameObject.New("LoginHandler")
    StartupStage.handler = StartupStage.go:AddComponent(LoginHandler.GetClassType())
    StartupStage.handler:OnEnterLoginWindow(false)
    StartupStage.handler:Login(Apollo.ApolloPlatform.Guest)
end

function StartupStage.OnExit()
    if StartupStage.go then
        UnityEngine.Object.Destroy(StartupStage.go)
    end
    StartupStage.go = nil
    StartupStage.handler = nil
end
