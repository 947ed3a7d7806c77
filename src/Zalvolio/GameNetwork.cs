/*
 * Sets up the main game TCP connection and, on each connect attempt, resolves the selected
 * server's host and picks a port by login platform. OnInit also starts a background thread that
 * records the device's own address in Data.dnsIP. Disconnecting disables the chat connection
 * through Data.ChatConnectable and signals a logout when the player is not logged in.
 */
using Apollo;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using UnityEngine;


namespace Zalvolio
{
    public class GameNetwork : TNetwork
    {
        public GameNetwork()
        {
        }

        public override ApolloPlatform GetNetworkApolloPlatform()
        {
           
            return Manager.Get<Data>().Platform;
        }

        protected override void OnInit() 
        {
            mPacketParser = new WPacketParser(WPacketParser.Mode.PB);
            ConnectedEvent += OnConnected;
            DisconnectEvent += OnDisconnected;
            NetMode = TNetMode.TCP;
            AutoConnect = true;
            // Cleared before the thread starts, so a failed lookup leaves it empty rather than
            // holding an old address.
            Manager.Get<Data>().dnsIP = string.Empty;

            Thread tMsgXml = new Thread(GetIP);//以获取手机ip地址方法建立线程 
            tMsgXml.Start();
        }

        protected override bool OnPrepareConnect()
        {
            OblaRex.ProfileMgr profileMgr = Manager.Get<OblaRex.ProfileMgr>();
            Profile.ServerInfo serverInfo = profileMgr.Servers.GetCurrentServerInfo();
            // Stored before the null check, so Data.serverInfo becomes null when no server is
            // selected.
            Manager.Get<Data>().serverInfo = serverInfo; // 将最新服务器信息 存储
            if (serverInfo == null)
            {
                Debug.LogErrorFormat("No server selected!");
                return false;
            }

            // The guest Android port is the default. QQ switches to qq_port, and both Wechat and
            // QRWechat switch to wx_port.
            int port = serverInfo.guest_android_port;
            if (Manager.Get<ApolloManager>().Platform == ApolloPlatform.QQ)
                port = serverInfo.qq_port;
            else if (Manager.Get<ApolloManager>().Platform == ApolloPlatform.Wechat || Manager.Get<ApolloManager>().Platform == ApolloPlatform.QRWechat)
                port = serverInfo.wx_port;

            Util.LogFormatIfNotDist("dns query for host:{0}", serverInfo.Host);
            List<string> attributes = MSDKDnsUtility.Instance.DnsQuery(serverInfo.Host);    //MSDKDns 域名解析
            if(attributes != null && attributes.Count > 0)
            {
                Util.LogFormatIfNotDist("first ip for host({0}):{1}", serverInfo.Host, attributes[0]);
                Manager.Get<Data>().firstDnsIp = attributes[0];
            }
            // Legacy addressing is used unless Util.ForPressPress reports press-test mode.
            bool useLegacyIP = true;
            if (Util.ForPressPress()) //性能测试阶段，用MSdk域名解析
                useLegacyIP = false;
            Util.LogFormatIfNotDist("Prepare to Connect IP:{0} Port:{1}", attributes[0], port);
          
            SetIp(attributes, port,  useLegacyIP, AppAccountCenter.DH);
            return true;
        }
        //以下方法用于在运行中获取正在使用WIFI网络的手机IP
        static void GetIP()
        {
            try
            {
                string name = Dns.GetHostName();
                IPHostEntry ipadrlist = Dns.GetHostEntry(name);
                IPAddress[] ipadr = ipadrlist.AddressList;
                if (ipadr != null && ipadr.Length > 0)
                    Manager.Get<Data>().dnsIP = ipadr[ipadr.Length - 1].ToString();
            }
            catch (System.Net.Sockets.SocketException e)
            {
                Debug.LogWarningFormat("Get device ip failed: {0}", e.Message);
            }
        }

        protected void OnConnected(TNetwork net, ApolloResult result, ApolloLoginInfo loginInfo)
        {
            Zalvolio.EventManager eventm = Manager.Get<EventManager>();
            // Skipped when no EventManager is registered.
            if (eventm != null)
                eventm.Dispatch(Zalvolio.GameEvent.NET_RECONECT_BACK);
        }

        protected void OnDisconnected(TNetwork net)
        {
            if (!Manager.Get<Data>().IsLogin)
            {
                Manager.Get<EventManager>().Dispatch(GameEvent.NET_LOGOUT);
            }
            // Always cleared, which makes ChatNetwork.OnPrepareConnect refuse to connect.
            Manager.Get<Data>().ChatConnectable = false;
        }
    }
}
