// Stand-in for the game server's game connection (outside code), what it tells a player after each login about
// the account and the grade season: the online info (276: how many times the player has logged in) and the season
// names (8218: the season the players' grades are in, GradeInfo.Session, which runs the calendar month, UTC; its
// open and close times in seconds).
using System;
using PbProtocol;

namespace GameServer
{
    public partial class GameService
    {
        private void SendLoginInfo(Connection conn, Player p)
        {
            p.LoginTimes++;
            conn.Notify((int)MsgIdDef.CS_Ntf_OnlineInfo, r => r.GSOnlineInfoNtf = new GSOnlineInfoNtf
            {
                OnlineInfo = new OnlineInfo { LoginTimes = p.LoginTimes, LastLoginTime = NowMs() / 1000 },
            });
            DateTime now = DateTime.UtcNow;
            DateTime open = new DateTime(now.Year, now.Month, 1, 0, 0, 0, DateTimeKind.Utc);
            SessionName season = new SessionName
            {
                Id = p.Grade.Session,
                Name = "Season " + p.Grade.Session,
                OpenTime = (ulong)new DateTimeOffset(open).ToUnixTimeSeconds(),
                CloseTime = (ulong)new DateTimeOffset(open.AddMonths(1)).ToUnixTimeSeconds(),
            };
            conn.Notify((int)MsgIdDef.CS_SessionName_Ntf, r =>
            {
                r.CSSessionNameNtf = new CSSessionNameNtf { Reset = 1, More = 0, Count = 1 };
                r.CSSessionNameNtf.Entry.Add(season);
            });
        }
    }
}
