-- Logic/LuaMain: the game's main script, run once by AppLauncher when the Lua environment starts.
-- It loads the stages Zalvolio.LuaStage enters by name, and the tables the C# side calls on the way.

require "Logic.PreBattleStage"
require "Logic.StartupStage"
require "Logic.LobbyStage"
require "Logic.BattleStage"
require "Logic.BattleData"

-- GameNetHandler hands over the client's address when the account info arrives after login.
LuaHelper = {}

function LuaHelper.HandleLocation(clientIp)
    LuaHelper.clientIp = clientIp
end

print("Logic/LuaMain running")
