// Stand-in for the game server's game connection (outside code), its battle room request (8011, BattleRoomReq):
// answered (8012, BattleRoomRsp) with the address and port of the state-sync battle server it runs beside and that
// battle's id, the battle taking the mode asked (BattleMode: 0 normal, 4 zombie; a play-with asks the battle's own);
// asked to play with a player (PlayWithUin, as the watch HUD's join asks), only while that player is in the battle,
// else WatchPlayGameGameStop.
using PbProtocol;

namespace GameServer
{
    public partial class GameService
    {
        /// <summary>The state-sync battle server the rooms are on (set by Program; none: no room).</summary>
        public BattleService Battle;

        private void BattleRoom(Connection conn, CSPkg req)
        {
            BattleRoomReq ask = req.ProtocolBody.BattleRoomReq ?? new BattleRoomReq();
            BattleService battle = Battle;
            if (battle == null || (ask.PlayWithUin != 0 && !battle.Plays(ask.PlayWithUin)))
            {
                conn.Reply(req, (int)MsgIdDef.CS_Rsp_BtlRoom, (int)Code.WatchPlayGameGameStop, r => r.BattleRoomRsp = new BattleRoomRsp { BattleRoomReq = ask });
                return;
            }
            battle.Mode = ask.BattleMode;
            conn.Reply(req, (int)MsgIdDef.CS_Rsp_BtlRoom, Ok, r => r.BattleRoomRsp = new BattleRoomRsp
            {
                BattleRoomReq = ask,
                Port = (uint)battle.Port,
                BattleId = battle.BattleId,
                StartTime = NowMs(),
                ServerAddress = new ServerAddress { DNS = string.Empty, IP = "127.0.0.1" },
            });
        }
    }
}
