/*
 * Resolves a host name to an ordered list of address strings through a native Android DNS resolver
 * and caches each domain's list for DnsResult.CacheTime (7200) seconds. The first read of Instance
 * creates the singleton and calls Init, which hands the current Unity activity to the resolver.
 * DnsQuery checks the cache and calls Query on a miss or an expiry. It then reorders and filters
 * the semicolon-separated reply and always appends the domain itself as the last entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MSDKDnsUtility
{
    private static MSDKDnsUtility instance;
    /// <summary>
    /// Keyed by domain. An entry is added on first lookup and is never removed, only cleared and
    /// refilled.
    /// </summary>
    private Dictionary<string, DnsResult> dicDomainInfo = new Dictionary<string, DnsResult>();

    public class DnsResult
    {
        public ulong TimeStamp;
        public List<string> Ips = new List<string>();
        public const int CacheTime = 7200;

        public DnsResult()
        {
        }

        /// <summary>
        /// Expired once at least 7200 seconds have passed since the last query set TimeStamp.
        /// </summary>
        public bool IsExpire()
        {
            return Util.GetTimeSeconds() - TimeStamp >= CacheTime;
        }
    }

    private MSDKDnsUtility()
    {
    }

    public static MSDKDnsUtility Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new MSDKDnsUtility();
                instance.Init();
            }
            return instance;
        }
    }

    public void Init()
    {
        using (AndroidJavaClass obj = new AndroidJavaClass("com.tencent.msdk.dns.MSDKDnsResolver"))
        {
            if (obj == null) { return; }
            using (AndroidJavaClass activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                if (activity == null) { return; }
                AndroidJavaObject jo = activity.GetStatic<AndroidJavaObject>("currentActivity");
                if (jo == null) { return; }
                AndroidJavaObject msdkDns = obj.CallStatic<AndroidJavaObject>("getInstance");
                msdkDns.Call("init", jo);
            }
        }
    }

    public List<string> DnsQuery(string domain)
    {
        // A host whose first character is a number is taken as a literal address and returned
        // alone, without caching.
        if (!IsDomain(domain))
        {
            List<string> ips = new List<string>();
            ips.Add(domain);
            return ips;
        }
        DnsResult result = null;
        if (!dicDomainInfo.TryGetValue(domain, out result))
        {
            result = new DnsResult();
            dicDomainInfo.Add(domain, result);
        }
        // Count > 1 means at least one resolved address besides the appended domain. A list
        // holding only the domain is queried again even when it has not expired.
        if (result != null && !result.IsExpire() && result.Ips.Count > 1)
        {
            return result.Ips;
        }
        if (result == null)
        {
            return null;
        }
        result.Ips.Clear();
        Util.LogFormatIfNotDist("begin native dns query:{0}", domain);
        string restr = Query(domain);
        // TimeStamp is set even when the reply is empty, so the entry's age restarts on every
        // query.
        result.TimeStamp = Util.GetTimeSeconds();
        if (!string.IsNullOrEmpty(restr))
        {
            string[] ress = restr.Split(';');
            if (ress.Length >= 2)
            {
                // When the second field is present and not "0", it swaps with the first so that it
                // comes first. A reply "A;B" gives the list B, A, domain, and "A;0" gives A,
                // domain.
                string ipv6 = ress[1];
                if(!string.IsNullOrEmpty(ipv6) && !ipv6.Equals("0"))
                {
                    ress[1] = ress[0];
                    ress[0] = ipv6;
                }
            }
            for (int i = 0; i < ress.Length; i++)
            {
                if (!string.IsNullOrEmpty(ress[i]) && !ress[i].Equals("0"))
                {
                    result.Ips.Add(ress[i]);
                }
            }
        }
        // Returns the cached list object itself, which the next query of the same domain clears
        // and refills.
        result.Ips.Add(domain);
        return result.Ips;
    }

    private string Query(string domain)
    {
        // Off Android, and on Android without a current activity, the domain itself is returned.
        // DnsQuery then yields [domain, domain], which passes the Count > 1 check and is cached.
        if (Application.platform == RuntimePlatform.Android)
        {
            using (AndroidJavaClass dns = new AndroidJavaClass("com.tencent.msdk.dns.MSDKDnsResolver"))
            {
                using (AndroidJavaClass activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    AndroidJavaObject jo = activity.GetStatic<AndroidJavaObject>("currentActivity");
                    if (jo == null)
                    {
                        Debug.LogError("dns resolve faied: com.unity3d.player.UnityPlayer.currentActivity is null");
                        return domain;
                    }
                    AndroidJavaObject msdkDns = dns.CallStatic<AndroidJavaObject>("getInstance");
                    string ret = msdkDns.Call<string>("getAddrByName", domain);
                    Util.LogFormatIfNotDist("dns resolve result for {0}: {1}", domain, ret);
                    return ret;
                }
            }
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return domain;
        }
        return domain;
    }

    private bool IsDomain(string host)
    {
        if (string.IsNullOrEmpty(host) || host.Length <= 0)
            return true;

        // Only the first character is checked, so any host starting with a Unicode number counts
        // as an address, not a domain.
        return !Char.IsNumber(host[0]);
    }
}
