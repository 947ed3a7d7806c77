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

-- The online entries (JumpToWindowMgr: BM_Normal and BM_Ghost call EnterNormalMode, BM_ShengHua EnterZombieMode): the
-- room request to the game server (BattleRoomReq, 4 BattleMode), whose answer (BattleRoomRsp: 1 Port, 2 the request,
-- 9 ServerAddress with 1 DNS and 2 IP) names the battle server; the battle handler enters it (RequestEnterGameOutside)
-- and once that server has taken the player in (GameEvent.SNAKE_CONNECTED) the battle is the Lua BattleStage. A
-- refused answer (its result code) enters nothing: the player stays in the lobby. No EnterTeamMode: see README.

local ROOM_REQ, ROOM_RSP = 8011, 8012 -- PbProtocol.MsgIdDef.CS_Req_BtlRoom, CS_Rsp_BtlRoom
local BM_NORMAL, BM_ZOMBIE = 0, 4 -- Protocol.BattleMode
local SNAKE_CONNECTED = 100000 -- Zalvolio.GameEvent.SNAKE_CONNECTED
-- The room requests' sequence ids, apart from the ones the C# side counts from 1 on the same connection.
LuaJumpMgr.seq = 0x40000000

local function enter(mode)
    if LuaJumpMgr.isJoiningBattle then
        return
    end
    LuaJumpMgr.SetIsJoiningBattle(true)
    LuaJumpMgr.seq = LuaJumpMgr.seq + 1
    local handler = Zalvolio.Manager.Get("TNetworkManager"):GetNetHandler(ServerType.GameNetwork)
    handler:LuaRequest(Pb.Request(ROOM_REQ, LuaJumpMgr.seq, Pb.Varint(4, mode)), LuaJumpMgr.OnRoom, nil, ROOM_REQ, LuaJumpMgr.seq, true, true)
end

function LuaJumpMgr.EnterNormalMode()
    enter(BM_NORMAL)
end

function LuaJumpMgr.EnterZombieMode()
    enter(BM_ZOMBIE)
end

function LuaJumpMgr.OnRoom(result, data)
    local rsp = Pb.Body(data, ROOM_RSP)
    local code = Pb.Get(Pb.Decode(data), 1, 3) or 0
    if not rsp or code ~= 0 then
        print("LuaJumpMgr: battle room refused, result " .. code)
        LuaJumpMgr.SetIsJoiningBattle(false)
        return
    end
    Zalvolio.Data.Inst:SetBattleServer(Pb.Get(rsp, 9, 1) or "", Pb.Get(rsp, 9, 2) or "", Pb.Get(rsp, 1) or 0)
    GameData.Instance.GameMode = Pb.Get(rsp, 2, 4) or BM_NORMAL
    -- C# events reach Lua through a LuaEventListener the dispatcher holds weakly: kept here
    if not LuaJumpMgr.listener then
        LuaJumpMgr.listener = Zalvolio.LuaEventListener.New("LuaJumpMgr", "")
        LuaJumpMgr.listener:AddListen(SNAKE_CONNECTED)
        Zalvolio.Manager.Get("EventManager"):AttachListener(LuaJumpMgr.listener)
    end
    LuaJumpMgr.entering = true
    print("LuaJumpMgr: battle room " .. GameData.Instance.GameMode .. " on port " .. (Pb.Get(rsp, 1) or 0))
    Util.GetBattleHandler(true):RequestEnterGameOutside(Zalvolio.Data.Inst.NickName)
end

-- The battle server took the player in: the entry is done, the battle stage builds the battle and starts it.
function LuaJumpMgr.HandleEvent(evtName)
    if evtName == SNAKE_CONNECTED and LuaJumpMgr.entering then
        LuaJumpMgr.entering = false
        LuaJumpMgr.SetIsJoiningBattle(false)
        Zalvolio.Manager.Get("StageManager"):SwitchToStage("Zalvolio.LuaStage", "BattleStage")
    end
end

-- Zalvolio.LuaEventListener hands each event it listens for here with the name it was made with: that table's.
LuaEventListener = {}

function LuaEventListener.HandleEvent(evtName, objInfo, ...)
    _G[objInfo].HandleEvent(evtName, ...)
end
