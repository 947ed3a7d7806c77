/*
 * Holds the server list and tracks which server the client talks to. The list comes from a
 * protobuf asset, and the default name may be replaced by one read from Server.txt in streaming
 * assets. The player's choice is kept in PlayerPrefs and takes priority over the default when it
 * is set. Lookups by name scan from the end, so a later entry with a repeated name is the one
 * found. Battle ports are kept per battle host in memory only. A jump server can replace or add an
 * entry and become the selection.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using Zalvolio;
using Profile;
using UnityEngine;

namespace OblaRex
{
    public class ProfileServer
    {
        public const string PlayerPrefKey_SelectedServerName = "SelectedServerName";
        public const string PlayerPrefKey_LastLoginSucceedServerName = "LastLoginSucceedServerName";
        private bool _selectServerEnabled;
        private string defaultServerName = "release";
        private List<ServerInfo> mServersTmgp = new List<ServerInfo>();

        private Dictionary<string, int> mBattlePortDicTmgp = new Dictionary<string, int>();

        private bool mIsDebugServer = false;

        public ProfileServer() {

        }

        /// <summary>
        /// Turning selection off also wipes the stored choice, so currentServerName falls back to
        /// the default.
        /// </summary>
        public bool selectServerEnabled {
            get { return _selectServerEnabled; }
            set {
                _selectServerEnabled = value;
                if (!_selectServerEnabled)
                    selectedServerName = null;
            }
        }
        /// <summary>
        /// An empty or missing stored name counts as no choice. With nothing stored, this yields
        /// "release" unless DoLoad changed the default.
        /// </summary>
        public string currentServerName {
            get {
                if (!string.IsNullOrEmpty(selectedServerName))
                    return selectedServerName;
                return defaultServerName;
            }
        }

        // getter+setter
        public string selectedServerName {
            // Kept in PlayerPrefs, so the choice persists across sessions. Nothing checks that it
            // names a known server until GetCurrentServerInfo runs.
            get { return PlayerPrefs.GetString(PlayerPrefKey_SelectedServerName, null); }
            set { PlayerPrefs.SetString(PlayerPrefKey_SelectedServerName, value); }
        }

        private List<ServerInfo> mServers
        {
            get{ return mServersTmgp;}
        }

        private Dictionary<string, int> mBattlePortDic
        {
            get{return mBattlePortDicTmgp;}
        }
        
        public bool IsDebugServer
        {
            get { return mIsDebugServer; }
        }

        public void DoLoad()
        {
            DoLoadTmgp();

            // Server.txt is skipped entirely when Util.ForPressPress() is true. Its name is used
            // only if, after line feeds are removed, it matches a loaded server. A name without
            // "release" marks this as a debug server. Read failures are logged and leave the
            // default as it was.
            if(!Util.ForPressPress())
            {
                // read default server from txt
                try
                {
                    string txtServerFile = System.IO.Path.Combine(Application.streamingAssetsPath, "Server.txt");
                    string defaultServer = Util.ReadStreamingText(txtServerFile);
                    defaultServer = defaultServer.Replace("\n", string.Empty);

                    if(!string.IsNullOrEmpty(defaultServer) && GetServerInfoByName(defaultServer) != null)
                    {
                        defaultServerName = defaultServer;

                        if(!defaultServerName.Contains("release"))
                        {
                            mIsDebugServer = true;
                        }

                    }
                }
                catch(Exception ex)
                {
                    Debug.LogErrorFormat(ex.ToString());
                }
            }
        }

        public void DoLoadTmgp()
        {
            mServersTmgp.Clear();

            TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/ServerInfosTmgp") as TextAsset;
            ServerInfos gameSetting = ProfileMgr.Deserialize<ServerInfos>(ta.bytes);
            foreach (ServerInfo info in gameSetting.all_servers)
            {
                mServersTmgp.Add(info);
            }
        }

        public ServerInfo GetServerInfoByName(string name)
        {
            for (int i = mServers.Count - 1; i >= 0; --i) {
                ServerInfo info = mServers[i];
                if (info.name == name) {
                    return info;
                }
            }
            return null;
        }

        public int GetSelectedServerIndex()
        {
            List<string> options = GetServerOptions();
            // Compares against currentServerName and falls back to index 0 when no option matches.
            for (int i = options.Count - 1; i >= 0; --i) {
                if (options[i] == currentServerName)
                    return i;
            }
            return 0;
        }

        public void SelectServerByIndex(int index)
        {
            // Reads the list through the manager's Servers instance rather than this object; an
            // index outside the list is ignored.
            List<string> options = Manager.Get<ProfileMgr>().Servers.GetServerOptions();
            if(index < options.Count && index >= 0) {
                string serverName = options[index];
                selectedServerName = serverName;

                ServerInfo serverInfo = Manager.Get<ProfileMgr>().Servers.GetCurrentServerInfo();
                if(serverInfo!=null)
                {
                    string gate_host = serverInfo.Host;
                    string battle_host = serverInfo.battle_host;
                    MSDKDnsUtility.Instance.DnsQuery(gate_host);
                    MSDKDnsUtility.Instance.DnsQuery(battle_host);
                }
            }   
        }

        public string GetLastLoginSucceedServerName()
        {
            return PlayerPrefs.GetString(PlayerPrefKey_LastLoginSucceedServerName, null);
        }

        public void SetLastLoginSucceedServerName(string name)
        {
            PlayerPrefs.SetString(PlayerPrefKey_LastLoginSucceedServerName, name);
        }

        public ServerInfo GetCurrentServerInfo()
        {
            // A stored name that is no longer in the list is erased and the default is tried
            // instead. Null comes back only when the default is missing too.
            ServerInfo info = GetServerInfoByName(currentServerName);
            if(info==null)
            {  
                selectedServerName = null;
                info = GetServerInfoByName(currentServerName);
            }

            return info;
        }

        public List<string> GetServerOptions()
        {
            // Names come back in list order; these are the indexes that SelectServerByIndex and
            // GetSelectedServerIndex use.
            return mServers.Select(s => s.name).ToList();
        }

        public void SetBattleServerPort(int port)
        {
            ServerInfo serverInfo = GetCurrentServerInfo();
            if(serverInfo==null)
            {
                Debug.LogErrorFormat("Error Server!");
                return;
            }
            // Keyed by battle host, so servers that share a battle host share one port, and a
            // later call overwrites it.
            mBattlePortDic[serverInfo.battle_host] = port;
        }

        public int GetBattleServerPort(string battleHost)
        {
            // Returns 0 for a host with no stored port.
            int port = 0;
            mBattlePortDic.TryGetValue(battleHost, out port);
            return port;
        }

        //设置服务器(跳转服务器)
        public void  SetAndSwitchJumpServer(ServerInfo jumpServer)
        {
            // A server with the same name is swapped in at its old position, so the option indexes
            // stay the same; otherwise it is appended at the end. It is then stored as the
            // selection and becomes the current server.
            bool isChange = false;
            for (int i = mServersTmgp.Count- 1; i >= 0; i--)
            {
                if (mServersTmgp[i].name == jumpServer.name)
                {  
                    mServersTmgp.RemoveAt(i);
                    mServersTmgp.Insert(i,jumpServer);
                    isChange = true;
                    break;
                }
            }

            if (!isChange)
            {
                mServersTmgp.Add(jumpServer);
            }
            selectedServerName = jumpServer.name;
        }
    }
}
