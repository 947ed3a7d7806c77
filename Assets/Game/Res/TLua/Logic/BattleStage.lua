-- The online battle stage, entered once the battle server has taken the player in (WBattleNetHandler's
-- RequestEnterGameOutside, or RequestEnterWatchGameOutside for a watcher, answered: SNAKE_CONNECTED). It builds
-- the battle scene and asks the battle server to start the battle (or the watch); the battle's frames then
-- drive the snakes, and its end notice (or the watched player's leaving) ends it.

BattleStage = {}

function BattleStage.OnEnter()
    print("BattleStage entered")
    -- the battle scene: its root (InGameRoot, which the games find by name) holds the battle canvas and the Battle
    BattleStage.go = UnityEngine.Object.Instantiate(Util.GetManager("AssetsManager"):Load("Snake/Prefab/InGameRoot"))
    BattleStage.go.name = "InGameRoot"
    BattleStage.battle = Util.GetComponentInChildren(BattleStage.go, "Battle")
    local watch = GameData.Instance.WatchGameInfo
    if watch.InWatchGameStatus then
        Util.GetBattleHandler(true):RequestStartWatchGame(watch.WatchingPlayerUID)
    else
        Util.GetBattleHandler(true):RequestBattleStart()
    end
end

function BattleStage.OnExit()
    if BattleStage.go then
        UnityEngine.Object.Destroy(BattleStage.go)
    end
    BattleStage.go = nil
    BattleStage.battle = nil
end
