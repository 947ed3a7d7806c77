// Stand-in for the game's lockstep battle server (outside code): its own listener on 127.0.0.1, messages framed
// by a 4-byte big-endian length (as the Apollo connector stand-in carries them), each a TDR frame: from the
// client magic 0x6688 + version + Protocol.CSPkg (or 0x77D9 + version + msg id + SnakeMoveReq for moves), to
// the client magic 0x6688 + CSPkg, as the client's WPacketParser reads it. It answers the enter and start
// requests, relays every player's latest op each 50 ms frame (LockStepFrameData, one PerSnakeDataLen slot a
// player in join order), and ends the battle with the battle-end notice when its time is up. Made with
// stateSync set, it is instead the state-sync battle server WBattleNetHandler plays against: a SnakeWorld
// steered by the moves (8006) it receives, its frames sent each 50 ms, heartbeats answered (119); its
// observers (BattleService.Observe.cs) get the same frames; its zombie mode is in BattleService.Zombie.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Protocol;
using tsf4g_tdr_csharp;

namespace GameServer
{
    public partial class BattleService : IDisposable
    {
        public const ushort MagicCs = 0x6688;
        public const ushort MagicBs = 0x77D9;
        public const int PerSnakeDataLen = 2;
        public const int FrameMs = 50;

        /// <summary>Battle length in seconds, sent in the game configure notice; the end notice follows it.</summary>
        public int BattleSeconds = 60;
        public ulong BattleId = 7;
        public Action<string> Log = s => { };

        private readonly TcpListener listener;
        private SnakeWorld world;
        private readonly List<Player> players = new List<Player>();
        private Timer timer;
        private uint frame;
        private uint lastFrame;

        private class Player
        {
            public TcpClient Client;
            public Stream Stream;
            public ulong Uin;
            public int Index;
            public string Name;
            public uint JoinFrame;
            public byte[] Op = new byte[PerSnakeDataLen];
        }

        public BattleService(int port = 0, bool stateSync = false)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            world = stateSync ? new SnakeWorld() : null;
        }

        public int Port { get; private set; }


        public void Start()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "accept battle" }.Start();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                client.NoDelay = true;
                Player p = new Player { Client = client, Stream = client.GetStream() };
                new Thread(() => ReadLoop(p)) { IsBackground = true, Name = "conn battle" }.Start();
            }
        }

        private void ReadLoop(Player p)
        {
            try
            {
                byte[] body;
                while ((body = ReadFrame(p.Stream, 4)) != null)
                {
                    CSPkg pkg = Decode(body);
                    if (pkg != null)
                    {
                        lock (players)
                        {
                            OnPacket(p, pkg);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is ObjectDisposedException || e is SocketException))
                {
                    Log("BattleService: " + e);
                }
            }
            lock (players)
            {
                players.Remove(p);
                OnLeft(p);
            }
            p.Client.Close();
        }

        /// <summary>Reads one message (a 4-byte big-endian length, then that many bytes); null when the peer closed first or
        /// the length is under minLength. Both listeners frame with it.</summary>
        internal static byte[] ReadFrame(Stream s, int minLength)
        {
            byte[] head = new byte[4];
            if (!ReadFull(s, head))
            {
                return null;
            }
            int len = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
            byte[] body = new byte[len];
            return len < minLength || !ReadFull(s, body) ? null : body;
        }

        /// <summary>The first length bytes of body behind their 4-byte big-endian length, as both listeners send them.</summary>
        internal static byte[] Frame(byte[] body, int length)
        {
            byte[] frame = new byte[length + 4];
            frame[0] = (byte)(length >> 24);
            frame[1] = (byte)(length >> 16);
            frame[2] = (byte)(length >> 8);
            frame[3] = (byte)length;
            Buffer.BlockCopy(body, 0, frame, 4, length);
            return frame;
        }

        /// <summary>Reads exactly buf.Length bytes; false when the peer closed first.</summary>
        private static bool ReadFull(Stream s, byte[] buf)
        {
            int got = 0;
            while (got < buf.Length)
            {
                int n = s.Read(buf, got, buf.Length - got);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }

        private static CSPkg Decode(byte[] body)
        {
            TdrReadBuf ds = TPool.TdrReadBufGet(ref body, body.Length);
            ushort magic = 0, version = 0;
            ds.readUInt16(ref magic);
            ds.readUInt16(ref version);
            CSPkg pkg = new CSPkg();
            if (magic == MagicCs)
            {
                return pkg.unpack(ref ds, version) == TdrError.ErrorType.TDR_NO_ERROR ? pkg : null;
            }
            if (magic == MagicBs)
            {
                int msgId = 0;
                ds.readInt32(ref msgId);
                pkg.stCSHead.iMsgId = msgId;
                pkg.stProtocolBody.stSnakeMoveReq = new SnakeMoveReq();
                return pkg.stProtocolBody.stSnakeMoveReq.unpack(ref ds, version) == TdrError.ErrorType.TDR_NO_ERROR ? pkg : null;
            }
            return null;
        }

        private void OnPacket(Player p, CSPkg req)
        {
            int msgId = req.stCSHead.iMsgId;
            if (msgId != (int)MsgIdDef.CS_Req_BtlSnakeMove)
            {
                Log("BattleService <- " + msgId + " cbid " + req.stCSHead.iCbid);
            }
            if (msgId == (int)MsgIdDef.CS_Req_BtlStart)
            {
                BattleStartReq start = req.stProtocolBody.stBattleStartReq;
                if (!players.Contains(p))
                {
                    p.Uin = req.stCSHead.ullUin;
                    p.Index = players.Count;
                    p.Name = start.szNickName;
                    players.Add(p);
                }
                CSPkg rsp = NewPkg((int)MsgIdDef.CS_Rsp_BtlStart, req.stCSHead.iCbid);
                BattleStartRsp body = rsp.stProtocolBody.stBattleStartRsp;
                body.iSnakeCount = 20;
                body.iPerSnakeDataLen = PerSnakeDataLen;
                body.ullBattleId = BattleId;
                if (start.iStart == 1)
                {
                    p.JoinFrame = frame + 1;
                    body.iJoinBattleFrame = (int)p.JoinFrame;
                }
                if (world != null)
                {
                    FillStateSyncStart(p, start, body);
                }
                Send(p, rsp);
                if (start.iStart == 1)
                {
                    if (world == null)
                    {
                        SendConfigure(p);
                        SendSnakeInfo();
                    }
                    if (timer == null)
                    {
                        lastFrame = (uint)(BattleSeconds * 1000 / FrameMs);
                        timer = new Timer(_ => Tick(), null, FrameMs, FrameMs);
                    }
                }
            }
            else if (msgId == (int)MsgIdDef.CS_Ntf_LockStepClientOpData)
            {
                Buffer.BlockCopy(req.stProtocolBody.stLockStepClientOpData.szLockStepData, 0, p.Op, 0, PerSnakeDataLen);
            }
            else if (msgId == (int)MsgIdDef.CS_Req_BtlSnakeMove && world != null)
            {
                world.Move(p.Uin, req.stProtocolBody.stSnakeMoveReq.bTarget);
            }
            else if (msgId == (int)MsgIdDef.CS_Req_BtlSnakeSkill && world != null)
            {
                SnakeSkillReq ask = req.stProtocolBody.stSnakeSkillReq;
                world.Skill(p.Uin, ask.iSkillType, ask.chStatus);
                if (req.stCSHead.iCbid != 0)
                {
                    CSPkg rsp = NewPkg((int)MsgIdDef.CS_Rsp_BtlSnakeSkill, req.stCSHead.iCbid);
                    rsp.stProtocolBody.stSnakeSkillRsp.iSkillType = ask.iSkillType;
                    rsp.stProtocolBody.stSnakeSkillRsp.chStatus = ask.chStatus;
                    Send(p, rsp);
                }
            }
            else if (msgId == (int)MsgIdDef.CS_Req_StartObserve && world != null)
            {
                OnStartObserve(p, req);
            }
            else if (msgId == (int)MsgIdDef.CS_Req_HeartBeat)
            {
                CSPkg rsp = NewPkg((int)MsgIdDef.CS_Ntf_HeartBeat, req.stCSHead.iCbid);
                rsp.stProtocolBody.stCSHeartBeatRes.stCSHeartBeatReq.ullClientTimestamp = req.stProtocolBody.stCSHeartBeatReq.ullClientTimestamp;
                Send(p, rsp);
            }
        }

        /// <summary>The state-sync start answer: frame length, move record size and map; a started player's snake joins the world.</summary>
        private void FillStateSyncStart(Player p, BattleStartReq start, BattleStartRsp body)
        {
            FillStateSyncSettings(body, BattleSeconds);
            if (start.iStart == 1)
            {
                world.Join(p.Uin, p.Name);
            }
        }

        /// <summary>The state-sync battle's settings, as the start answer and the observe answer's config tell them.</summary>
        private void FillStateSyncSettings(BattleStartRsp body, int remainSeconds)
        {
            body.iEverySnakeLength = SnakeWorld.EverySnakeLength;
            body.fFramesMsSec = FrameMs / 1000f;
            body.iFramesPerSec = 1000 / FrameMs;
            body.iMapSize = (int)SnakeWorld.MapSize;
            body.iBattleMode = Mode;
            body.iRemainTimeInSeconds = remainSeconds;
            body.iMaxNoPackageTime = 5000;
            body.iMaxMissMatch = 30;
        }

        private void SendConfigure(Player p)
        {
            CSPkg pkg = NewPkg((int)MsgIdDef.CS_Ack_LockStepGameConfigure, 0);
            pkg.stProtocolBody.stLockStepGameConfigure.ullBattleId = BattleId;
            pkg.stProtocolBody.stLockStepGameConfigure.iBattleTime = BattleSeconds;
            Send(p, pkg);
        }

        /// <summary>Every player's base info to everyone (the body's construct() cannot fill it: filled here).</summary>
        private void SendSnakeInfo()
        {
            CSPkg pkg = NewPkg((int)MsgIdDef.CS_Ack_LockStepSnakeBaseInfo, 0);
            LockStepSnakeBaseInfo info = new LockStepSnakeBaseInfo();
            info.iCount = players.Count;
            info.dwFrameId = frame;
            info.dwServerId = (uint)players.Count;
            for (int i = 0; i < players.Count; i++)
            {
                LockStepSnakeBaseInfoElem e = new LockStepSnakeBaseInfoElem();
                e.ullUid = players[i].Uin;
                e.iIndex = players[i].Index;
                e.szNickname = players[i].Name ?? string.Empty;
                e.dwJoinFrameId = players[i].JoinFrame;
                e.wColorId = 7;
                info.astLockStepSnakeBaseInfoElem[i] = e;
            }
            for (int i = players.Count; i < info.astLockStepSnakeBaseInfoElem.Length; i++)
            {
                info.astLockStepSnakeBaseInfoElem[i] = new LockStepSnakeBaseInfoElem();
            }
            pkg.stProtocolBody.stLockStepSnakeBaseInfo = info;
            Send(players, pkg);
        }

        /// <summary>One frame: each player's latest op in its slot (a reborn op is sent once), then the end notice after the last frame.</summary>
        private void Tick()
        {
            lock (players)
            {
                frame++;
                if (world != null)
                {
                    TickWorld();
                    return;
                }
                byte[] data = new byte[PerSnakeDataLen * players.Count];
                for (int i = 0; i < players.Count; i++)
                {
                    Buffer.BlockCopy(players[i].Op, 0, data, i * PerSnakeDataLen, PerSnakeDataLen);
                    if (players[i].Op[0] == 0x7E)
                    {
                        players[i].Op[0] = 0;
                    }
                }
                CSPkg pkg = NewPkg((int)MsgIdDef.CS_Ack_LockStepFrameData, 0);
                LockStepFrameData f = pkg.stProtocolBody.stLockStepFrameData;
                f.dwFrameId = frame;
                f.bDataCnt = (byte)data.Length;
                Buffer.BlockCopy(data, 0, f.szLockStepData, 0, data.Length);
                Send(players, pkg);
                if (frame >= lastFrame)
                {
                    timer.Dispose();
                    timer = null;
                    frame = 0;
                    CSPkg end = NewPkg((int)MsgIdDef.CS_Ack_BtlEnd, 0);
                    end.stProtocolBody.stBattleEndNtf.ullBattleId = BattleId;
                    Send(players, end);
                }
            }
        }

        /// <summary>One state-sync frame: the world steps, its info and its move frame go to every player; then the end.</summary>
        private void TickWorld()
        {
            world.Step();
            if (world.Zombie)
            {
                TickZombie();
            }
            SnakeInfoNtf info = world.TakeInfo(frame);
            SnakeMoveFrameNtf move = world.MoveFrame(frame);
            List<Player> receivers = Receivers();
            CSPkg ip = NewPkg((int)MsgIdDef.BATTLE_Ntf_Snake_Info, 0);
            ip.stProtocolBody.stSnakeInfoNtf = info;
            Send(receivers, ip);
            CSPkg mp = NewPkg((int)MsgIdDef.BATTLE_Ntf_Snake_Move, 0);
            mp.stProtocolBody.stSnakeMoveFrameNtf = move;
            Send(receivers, mp);
            SendCountsDue();
            if (frame >= lastFrame)
            {
                timer.Dispose();
                foreach (Player p in NoticeReceivers())
                {
                    CSPkg end = NewPkg((int)MsgIdDef.BATTLE_Ntf_BattleEnd, 0);
                    end.stProtocolBody.stBattleEndNtf = world.End(BattleId, ShownUin(p));
                    Send(p, end);
                }
                // the next start request starts the next battle: a new world from frame 0
                timer = null;
                frame = 0;
                world = new SnakeWorld { Zombie = world.Zombie };
            }
        }

        private static CSPkg NewPkg(int msgId, int cbid)
        {
            CSPkg pkg = new CSPkg();
            pkg.stCSHead.iMsgId = msgId;
            pkg.stCSHead.iCbid = cbid;
            // construct() cannot build these bodies (8402, 8138): made directly, as are the battle end (8015)
            // and the state-sync move frame (8141) the world builds.
            if (msgId == (int)MsgIdDef.CS_Ack_BtlEnd)
            {
                pkg.stProtocolBody.stBattleEndNtf = new BattleEndNtf();
            }
            else if (msgId != (int)MsgIdDef.CS_Ack_LockStepSnakeBaseInfo && msgId != (int)MsgIdDef.BATTLE_Ntf_Snake_Info
                && msgId != (int)MsgIdDef.BATTLE_Ntf_Snake_Move)
            {
                pkg.stProtocolBody.construct(msgId);
            }
            return pkg;
        }

        private void Send(Player p, CSPkg pkg)
        {
            Send(new List<Player> { p }, pkg);
        }

        /// <summary>The message packed once and written to each connection.</summary>
        private void Send(List<Player> to, CSPkg pkg)
        {
            byte[] buf = new byte[64 * 1024];
            TdrWriteBuf ds = TPool.TdrWriteBufGet(ref buf, buf.Length);
            ds.writeUInt16(MagicCs);
            TdrError.ErrorType ret = pkg.pack(ref ds, (uint)MetaLib.getVersion());
            int used = ds.getUsedSize();
            buf = ds.getBeginPtr();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                Log("BattleService: pack " + pkg.stCSHead.iMsgId + " failed " + ret);
                return;
            }
            byte[] frameBytes = Frame(buf, used);
            foreach (Player p in to)
            {
                try
                {
                    p.Stream.Write(frameBytes, 0, frameBytes.Length);
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
            if (timer != null)
            {
                timer.Dispose();
            }
            lock (players)
            {
                foreach (Player p in players)
                {
                    p.Client.Close();
                }
            }
        }
    }
}
