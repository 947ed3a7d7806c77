-- The battle scene the battle stages build: its root (InGameRoot, which the games find by name) holds the battle
-- canvas and the Battle.

BattleScene = {}

-- builds the scene; returns its root and its Battle
function BattleScene.Open()
    local go = UnityEngine.Object.Instantiate(Util.GetManager("AssetsManager"):Load("Snake/Prefab/InGameRoot"))
    go.name = "InGameRoot"
    return go, Util.GetComponentInChildren(go, "Battle")
end
