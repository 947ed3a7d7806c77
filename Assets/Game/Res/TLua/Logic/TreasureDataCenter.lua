-- Logic/TreasureDataCenter: the player's data the C# side asks Lua for. LocalNotifyManager asks whether
-- push no-disturb (quiet hours) is on before it registers the local reminders; it is off (the push
-- setting's default, NoDisturb 0) until the player turns it on.

TreasureDataCenter = {}

TreasureDataCenter.xgPushNoDisturb = false

function TreasureDataCenter.GetXGPushNoDisturb()
    return TreasureDataCenter.xgPushNoDisturb
end
