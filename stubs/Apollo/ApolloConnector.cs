// Stand-in for the Apollo SDK's network connector (IApollo.CreateApolloConnection, IApolloConnector): each
// whole message goes over a TCP socket to the URL's host and port ("tcp://" and "lwip://" alike) with a
// 4-byte big-endian length in front. Events are raised on the main thread by a pump object the engine
// loop updates each frame, as the SDK raises its callbacks from its own update.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace Apollo
{
    public interface IApolloConnector
    {
        event ConnectEventHandler ConnectEvent;
        event ReconnectEventHandler ReconnectEvent;
        event DisconnectEventHandler DisconnectEvent;
        event ConnectorErrorEventHandler ErrorEvent;
        bool Connected { get; }
        ApolloResult SetSecurityInfo(ApolloEncryptMethod encryptMethod, ApolloKeyMaking keyMakingMethod, string dhp);
        ApolloResult Connect(uint timeout);
        ApolloResult Disconnect();
        ApolloResult ReadData(out byte[] buffer);
        ApolloResult ReadData(ref byte[] buffer, ref int size);
        ApolloResult ReadUdpData(out byte[] buffer);
        ApolloResult ReadUdpData(ref byte[] buffer, ref int size);
        ApolloResult WriteData(byte[] data, int len);
        ApolloResult WriteUdpData(byte[] data, int len);
    }

    public partial class IApollo
    {
        public IApolloConnector CreateApolloConnection(ApolloPlatform platform, string url)
        {
            return CreateApolloConnection(platform, new List<string> { url });
        }

        public IApolloConnector CreateApolloConnection(ApolloPlatform platform, List<string> urls)
        {
            return urls == null || urls.Count == 0 ? null : new ApolloConnector(urls);
        }

        public void DestroyApolloConnector(IApolloConnector connector)
        {
            ApolloConnector c = connector as ApolloConnector;
            if (c != null)
            {
                c.Close(false);
            }
        }
    }

    internal class ApolloConnector : IApolloConnector
    {
        // How long a read in a later frame than a write waits for its answer (once per write), so the
        // frame loop, which does not sleep, sees the loopback server's reply in the next frame (on a
        // busy machine the server's first answers take over a second). As over a real network, what
        // comes after a frame's first write is read no sooner than the next frame.
        internal static int ReplyWaitMs = 3000;

        private readonly List<string> urls;
        private readonly Queue<byte[]> received = new Queue<byte[]>();
        private readonly Queue<Action> events = new Queue<Action>();
        private TcpClient client;
        private NetworkStream stream;
        private volatile bool connected;
        private bool up; // a connection made that the caller has not closed (its peer may have)
        private bool destroyed;
        private bool awaitingReply;
        private int writeFrame = -1; // the frame of the latest write
        private int readable;        // in that frame, the messages that came before its first write

        public event ConnectEventHandler ConnectEvent;
        public event ReconnectEventHandler ReconnectEvent;
        public event DisconnectEventHandler DisconnectEvent;
        public event ConnectorErrorEventHandler ErrorEvent;

        internal ApolloConnector(List<string> urls)
        {
            this.urls = urls;
        }

        // Still connected while messages the peer sent before it closed are unread, so they are read before the close.
        public bool Connected
        {
            get { lock (received) { return connected || received.Count > 0; } }
        }

        public ApolloResult SetSecurityInfo(ApolloEncryptMethod encryptMethod, ApolloKeyMaking keyMakingMethod, string dhp)
        {
            return ApolloResult.Success;
        }

        public ApolloResult Connect(uint timeout)
        {
            Close(false);
            destroyed = false;
            ApolloResult result = ApolloResult.ConnectFailed;
            // the login info names the server reached as its URL ("tcp://host:port"), as the battle's listeners read it
            ApolloLoginInfo info = new ApolloLoginInfo();
            foreach (string url in urls)
            {
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                {
                    continue;
                }
                TcpClient c = new TcpClient();
                try
                {
                    if (c.ConnectAsync(uri.Host, uri.Port).Wait(TimeSpan.FromSeconds(Math.Max(1u, timeout))) && c.Connected)
                    {
                        c.NoDelay = true;
                        client = c;
                        stream = c.GetStream();
                        connected = up = true;
                        result = ApolloResult.Success;
                        info.CurrentIp = url;
                        Thread reader = new Thread(ReadLoop) { IsBackground = true, Name = "ApolloConnector " + url };
                        reader.Start(stream);
                        break;
                    }
                }
                catch (Exception)
                {
                }
                c.Close();
            }
            Post(() => { if (ConnectEvent != null) ConnectEvent(result, info); }, true);
            return ApolloResult.Success;
        }

        public ApolloResult Disconnect()
        {
            bool was = up;
            Close(false);
            destroyed = false;
            if (was)
            {
                // the caller's own disconnect: Success, which it takes for its own clean disconnect
                Post(() => { if (DisconnectEvent != null) DisconnectEvent(ApolloResult.Success); }, true);
            }
            return ApolloResult.Success;
        }

        public ApolloResult ReadData(out byte[] buffer)
        {
            lock (received)
            {
                bool written = writeFrame == Time.frameCount;
                if (received.Count == 0 && connected && awaitingReply && !written)
                {
                    awaitingReply = false;
                    Monitor.Wait(received, ReplyWaitMs);
                }
                if (received.Count > 0 && (!written || readable > 0))
                {
                    // one that came after the write is its answer: no more waiting for it
                    if (--readable < 0)
                    {
                        awaitingReply = false;
                    }
                    buffer = received.Dequeue();
                    return ApolloResult.apr_succeed;
                }
                buffer = null;
                return connected || received.Count > 0 ? ApolloResult.apr_waitdata : ApolloResult.apr_connect_closed;
            }
        }

        public ApolloResult ReadData(ref byte[] buffer, ref int size)
        {
            byte[] data;
            ApolloResult result = ReadData(out data);
            if (data == null)
            {
                size = 0;
                return connected ? ApolloResult.AR_EMPTY_DATA : result;
            }
            if (buffer == null || buffer.Length < data.Length)
            {
                buffer = new byte[data.Length];
            }
            Buffer.BlockCopy(data, 0, buffer, 0, data.Length);
            size = data.Length;
            return ApolloResult.AR_SUCCESS;
        }

        // Everything comes over the one stream; the datagram side has nothing of its own.
        public ApolloResult ReadUdpData(out byte[] buffer)
        {
            buffer = null;
            return ApolloResult.AR_EMPTY_DATA;
        }

        public ApolloResult ReadUdpData(ref byte[] buffer, ref int size)
        {
            size = 0;
            return ApolloResult.AR_EMPTY_DATA;
        }

        public ApolloResult WriteUdpData(byte[] data, int len)
        {
            return WriteData(data, len);
        }

        public ApolloResult WriteData(byte[] data, int len)
        {
            if (!connected || data == null || len < 0 || len > data.Length)
            {
                return ApolloResult.SendFailed;
            }
            byte[] frame = new byte[len + 4];
            frame[0] = (byte)(len >> 24);
            frame[1] = (byte)(len >> 16);
            frame[2] = (byte)(len >> 8);
            frame[3] = (byte)len;
            Buffer.BlockCopy(data, 0, frame, 4, len);
            lock (received)
            {
                if (writeFrame != Time.frameCount)
                {
                    writeFrame = Time.frameCount;
                    readable = received.Count;
                }
            }
            try
            {
                stream.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                return ApolloResult.SendFailed;
            }
            lock (received)
            {
                awaitingReply = true;
            }
            return ApolloResult.Success;
        }

        internal void Close(bool byPeer)
        {
            bool was = connected;
            connected = false;
            destroyed = !byPeer;
            if (client != null)
            {
                client.Close();
                client = null;
                stream = null;
            }
            lock (received)
            {
                if (!byPeer)
                {
                    received.Clear();
                }
                Monitor.PulseAll(received);
            }
            if (!byPeer)
            {
                up = false;
                lock (events)
                {
                    events.Clear();
                }
            }
            if (byPeer && was)
            {
                // the peer's close ("peer disconnected"), not Success, which the caller takes for its own clean disconnect
                Post(() => { if (DisconnectEvent != null) DisconnectEvent(ApolloResult.PeerCloseConnection); }, false);
            }
        }

        private void ReadLoop(object state)
        {
            NetworkStream s = (NetworkStream)state;
            byte[] head = new byte[4];
            try
            {
                while (ReadFull(s, head, 4))
                {
                    int len = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
                    byte[] body = new byte[len];
                    if (len < 0 || !ReadFull(s, body, len))
                    {
                        break;
                    }
                    lock (received)
                    {
                        received.Enqueue(body);
                        Monitor.PulseAll(received);
                    }
                }
            }
            catch (Exception)
            {
            }
            if (s == stream)
            {
                Close(true);
            }
        }

        private static bool ReadFull(NetworkStream s, byte[] buf, int len)
        {
            int got = 0;
            while (got < len)
            {
                int n = s.Read(buf, got, len - got);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }

        // Only the caller's (main) thread makes the pump object; the reader thread only queues.
        private void Post(Action action, bool onMainThread)
        {
            lock (events)
            {
                events.Enqueue(action);
            }
            ApolloConnectorPump.Watch(this, onMainThread);
        }

        // Raised on the main thread; a destroyed connector's events are dropped.
        internal bool RaiseEvents()
        {
            while (true)
            {
                Action a;
                lock (events)
                {
                    if (events.Count == 0)
                    {
                        return false;
                    }
                    a = events.Dequeue();
                }
                if (!destroyed)
                {
                    a();
                }
            }
        }
    }

    internal class ApolloConnectorPump : MonoBehaviour
    {
        private static ApolloConnectorPump instance;
        private static readonly List<ApolloConnector> pending = new List<ApolloConnector>();

        internal static void Watch(ApolloConnector connector, bool onMainThread)
        {
            lock (pending)
            {
                if (!pending.Contains(connector))
                {
                    pending.Add(connector);
                }
            }
            if (instance == null && onMainThread)
            {
                GameObject go = new GameObject("ApolloConnectorPump");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<ApolloConnectorPump>();
            }
        }

        private void Update()
        {
            ApolloConnector[] list;
            lock (pending)
            {
                list = pending.ToArray();
                pending.Clear();
            }
            foreach (ApolloConnector c in list)
            {
                c.RaiseEvents();
            }
        }

        private void OnDestroy()
        {
            if (instance == this)
            {
                instance = null;
            }
        }
    }
}
