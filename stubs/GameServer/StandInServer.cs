// Stand-in for the game's servers (outside code): listens on 127.0.0.1, one listener a connection kind (game,
// chat; a battle side can be added the same way), reads each whole message framed by a 4-byte big-endian
// length, decodes it as the client's PbProtocol.CSPkg and hands it to the service of its connection kind.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PbProtocol;
using ProtoBuf;

namespace GameServer
{
    /// <summary>One service a connection kind: answers the packets that arrive on its connections.</summary>
    public interface IService
    {
        void OnPacket(Connection conn, CSPkg pkg);
        void OnClosed(Connection conn);
    }

    public class StandInServer : IDisposable
    {
        public const int DefaultGamePort = 8700;

        public readonly GameService Game;
        public readonly ChatService Chat;
        public Action<string> Log = s => { };

        /// <summary>While set, the server reads and drops every packet without answering.</summary>
        public volatile bool Paused;

        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly List<Connection> connections = new List<Connection>();
        private readonly int gamePort;
        private readonly int chatPort;

        /// <summary>Port 0 takes a free port (tests).</summary>
        public StandInServer(int gamePort = 0, int chatPort = 0)
        {
            this.gamePort = gamePort;
            this.chatPort = chatPort;
            Game = new GameService(this);
            Chat = new ChatService(this);
        }

        public int GamePort { get; private set; }
        public int ChatPort { get; private set; }

        public void Start()
        {
            // The first use of CSPkg builds protobuf-net's serializer for its hundreds of bodies, which takes
            // seconds: done before listening, so the first request is answered as soon as the later ones.
            using (MemoryStream ms = new MemoryStream())
            {
                CSPkg warm = CSPkg.GetPkg((int)MsgIdDef.CS_Req_Login);
                warm.ProtocolBody.GSReqLogin = new GSReqLogin();
                Serializer.Serialize(ms, warm);
                ms.Position = 0;
                Serializer.Deserialize<CSPkg>(ms);
            }
            GamePort = Listen(gamePort, Game);
            ChatPort = Listen(chatPort, Chat);
        }

        private int Listen(int port, IService service)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            listeners.Add(listener);
            new Thread(() => AcceptLoop(listener, service)) { IsBackground = true, Name = "accept " + service.GetType().Name }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private void AcceptLoop(TcpListener listener, IService service)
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
                Connection conn = new Connection(this, client, service);
                lock (connections)
                {
                    connections.Add(conn);
                }
                new Thread(conn.ReadLoop) { IsBackground = true, Name = "conn " + service.GetType().Name }.Start();
            }
        }

        internal void Remove(Connection conn)
        {
            lock (connections)
            {
                connections.Remove(conn);
            }
        }

        public void Dispose()
        {
            foreach (TcpListener l in listeners)
            {
                l.Stop();
            }
            Connection[] all;
            lock (connections)
            {
                all = connections.ToArray();
            }
            foreach (Connection c in all)
            {
                c.Close();
            }
        }
    }

    /// <summary>One client connection; its service keeps per-connection facts in Uin and State.</summary>
    public class Connection
    {
        private readonly StandInServer server;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly IService service;
        private readonly object sendLock = new object();

        public ulong Uin;
        public object State;

        internal Connection(StandInServer server, TcpClient client, IService service)
        {
            this.server = server;
            this.client = client;
            this.service = service;
            client.NoDelay = true;
            stream = client.GetStream();
        }

        internal void ReadLoop()
        {
            try
            {
                byte[] body;
                while ((body = BattleService.ReadFrame(stream, 0)) != null)
                {
                    CSPkg pkg;
                    using (MemoryStream ms = new MemoryStream(body))
                    {
                        pkg = Serializer.Deserialize<CSPkg>(ms);
                    }
                    if (pkg.CSHead == null || server.Paused)
                    {
                        continue;
                    }
                    if (pkg.ProtocolBody == null)
                    {
                        pkg.ProtocolBody = new ProtocolBody();
                    }
                    server.Log(service.GetType().Name + " <- " + pkg.CSHead.MsgId + " cbid " + pkg.CSHead.Cbid + " uin " + pkg.CSHead.Uin);
                    lock (service)
                    {
                        service.OnPacket(this, pkg);
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is ObjectDisposedException || e is SocketException))
                {
                    server.Log("GameServer: " + e);
                }
            }
            Close();
            lock (service)
            {
                service.OnClosed(this);
            }
        }

        /// <summary>Answers a request: same Cbid, the given message id and result.</summary>
        public void Reply(CSPkg req, int msgId, int result, Action<ProtocolBody> fill, string tips = null)
        {
            Send(msgId, req.CSHead.Cbid, result, fill, tips);
        }

        /// <summary>A notification: Cbid 0.</summary>
        public void Notify(int msgId, Action<ProtocolBody> fill)
        {
            Send(msgId, 0, 0, fill, null);
        }

        private void Send(int msgId, int cbid, int result, Action<ProtocolBody> fill, string tips)
        {
            CSPkg pkg = CSPkg.GetPkg(msgId);
            pkg.CSHead.Uin = Uin;
            pkg.CSHead.Cbid = cbid;
            pkg.CSHead.Result = result;
            if (tips != null)
            {
                pkg.CSHead.Tips = tips;
            }
            if (fill != null)
            {
                fill(pkg.ProtocolBody);
            }
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                Serializer.Serialize(ms, pkg);
                body = ms.ToArray();
            }
            byte[] frame = BattleService.Frame(body, body.Length);
            server.Log("  -> " + msgId + " cbid " + cbid + " result " + result);
            try
            {
                lock (sendLock)
                {
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Close()
        {
            client.Close();
            server.Remove(this);
        }
    }
}
