-- The online battle stage, entered once the battle server has taken the player in (WBattleNetHandler's
-- RequestEnterGameOutside, or RequestEnterWatchGameOutside for a watcher, answered: SNAKE_CONNECTED). It builds
-- the battle scene and asks the battle server to start the battle (or the watch); the battle's frames then
-- drive the snakes, and its end notice (or the watched player's leaving) ends it.

BattleStage = {}

function BattleStage.OnEnter()
    print("BattleStage entered")
    BattleStage.go, BattleStage.battle = BattleScene.Open()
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
