-- Logic/GradeCenter: the grade seasons the game server names after the login (CSSessionNameNtf, 8218: Reset 1,
-- entries 4, each SessionName with 1 Id, 2 Name, 3 OpenTime and 4 CloseTime in seconds). LocalNotifyManager's
-- season-end reminder asks for the current season, the one the server time (Data.ServerTime, ms) is in; with
-- none, no time remains.

GradeCenter = {}

local SESSION_NAME_NTF = 8218 -- PbProtocol.MsgIdDef.CS_SessionName_Ntf

GradeCenter.sessions = {}

function GradeCenter.Listen(network)
    network:RegisterLuaNotification(SESSION_NAME_NTF, GradeCenter.OnSessionNames)
end

function GradeCenter.OnSessionNames(bytes)
    local ntf = Pb.Body(bytes, SESSION_NAME_NTF)
    if not ntf then
        return
    end
    if Pb.Get(ntf, 1) == 1 then
        GradeCenter.sessions = {}
    end
    for _, entry in ipairs(ntf[4] or {}) do
        local e = Pb.Decode(entry)
        GradeCenter.sessions[Pb.Get(e, 1) or 0] = { name = Pb.Get(e, 2) or "", open = Pb.Get(e, 3) or 0, close = Pb.Get(e, 4) or 0 }
    end
end

local function current()
    local now = Zalvolio.Data.Inst.ServerTime // 1000
    for _, s in pairs(GradeCenter.sessions) do
        if s.open <= now and now < s.close then
            return s, now
        end
    end
end

function GradeCenter.GetCurSessionRemainTimeInMinutes()
    local s, now = current()
    return s and (s.close - now) // 60 or 0
end

function GradeCenter.GetCurSessionName()
    local s = current()
    return s and s.name
end
