-- Logic/DataCenter: the battle data the C# side asks Lua for. PlayerRebornWindow's quit asks for the title and
-- tip of leaving a ranked battle (what it costs in grade); nothing in the tree says what it costs, so there is
-- no tip and the player quits at once.

DataCenter = {}

function DataCenter.GetGradeQuitTip()
    return nil, nil
end
