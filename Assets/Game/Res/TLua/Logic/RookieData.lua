-- Logic/RookieData: the player's login count, from the online info the game server sends at each login
-- (GSOnlineInfoNtf, 276: OnlineInfo, whose field 7 is LoginTimes). AdsManager picks the battles between
-- interstitial ads for it; before the first notice it is not known and GetLoginTimes answers nothing.

RookieData = {}

local ONLINE_INFO_NTF = 276 -- PbProtocol.MsgIdDef.CS_Ntf_OnlineInfo

function RookieData.Listen(network)
    network:RegisterLuaNotification(ONLINE_INFO_NTF, RookieData.OnOnlineInfo)
end

function RookieData.OnOnlineInfo(bytes)
    local ntf = Pb.Body(bytes, ONLINE_INFO_NTF)
    local info = ntf and Pb.Get(ntf, 1)
    if info then
        RookieData.loginTimes = Pb.Get(Pb.Decode(info), 7) or 0
    end
end

function RookieData.GetLoginTimes()
    if RookieData.loginTimes then
        return RookieData.loginTimes
    end
end
