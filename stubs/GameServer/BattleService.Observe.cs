// Stand-in for the game's state-sync battle server (outside code), its watching side: a connection that asks to
// observe a player (CSStartObserveReq 7003: first with bLoadOK 0 to be let in, then with bLoadOK 1 once loaded,
// or bToNext 1 for the player after the one named) is answered with that player's name and the battle's
// settings (CSStartObserveRsp 7004) and, once loaded, gets the battle's frames as the players do. The watched
// player and its observers are told how many watch it (CSObserverCountNtf 8312) with the frame after it changes; when the
// watched player leaves the battle its observers get the term-observe notice (CSTermObserveNtf 7008, leave).
using System.Collections.Generic;
using Protocol;

namespace GameServer
{
    public partial class BattleService
    {
        /// <summary>Observer → the player it watches.</summary>
        private readonly Dictionary<Player, Player> watching = new Dictionary<Player, Player>();
        /// <summary>Players whose observer count changed since the last frame.</summary>
        private readonly HashSet<Player> countDue = new HashSet<Player>();

        /// <summary>Everyone the frames go to: the players, then the observers.</summary>
        private List<Player> Receivers()
        {
            List<Player> all = new List<Player>(players);
            all.AddRange(watching.Keys);
            return all;
        }

        /// <summary>Those a notice goes to, once a client: the players' started connections (a client that enters on two
        /// connections starts on its first; the second, which carries its moves, only entered) and the observers.</summary>
        private List<Player> NoticeReceivers()
        {
            return Receivers().FindAll(p => p.JoinFrame != 0 || !players.Contains(p));
        }

        /// <summary>The uin whose view a connection gets: the watched player's for an observer.</summary>
        private ulong ShownUin(Player p)
        {
            Player target;
            return watching.TryGetValue(p, out target) ? target.Uin : p.Uin;
        }

        /// <summary>Whether the uin plays in this battle (the game server's room answer asks).</summary>
        public bool Plays(ulong uin)
        {
            lock (players)
            {
                return players.Exists(x => x.Uin == uin);
            }
        }

        private void OnStartObserve(Player p, CSPkg req)
        {
            CSStartObserveReq ask = req.stProtocolBody.stCSStartObserveReq;
            p.Uin = req.stCSHead.ullUin;
            Player target = players.Find(x => x.Uin == ask.ullUin);
            if (ask.bToNext == 1 && players.Count > 0)
            {
                target = players[(players.IndexOf(target) + 1) % players.Count];
            }
            CSPkg rsp = NewPkg((int)MsgIdDef.CS_Rsp_StartObserve, req.stCSHead.iCbid);
            if (target == null)
            {
                // nobody of that uin plays in this battle
                rsp.stCSHead.iResult = 1;
                Send(p, rsp);
                return;
            }
            CSStartObserveRsp body = rsp.stProtocolBody.stCSStartObserveRsp;
            body.ullUin = target.Uin;
            body.szNickName = target.Name ?? string.Empty;
            body.szFace = string.Empty;
            body.szGameName = string.Empty;
            // the battle server keeps no profile: gender unknown
            body.chGender = -1;
            body.iMapSize = (int)SnakeWorld.MapSize;
            body.iEverySnakeLength = SnakeWorld.EverySnakeLength;
            body.iGameMode = Mode;
            if (body.stBattleConfig == null)
            {
                body.stBattleConfig = new BattleStartRsp();
                body.stBattleConfig.construct();
            }
            BattleStartRsp config = body.stBattleConfig;
            config.ullBattleId = BattleId;
            config.iSnakeCount = 20;
            FillStateSyncSettings(config, (int)((lastFrame - frame) * FrameMs / 1000));
            Send(p, rsp);
            if (ask.bLoadOK == 1)
            {
                Player before;
                watching.TryGetValue(p, out before);
                watching[p] = target;
                if (before != null && before != target)
                {
                    CountDue(before);
                }
                CountDue(target);
            }
        }

        /// <summary>The player's observer count goes out with the next frame.</summary>
        private void CountDue(Player target)
        {
            lock (countDue)
            {
                countDue.Add(target);
            }
        }

        /// <summary>The counts due, sent with a frame.</summary>
        private void SendCountsDue()
        {
            List<Player> due;
            lock (countDue)
            {
                due = new List<Player>(countDue);
                countDue.Clear();
            }
            foreach (Player target in due)
            {
                SendObserverCount(target);
            }
        }

        /// <summary>How many watch the player, to it and to them.</summary>
        private void SendObserverCount(Player target)
        {
            List<Player> to = new List<Player> { target };
            foreach (KeyValuePair<Player, Player> w in watching)
            {
                if (w.Value == target)
                {
                    to.Add(w.Key);
                }
            }
            CSPkg ntf = NewPkg((int)MsgIdDef.CS_Ntf_ObserverCount, 0);
            ntf.stProtocolBody.stCSObserverCountNtf.iCount = to.Count - 1;
            Send(to, ntf);
        }

        /// <summary>A connection has gone: an observer no longer counts; a watched player's observers are told the watch ends.</summary>
        private void OnLeft(Player p)
        {
            Player target;
            if (watching.TryGetValue(p, out target))
            {
                watching.Remove(p);
                CountDue(target);
                return;
            }
            foreach (Player o in new List<Player>(watching.Keys))
            {
                if (watching[o] == p)
                {
                    watching.Remove(o);
                    CSPkg ntf = NewPkg((int)MsgIdDef.CS_Ntf_TermObserve, 0);
                    ntf.stProtocolBody.stCSTermObserveNtf.bReason = (byte)TermObserveReason.TOR_LeaveBattle;
                    Send(o, ntf);
                }
            }
        }
    }
}
