-- Logic/LuaJumpMgr: the battle entries the C# calls by name (JumpToWindowMgr's mode jumps, the GM window's PVP
-- button) and the flag that keeps to one entry at a time: set while a room request or a battle entry is under way,
-- cleared once the battle is entered (WBattleStage clears it on entering).

LuaJumpMgr = {}

function LuaJumpMgr.SetIsJoiningBattle(flag)
    LuaJumpMgr.isJoiningBattle = flag
end

-- The offline games (JumpToWindowMgr's BM_PVE jump: single-player against the AI; the GM window's PVP button, "pvp":
-- the async PVP) in SingleModeStage, on the single-player config the game server sends after the login. Before that
-- config, while an entry is under way, or in that stage already (the stage manager drops a switch to the stage on
-- top, which would leave the flag set), nothing is entered.
function LuaJumpMgr.EnterSingleMode(mode)
    local stages = Zalvolio.Manager.Get("StageManager")
    if LuaJumpMgr.isJoiningBattle or not Zalvolio.Manager.Get("SpConfig").IsDataReady
        or stages:GetCurrentStage().stageName == "SingleModeStage" then
        return
    end
    LuaJumpMgr.SetIsJoiningBattle(true)
    stages:SwitchToStage("Zalvolio.LuaStage", "SingleModeStage", mode)
end
