-- Logic/LuaJumpMgr: the battle entries the C# calls by name (JumpToWindowMgr's mode jumps, the GM window's PVP
-- button) and the flag that keeps to one entry at a time: set while a room request or a battle entry is under way,
-- cleared once the battle is entered (WBattleStage clears it on entering).

LuaJumpMgr = {}

function LuaJumpMgr.SetIsJoiningBattle(flag)
    LuaJumpMgr.isJoiningBattle = flag
end
