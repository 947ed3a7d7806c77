/*
 * Sets up a TCP chat connection that parses protobuf packets, reconnects automatically and reports
 * connect and disconnect to Lua. It only tries to connect while Data.ChatConnectable is true, a
 * flag the game connection clears when it drops.
 */
using System.Collections.Generic;
using Apollo;
using UnityEngine;

namespace Zalvolio
{
    public class ChatNetwork : TNetwork
    {
        public ChatNetwork()
        {
        }

        protected override void OnInit()
        {
            base.OnInit();

            mPacketParser = new WPacketParser(WPacketParser.Mode.PB);
            ConnectedEvent += OnConnected;
            DisconnectEvent += OnDisconnected;
            NetMode = TNetMode.TCP;
            AutoConnect = true;
        }

        public override ApolloPlatform GetNetworkApolloPlatform()
        {
            return ApolloPlatform.None;
        }

        protected override bool OnPrepareConnect()
        {
            return Manager.Get<Data>().ChatConnectable;
        }

		public void  SetIP (string host, int port)
		{
			List<string> IPs = MSDKDnsUtility.Instance.DnsQuery(host);
            // An empty lookup falls back to the raw host string, so SetIp still receives one
            // address.
            if (IPs != null && IPs.Count <= 0)
            {
                IPs.Add(host);
            }
            SetIp(IPs, port, false, AppAccountCenter.DH);

		}

        protected void OnConnected(TNetwork net, ApolloResult result, ApolloLoginInfo loginInfo)
        {
            // Runs on every successful connect, the first one included.
            Zalvolio.Manager.Get<LuaManager>().CallLuaFunction("ChatCenter.OnReconnected");
        }

        protected void OnDisconnected(TNetwork net)
        {
            Zalvolio.Manager.Get<LuaManager>().CallLuaFunction("ChatCenter.OnDisconnected");
        }
    }
}
