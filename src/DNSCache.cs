/*
 * Keeps cached DNS results in memory as strings. Each entry is keyed by a domain name joined with
 * underscores to whichever optional parts are non-null, in the order OId, SId, version, userData.
 * Each public method builds that key the same way, returns false for an empty domain name, and
 * writes the key to Unity's debug log. Remove and Read call Exist to check that an entry is
 * present before they touch the dictionary, while Write adds a new entry or overwrites an existing
 * one.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class DNSCache : Apollo.IApolloDNSCache
{
    /// <summary>
    /// Maps each composed key to its cached text; entries live only as long as this instance.
    /// </summary>
    private Dictionary<string, string> mCacheDataMap;

    public DNSCache()
    {
        mCacheDataMap = new Dictionary<string, string>();
    }

    public bool Exist(string domainName, string OId = null, string SId = null, string version = null, string userData = null)
    {
        if (0 == domainName.Length)
        {
            return false;
        }

        if (null != OId)
        {
            // Key example: "a.com" with OId "7", SId null and version "v2" becomes "a.com_7_v2".
            domainName = domainName + "_" + OId;
        }

        if (null != SId)
        {
            domainName = domainName + "_" + SId;
        }

        if (null != version)
        {
            domainName = domainName + "_" + version;
        }

        if (null != userData)
        {
            domainName = domainName + "_" + userData;
        }

        Log("Exist: domainName is " + domainName);

        if (true == this.mCacheDataMap.ContainsKey(domainName))
        {
            return true;
        }

        return false;
    }

    public bool Remove(string domainName, string OId = null, string SId = null, string version = null, string userData = null)
    {
        if (0 == domainName.Length)
        {
            return false;
        }

        if (null != OId)
        {
            domainName = domainName + "_" + OId;
        }

        if (null != SId)
        {
            domainName = domainName + "_" + SId;
        }

        if (null != version)
        {
            domainName = domainName + "_" + version;
        }

        if (null != userData)
        {
            domainName = domainName + "_" + userData;
        }

        Log("Remove: domainName is " + domainName);

        // The key is already composed here, so Exist is called without the optional parts and does
        // not append a second set of suffixes.
        if (true == this.Exist(domainName))
        {
            this.mCacheDataMap.Remove(domainName);
            return true;
        }

        return false;
    }

    public bool Read(string domainName, string OId, string SId, string version, string userData, ref string buffer)
    {
        // Exist builds the same key from the raw parts, so a missing entry returns false here
        // before the indexer below could throw.
        if (0 == domainName.Length || false == this.Exist(domainName, OId, SId, version, userData))
        {
            return false;
        }

        if (null != OId)
        {
            domainName = domainName + "_" + OId;
        }

        if (null != SId)
        {
            domainName = domainName + "_" + SId;
        }

        if (null != version)
        {
            domainName = domainName + "_" + version;
        }

        if (null != userData)
        {
            domainName = domainName + "_" + userData;
        }

        Log("Read: domainName is " + domainName);

        buffer = this.mCacheDataMap[domainName];

        return true;
    }

    public bool Write(string domainName, string OId, string SId, string version, string userData, string buffer)
    {
        if (0 == domainName.Length)
        {
            return false;
        }

        if (null != OId)
        {
            domainName = domainName + "_" + OId;
        }

        if (null != SId)
        {
            domainName = domainName + "_" + SId;
        }

        if (null != version)
        {
            domainName = domainName + "_" + version;
        }

        if (null != userData)
        {
            domainName = domainName + "_" + userData;
        }

        Log("Write: domainName is " + domainName);

        Log("Write: cache data is " + buffer);

        // A new key is added and an existing one is overwritten, so Write returns true for any
        // non-empty domain name.
        if (false == this.mCacheDataMap.ContainsKey(domainName))
        {
            this.mCacheDataMap.Add(domainName, buffer);
        }
        else
        {
            this.mCacheDataMap[domainName] = buffer;
        }

        return true;
    }

    private void Log(string strLog)
    {
        // Empty messages are dropped; all others get the class-name prefix.
        if (0 == strLog.Length)
        {
            return;
        }

        Debug.Log("DNSCache::" + strLog);
    }
}
