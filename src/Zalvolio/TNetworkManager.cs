/*
 * Keeps one network object per server type, created lazily by reflection and paired with a handler
 * object. Networks are held in a name-keyed dictionary for lookup and in a list for ordered
 * ticking and disconnecting, with a separate map from each network to its handler. Shutdown and
 * DestroyAllNetwork destroy each handler, reset each network and empty the dictionary. The config
 * class below holds a server list and connection settings and builds address strings from them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Zalvolio {
    public class TNetworkManager : IManager, ITickable {

        public const string InfoPrefix = "<color=green><Network></color>";
        public const string WarningPrefix = "<color=yellow><Network></color>";
        public const string ErrorPrefix = "<color=red><Network></color>";

        protected bool mInShutDown;

        /// <summary>
        /// Filled together with lstNetwork in GetNetwork. The list keeps creation order for Tick
        /// and Reset.
        /// </summary>
        Dictionary<string, TNetwork> dicNetwork = new Dictionary<string, TNetwork>();
        List<TNetwork> lstNetwork = new List<TNetwork>();
        Dictionary<TNetwork, BaseNetHandler> dicNethandler = new Dictionary<TNetwork, BaseNetHandler>();

        public bool InShutDown {
            get { return mInShutDown; }
        }

        public bool Init() {
            mInShutDown = false;
            return true;
        }

        /// <summary>
        /// The flag is raised before teardown begins, and Init clears it again.
        /// </summary>
        public void Shutdown() {
            mInShutDown = true;

            // ShutdownNetwork removes entries only from the list and the handler map, not from
            // dicNetwork, so iterating the dictionary here stays valid. The dictionary is cleared
            // afterwards.
            foreach (var item in dicNetwork) {
                ShutdownNetwork(item.Key);
            }
            dicNetwork.Clear();
        }

        /// <summary>
        /// Only disconnects. Networks and handlers stay registered and keep being ticked.
        /// </summary>
        public void Reset() {
            for (int i = 0; i < lstNetwork.Count; i++) {
                lstNetwork[i].Disconnect();
            }
        }

        public bool Tick(float deltaTime) {
            for (int i = 0; i < lstNetwork.Count; i++) {
                lstNetwork[i].Tick();
            }

            return true;
        }

        public bool LateTick(float delta) {
            return true;
        }

        public TNetwork GetNetwork(ServerType type) {
            return GetNetwork(type.ToString());
        }

        /// <summary>
        /// Asking for a handler creates the network and its handler if that type has not been used
        /// yet.
        /// </summary>
        public BaseNetHandler GetNetHandler(ServerType type) {
            TNetwork net = GetNetwork(type.ToString());
            if (null == net) {
                return null;
            }

            BaseNetHandler nethand;
            dicNethandler.TryGetValue(net, out nethand);
            return nethand;
        }

        public void DestroyAllNetwork() {
            foreach (var item in dicNetwork) {
                ShutdownNetwork(item.Key);
            }
            dicNetwork.Clear();
        }

        /// <summary>
        /// The type name doubles as the class name: a network "Zalvolio.X" is paired with a handler
        /// class whose name replaces "work" with "Handler". A name with no matching network class
        /// adds a null entry.
        /// </summary>
        private TNetwork GetNetwork(string Name) {
            TNetwork go = null;
            if (dicNetwork.TryGetValue(Name, out go))
                return go;

            Assembly assembly = Assembly.GetExecutingAssembly();

            go = assembly.CreateInstance("Zalvolio." + Name) as TNetwork;
            dicNetwork.Add(Name, go);
            lstNetwork.Add(go);

            // The handler name is built without the "Zalvolio." prefix, unlike the network name
            // above.
            BaseNetHandler nethand = assembly.CreateInstance(Name.Replace("work", "Handler")) as BaseNetHandler;
            // The handler is bound to its network before Init, and only then stored under that
            // network.
            nethand.SetNetwork(go);
            nethand.Init();
            dicNethandler.Add(go, nethand);

            return go;
        }

        private void ShutdownNetwork(string Name) {
            TNetwork go = null;
            BaseNetHandler nethand = null;
            if (dicNetwork.TryGetValue(Name, out go)) {
                if (dicNethandler.TryGetValue(go, out nethand)) {
                    nethand.Destroy();
                    dicNethandler.Remove(go);
                }

                // A network with no handler entry is still reset and removed from the list.
                go.Reset();
                lstNetwork.Remove(go);
            }
        }
    }
}

public class TNetworkConfig {
    public class Server {
        public string host;
        public int port;
        public bool isEncrypt;
    }

    public class Config {
        /// <summary>
        /// Index into serverList used by SelectHost. Values outside the list yield an empty host.
        /// </summary>
        public int selectIndex = 0;

        public int connectTimeOut = 15;

        public float requestTimeOut = 10f;

        public bool needLogin = true;

        public bool nextServer = true;

        public int sendPacketSize = 40960;

        public int recvPacketSize = 102400;


        /// <summary>
        /// Read from AppAccountCenter on each access rather than stored.
        /// </summary>
        public string DH {
            get {
                return AppAccountCenter.DH;
            }
        }
    }

    public Config config = new Config();

    public List<Server> serverList = new List<Server>();

    public TNetMode NetMode = TNetMode.TCP;


    public List<string> ServerUrls {
        get {
            List<string> list = new List<string>();
            for (int i = 0; i < serverList.Count; i++) {
                string str = serverList[i].host + ":" + serverList[i].port;
                if (NetMode == TNetMode.TCP) {
                    list.Add("tcp://" + str);
                } else {
                    list.Add("lwip://" + str);
                }
            }

            return list;
        }
    }

    public string SelectHost {
        get {
            return config.selectIndex < 0 || config.selectIndex >= serverList.Count ? string.Empty:serverList[config.selectIndex].host;
        }
    }
}
