-- Battle state the C# side asks Lua for (Util.IsGameJoinRsped, Util.LockStepInBattle).

BattleData = {}

-- the online battle's start request has been answered (or the battle connection was stopped)
function BattleData.IsGameJoinRsped()
    local handler = Util.GetBattleHandler(false)
    return handler ~= nil and handler:IsGameJoinRsped()
end

-- a lockstep battle runs while its stage is the current one
function BattleData.LockStepInBattle()
    local stage = Util.GetManager("StageManager"):GetCurrentStage()
    return stage ~= nil and stage.stageName == "WBattleStage"
end
