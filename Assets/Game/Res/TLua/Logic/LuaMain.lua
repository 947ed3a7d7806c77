-- Logic/LuaMain: the game's main script, run once by AppLauncher when the Lua environment starts.
-- It loads the stages Zalvolio.LuaStage enters by name, and the tables the C# side calls on the way.

require "Logic.PreBattleStage"
require "Logic.StartupStage"
require "Logic.LobbyStage"
require "Logic.BattleStage"
require "Logic.SingleModeStage"
require "Logic.TreasureDataCenter"
require "Logic.Pb"
require "Logic.RookieData"
require "Logic.GradeCenter"
require "Logic.TutorialDataCenter"
require "Logic.ChatCenter"
require "Logic.PreBattleFinishWnd"
require "Logic.StageChangeWindow"
require "Logic.TextWindows"
require "Logic.LuaJumpMgr"
require "Logic.DataCenter"

-- The battle scene the battle stages build: its root (InGameRoot, which the games find by name) holds the battle
-- canvas and the Battle. Open builds it and returns its root and its Battle.
BattleScene = {}

function BattleScene.Open()
    local go = UnityEngine.Object.Instantiate(Util.GetManager("AssetsManager"):Load("Snake/Prefab/InGameRoot"))
    go.name = "InGameRoot"
    return go, Util.GetComponentInChildren(go, "Battle")
end

-- GameNetHandler hands over the client's address when the account info arrives after login.
LuaHelper = {}

function LuaHelper.HandleLocation(clientIp)
    LuaHelper.clientIp = clientIp
end

-- Zalvolio.AudioManager calls Init once the sound manager is set up (its Inst is that manager then)
-- and Shutdown before it goes: the sound engine's Init bank is loaded first and unloaded last.
AudioManager = {}

function AudioManager.Init()
    AudioManager.inst = Zalvolio.AudioManager.Inst
    AudioManager.inst:LoadSound("Init")
end

function AudioManager.Shutdown()
    if AudioManager.inst then
        AudioManager.inst:UnloadSound("Init")
    end
    AudioManager.inst = nil
end

print("Logic/LuaMain running")
