-- The lobby stage, entered once the login is done (and on leaving a battle). Entering it asks the
-- game server for the lobby's daily sign-in state.

LobbyStage = {}

function LobbyStage.OnEnter()
    print("LobbyStage entered")
    local network = Zalvolio.Manager.Get("TNetworkManager")
    LobbyStage.net = network:GetNetHandler(ServerType.GameNetwork)
    LobbyStage.net:RequestSignedInfo()
end

function LobbyStage.OnExit()
    LobbyStage.net = nil
end
