-- The offline games' stage, entered by LuaJumpMgr.EnterSingleMode with its mode: "pvp" the async PVP, none the
-- single-player game against the AI, on the single-player config the game server sent after the login. Once it is
-- entered, the entry is done (LuaJumpMgr's flag cleared). Leaving it ends the game: the C# leaves a battle for
-- LobbyStage (JumpToWindowMgr's Lobby jump, KickOffBehave.SwitchToLobby).

SingleModeStage = {}

local BM_PVE = 2 -- Protocol.BattleMode.BM_PVE, the offline mode Battle starts its games in

function SingleModeStage.OnEnter(mode)
    print("SingleModeStage entered")
    GameData.Instance.GameMode = BM_PVE
    SingleModeStage.go, SingleModeStage.battle = BattleScene.Open()
    if mode == "pvp" then
        SingleModeStage.battle:InitAsynPVPMode()
    else
        SingleModeStage.battle:InitSinglePlayerMode()
    end
    LuaJumpMgr.SetIsJoiningBattle(false)
end

function SingleModeStage.OnExit()
    if SingleModeStage.go then
        UnityEngine.Object.Destroy(SingleModeStage.go)
    end
    SingleModeStage.go = nil
    SingleModeStage.battle = nil
end
