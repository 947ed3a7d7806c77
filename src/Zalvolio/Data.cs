using System.Collections.Generic;
using PbProtocol;
using Profile;
using Tencent.iMSDK;
using UnityEngine;

namespace Zalvolio
{
    /// <summary>
    /// The player's session: account and sign-in, server and battle addresses, profile and
    /// interface flags the scripts set. One instance, registered as a manager; Inst is it.
    /// </summary>
    public class Data : IManager
    {
        /// <summary>
        /// The battle server the next battle connects to.
        /// </summary>
        public class BattleServerConf
        {
            public string dns;
            public string ip;
            public int port;

            /// <summary>
            /// The addresses to try in order: the dns name's resolved addresses (with the name
            /// itself last, as MSDKDnsUtility gives them), then the ip; null when neither is set.
            /// </summary>
            public List<string> GetAllIps()
            {
                List<string> ips = new List<string>();
                if (!string.IsNullOrEmpty(dns))
                {
                    ips.AddRange(MSDKDnsUtility.Instance.DnsQuery(dns));
                }
                if (!string.IsNullOrEmpty(ip) && !ips.Contains(ip))
                {
                    ips.Add(ip);
                }
                return ips.Count > 0 ? ips : null;
            }
        }

        public static Data Inst;

        /// <summary>
        /// Team battles run on frame sync.
        /// </summary>
        public static bool TeamFrameMode;

        public bool Debug;
        public bool MT;

        public bool IsIMSDK = true;
        public IMLoginResult IMSDKLoginResult;
        public string IMSDKAuthToken = string.Empty;
        public ulong IMSDKAuthTokenExpTime;
        public Apollo.ApolloPlatform Platform;

        public ServerInfo serverInfo;
        public ulong Uid;
        public string OpenId = string.Empty;
        public int NationFlag;
        public string WorldId = string.Empty;
        public ulong sessionId;
        public string NickName = string.Empty;
        public string Location = string.Empty;
        public string IconURL = string.Empty;
        public string BattleNickname = string.Empty;
        public bool IsLogin;
        public bool isUserLogin;
        public int Gender;
        public string GuestRank = string.Empty;
        public OpenAuth GuestInfo;
        public bool IsBinding;
        public bool NetBufferCacheToggle;
        public int ChangeNameTimes;
        private ConstData constData;
        /// <summary>
        /// The const data row: the one a script set, else the profile table's (ConstDatas).
        /// </summary>
        public ConstData ConstData
        {
            get { return constData ?? Manager.Get<OblaRex.ProfileMgr>().ConstDatas.GetConstData(); }
            set { constData = value; }
        }
        public LoginData DataLogin = new LoginData();
        public long ServerTime;

        public string LaunchExtParam = string.Empty;
        public bool LaunchFromGameCenter;
        public string wakeupInfo = string.Empty;
        public ulong GameCenterLaunchType;
        public int QQMemberType;
        public int welfarePatfaceMinLv;
        public int welfarePatfaceMinLvExp;
        public int osPlatform;

        public string SingleModeShowMsg = string.Empty;
        public string SingleModeTex = string.Empty;
        public bool PreBattleFromLobby;
        public int SingleModeTopScore;
        public SkillEffectData SkillEffect = new SkillEffectData();
        public LocalSetting Settings = new LocalSetting();

        public TNetMode BattleNetMode = TNetMode.TCP;
        public string clientIp = string.Empty;
        public string firstDnsIp = string.Empty;
        public string dnsIP = string.Empty;
        public ulong battleId;
        public int idipAreaId;
        public bool IsUseDotSnakeSkin;
        public bool LiveEnable;
        public string LiveUrl = string.Empty;
        public bool BoxFullPopTips = true;
        public bool RestartInGame;
        public int TutorialLevel;
        public int[] TutorialPowerValue = new int[0];

        public int PriorityEntryTag;
        public int PriorityTag;
        public int FirstTopTag;
        public int MCActTag;
        public int SkinUpgradeTag;
        public int MiniGameTag;
        public int PieceExchangeTag;

        public int framestep_port;
        public int lockstep_runmode;
        public int battleMode;
        public bool ChatConnectable;

        private BattleServerConf _battleSvrConf = new BattleServerConf();
        private Dictionary<int, CSGachaConfInfo> _gachaConfigs = new Dictionary<int, CSGachaConfInfo>();

        public string serverName
        {
            get
            {
                OblaRex.ProfileMgr profile = Manager.Get<OblaRex.ProfileMgr>();
                return profile != null && profile.Servers != null ? profile.Servers.currentServerName : string.Empty;
            }
        }

        public LuaStringBuffer UidFix64
        {
            get { return Util.Int64ToFixed64String(Uid); }
        }

        /// <summary>
        /// The name shown in single-player games: the nickname, else a guest name.
        /// </summary>
        public string SingleNickName
        {
            get { return string.IsNullOrEmpty(NickName) ? "Guest" : NickName; }
        }

        public string SingleModeTopScoreKey
        {
            get { return "SingleModeTopScore_" + Uid; }
        }

        public bool Init()
        {
            Inst = this;
            Settings.Load();
            SingleModeTopScore = GetSingleModeTopScore();
            return true;
        }

        public void Shutdown()
        {
            if (Inst == this)
                Inst = null;
        }

        public void Reset()
        {
            IsLogin = false;
            isUserLogin = false;
            Uid = 0;
            sessionId = 0;
            OpenId = string.Empty;
            NickName = string.Empty;
            battleId = 0;
            ResetGachaConfigDict();
            SkillEffect.Reset();
        }

        public void ResetWakeupInfo()
        {
            wakeupInfo = string.Empty;
            LaunchExtParam = string.Empty;
            LaunchFromGameCenter = false;
            GameCenterLaunchType = 0;
        }

        public int GetSingleModeTopScore()
        {
            return PlayerPrefs.GetInt(SingleModeTopScoreKey, 0);
        }

        public void SetSingleModeTopScore(int score)
        {
            SingleModeTopScore = score;
            PlayerPrefs.SetInt(SingleModeTopScoreKey, score);
            PlayerPrefs.Save();
        }

        public BattleServerConf GetBattleSvrConf()
        {
            return _battleSvrConf;
        }

        public void SetBattleServer(string dns, string ip, int port)
        {
            _battleSvrConf = new BattleServerConf { dns = dns, ip = ip, port = port };
        }

        public void ResetGachaConfigDict()
        {
            _gachaConfigs.Clear();
        }

        public void SetGachaConfigDict(CSGachaConfInfo info)
        {
            _gachaConfigs[info.Key] = info;
        }

        public CSGachaConfInfo GetGachaConfigInfo(int key)
        {
            CSGachaConfInfo info;
            return _gachaConfigs.TryGetValue(key, out info) ? info : null;
        }
    }
}
