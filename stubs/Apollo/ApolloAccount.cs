// Stand-in for the Apollo SDK's account side (IApolloAccountService, ApolloAccountInfo, ApolloPlatform,
// tokens, plugin and service bases, ADebug). Sign-in answers a guest account built from the request;
// the record lives for the process.
using System;
using System.Collections.Generic;

namespace Apollo
{
    public enum ApolloPlatform
    {
        None = 0, Wechat = 1, QQ = 2, WTLogin, QQHD, QRWechat, QRQQ, QR, Guest, AutoLogin, Facebook, IOS_FACEBOOK,
        GooglePlay, GooglePlus, AppleGameCenter, Twitter, Line, Kakao, Garena, BeeTalk, Zalo, Zing, VNG_THA,
        VNG_VNM, Email, Efun, Gmei, LD, Link, MTO, Stove, Toy, App, CoSDK, Custom, YSDK_QQ, YSDK_Wechat, App37Wan,
    }

    public enum ApolloTokenType { None = 0, Access = 1, Refresh = 2, Pay = 3, Pf = 4 }

    public enum ApolloServiceType { Account = 0, Sns = 1, Pay = 2, Report = 3, Push = 4, Tss = 1000, Network = 1001, System = 1002 }

    public enum DNSErrCode { Success = 0, Failed = 1 }

    public class ApolloObject { }

    public interface IApolloServiceBase { }

    public interface IApolloExtendPayServiceBase { }

    public abstract class PluginBase
    {
        public abstract bool Install();
        public abstract string GetPluginName();
        public abstract ApolloBufferBase CreatePayResponseInfo(int action);
        public abstract IApolloServiceBase GetService(int serviceType);
    }

    public class ADebug
    {
        public enum LogPriority { Info, Warning, Error, None }
        public static LogPriority Level = LogPriority.Info;
    }

    public class ApolloInfo
    {
        public string QQAppId, WXAppId, OfferId;
        public int MaxMessageBufferSize;

        public ApolloInfo(string qqAppId, string wxAppId, int maxMessageBufferSize, string offerId)
        {
            QQAppId = qqAppId; WXAppId = wxAppId; MaxMessageBufferSize = maxMessageBufferSize; OfferId = offerId;
        }
    }

    public class ApolloAccountInfo : ApolloStruct<ApolloAccountInfo>
    {
        public ApolloPlatform Platform;
        public int Channel;
        public string OpenId;
        public ulong Uin;
        public string UserId;
        public string Pf;
        public string PfKey;
        public string STKey;
        private List<ApolloToken> tokenList;

        public List<ApolloToken> TokenList
        {
            get { return tokenList ?? (tokenList = new List<ApolloToken>()); }
        }

        public void Reset()
        {
            Platform = ApolloPlatform.None; Channel = 0; OpenId = UserId = Pf = PfKey = STKey = null; Uin = 0;
            TokenList.Clear();
        }

        public void CopyFrom(ApolloAccountInfo o)
        {
            Platform = o.Platform; Channel = o.Channel; OpenId = o.OpenId; Uin = o.Uin; UserId = o.UserId;
            Pf = o.Pf; PfKey = o.PfKey; STKey = o.STKey;
            TokenList.Clear();
            TokenList.AddRange(o.TokenList);
        }

        public ApolloToken GetToken(ApolloTokenType type)
        {
            return TokenList.Find(t => t.Type == type);
        }

        public int GetTokenLeftSeconds(ApolloTokenType type)
        {
            ApolloToken t = GetToken(type);
            return t == null ? 0 : (int)Math.Max(0, t.Expire - DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        }

        public int GetPayTokenLeftSeconds()
        {
            return GetTokenLeftSeconds(ApolloTokenType.Pay);
        }

        public override ApolloAccountInfo FromString(string src)
        {
            ApolloStringParser p = new ApolloStringParser(src);
            Platform = (ApolloPlatform)p.GetInt("Platform");
            Channel = p.GetInt("Channel");
            OpenId = p.GetString("OpenId");
            ulong.TryParse(p.GetString("Uin"), out Uin);
            UserId = p.GetString("UserId");
            Pf = p.GetString("Pf");
            PfKey = p.GetString("PfKey");
            STKey = p.GetString("STKey");
            return this;
        }
    }

    /// <summary>"key=value&amp;key=value" text as the SDK hands it over; nested values arrive escaped.</summary>
    public class ApolloStringParser
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public ApolloStringParser(string src)
        {
            foreach (string item in (src ?? string.Empty).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = item.IndexOf('=');
                if (i > 0) values[item.Substring(0, i)] = item.Substring(i + 1);
            }
        }

        public string GetString(string key)
        {
            string v;
            return values.TryGetValue(key, out v) ? ReplaceApolloString(v) : null;
        }

        public int GetInt(string key)
        {
            int v;
            int.TryParse(GetString(key), out v);
            return v;
        }

        public uint GetUInt32(string key)
        {
            uint v;
            uint.TryParse(GetString(key), out v);
            return v;
        }

        public T GetObject<T>(string key) where T : ApolloStruct<T>, new()
        {
            string s = GetString(key);
            return s == null ? null : new T().FromString(ReplaceApolloStringQuto(s));
        }

        public static string ReplaceApolloString(string s)
        {
            return s == null ? null : s.Replace("%26", "&").Replace("%3D", "=").Replace("%25", "%");
        }

        public static string ReplaceApolloStringQuto(string s)
        {
            return s == null ? null : s.Replace("%2C", ",").Replace("%22", "\"");
        }
    }

    public interface IApolloAccountService : IApolloServiceBase
    {
        event AccountLoginHandle LoginEvent;
        event RefreshAccessTokenHandler RefreshAtkEvent;
        ApolloResult GetRecord(ref ApolloAccountInfo accountInfo);
        bool IsPlatformInstalled(ApolloPlatform platform);
        void Login(ApolloPlatform platform);
        void Logout();
        void RefreshAccessToken();
    }

    /// <summary>Guest sign-in: any platform asked for answers at once with an account of that platform.</summary>
    internal class ApolloAccountService : IApolloAccountService
    {
        private const long TokenSeconds = 30L * 24 * 3600;
        private ApolloAccountInfo record;

        public event AccountLoginHandle LoginEvent;
        public event RefreshAccessTokenHandler RefreshAtkEvent;

        public ApolloResult GetRecord(ref ApolloAccountInfo accountInfo)
        {
            if (record == null)
                return ApolloResult.RecoredNULL;
            if (accountInfo == null)
                accountInfo = new ApolloAccountInfo();
            accountInfo.CopyFrom(record);
            return ApolloResult.Success;
        }

        public bool IsPlatformInstalled(ApolloPlatform platform)
        {
            return platform == ApolloPlatform.Guest;
        }

        public void Login(ApolloPlatform platform)
        {
            if (platform == ApolloPlatform.AutoLogin && record == null)
            {
                if (LoginEvent != null) LoginEvent(ApolloResult.NoAccessToken, null);
                return;
            }
            if (platform != ApolloPlatform.AutoLogin || record == null)
            {
                ApolloAccountInfo info = new ApolloAccountInfo();
                info.Platform = platform;
                info.OpenId = "guest_" + (int)platform + "_" + Environment.MachineName.GetHashCode().ToString("x8");
                info.UserId = info.OpenId;
                info.Pf = "guest";
                info.PfKey = "guest";
                NewTokens(info);
                record = info;
            }
            ApolloAccountInfo answer = new ApolloAccountInfo();
            answer.CopyFrom(record);
            if (LoginEvent != null) LoginEvent(ApolloResult.Success, answer);
        }

        public void Logout()
        {
            record = null;
        }

        public void RefreshAccessToken()
        {
            if (record == null)
            {
                if (RefreshAtkEvent != null) RefreshAtkEvent(ApolloResult.NotYetLogin, null);
                return;
            }
            NewTokens(record);
            if (RefreshAtkEvent != null) RefreshAtkEvent(ApolloResult.Success, new List<ApolloToken>(record.TokenList));
        }

        private static void NewTokens(ApolloAccountInfo info)
        {
            long expire = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + TokenSeconds;
            info.TokenList.Clear();
            foreach (ApolloTokenType t in new[] { ApolloTokenType.Access, ApolloTokenType.Refresh, ApolloTokenType.Pay })
                info.TokenList.Add(new ApolloToken { Type = t, Value = Guid.NewGuid().ToString("N"), Expire = expire });
        }
    }

    public class RawMessageEventArgs : EventArgs
    {
        public byte[] Data;
    }
}
