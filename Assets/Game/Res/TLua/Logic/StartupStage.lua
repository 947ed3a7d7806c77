-- The startup stage: the login. A LoginHandler logs in as a guest; when the login tasks are done
-- it switches to LobbyStage itself. It is the player's own login (Data.isUserLogin, which the role data's
-- answer clears), so the game server's login answer registers the local reminders, which a re-login after a
-- dropped connection does not; the data centres hear the game server's notices from then on.

StartupStage = {}

function StartupStage.OnEnter()
    print("StartupStage entered")
    local network = Zalvolio.Manager.Get("TNetworkManager"):GetNetwork(ServerType.GameNetwork)
    if StartupStage.network ~= network then
        StartupStage.network = network
        RookieData.Listen(network)
        GradeCenter.Listen(network)
    end
    -- a login left from earlier in this process (the tutorial's end after one, a kick-off's re-login) is logged out
    -- first as LoginHandler does: else the new connection keeps the old one's login state and sends no login, and
    -- an answer while IsLogin holds counts as a reconnect's; the kick-off also disabled the connection
    if Zalvolio.Data.Inst.IsLogin then
        network:CloseImmediate()
        Zalvolio.Data.Inst.IsLogin = false
    end
    network.Disabled = false
    Zalvolio.Data.Inst.isUserLogin = true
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
