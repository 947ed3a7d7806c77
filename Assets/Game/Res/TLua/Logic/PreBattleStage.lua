-- The pre-battle stage: the first run's offline game, before the player has logged in.
-- Startup enters it with one argument (false); leaving it ends that game.

PreBattleStage = {}

local BM_PVE = 2 -- Protocol.BattleMode.BM_PVE, the offline mode Battle starts its games in

function PreBattleStage.OnEnter(fromLobby)
    print("PreBattleStage entered")
    PreBattleStage.fromLobby = fromLobby
    GameData.Instance.GameMode = BM_PVE
    PreBattleStage.go, PreBattleStage.battle = BattleScene.Open()
    -- the fight after the lesson, which ends the pre-battle when its time is up
    Util.AddComponent(PreBattleStage.go, "PreBattleFight")
    PreBattleStage.battle:InitPreBattle()
end

function PreBattleStage.OnExit()
    if PreBattleStage.go then
        UnityEngine.Object.Destroy(PreBattleStage.go)
    end
    PreBattleStage.go = nil
    PreBattleStage.battle = nil
end
