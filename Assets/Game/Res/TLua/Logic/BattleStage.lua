-- The online battle stage, entered once the battle server has taken the player in (WBattleNetHandler's
-- RequestEnterGameOutside answered: SNAKE_CONNECTED). It builds the battle scene and asks the battle server
-- to start; the battle's frames then drive the snakes, and its end notice ends it.

BattleStage = {}

function BattleStage.OnEnter()
    print("BattleStage entered")
    -- the battle scene: its root (InGameRoot, which the games find by name) holds the battle canvas and the Battle
    BattleStage.go = UnityEngine.Object.Instantiate(Util.GetManager("AssetsManager"):Load("Snake/Prefab/InGameRoot"))
    BattleStage.go.name = "InGameRoot"
    BattleStage.battle = Util.GetComponentInChildren(BattleStage.go, "Battle")
    Util.GetBattleHandler(true):RequestBattleStart()
end

function BattleStage.OnExit()
    if BattleStage.go then
        UnityEngine.Object.Destroy(BattleStage.go)
    end
    BattleStage.go = nil
    BattleStage.battle = nil
end
