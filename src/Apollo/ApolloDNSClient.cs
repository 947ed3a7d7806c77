using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Apollo
{
    #region 回调辅助类
    /// <summary>
    /// Single-answer result. errCode is an int here, while DnValue and QueryValue use Int64.
    /// </summary>
    public struct DnResult
    {
        public int errCode;
        [MarshalAs(UnmanagedType.LPStr)]
        public string errString;
        [MarshalAs(UnmanagedType.LPStr)]
        public string domainName;
        [MarshalAs(UnmanagedType.LPStr)]
        public string value;
    }

    /// <summary>
    /// Result for one domain. IPList can hold several addresses, and each entry has its own error
    /// fields.
    /// </summary>
    public struct DnValue
    {
        public Int64 errCode;
        [MarshalAs(UnmanagedType.LPStr)]
        public string errString;
        [MarshalAs(UnmanagedType.LPStr)]
        public string domainName;
        [MarshalAs(UnmanagedType.LPStr)]
        public List<string> IPList;
    }

    /// <summary>
    /// The value passed to ProcessQueryResult. The outer errCode covers the whole query, and each
    /// DnValue in value carries its own.
    /// </summary>
    public struct QueryValue
    {
        public Int64 errCode;
        [MarshalAs(UnmanagedType.LPStr)]
        public string errString;
        public List<DnValue> value;
    }
    #endregion

    public enum DNSUploadDataEnum
    {
        /// <summary>
        /// Values 6 to 9 are unassigned and DOMAIN_NAME jumps to 10, so do not treat the members as
        /// a contiguous range.
        /// </summary>
        ERROR_CODE=0,
        CACHE_ENABLE=1,
        SUB_ERROR_CODE=2,
        CONNECT_IP=3,
        CONNECT_PORT=4,
        NO_ERROR=5,
        DOMAIN_NAME=10,
        USER_INFO=11
    }

    /// <summary>
    /// 查询回调。
    /// </summary>
    /// <param name="QueryValue">查询回调的类型。</param>
    public delegate void ProcessQueryResult(QueryValue queryValue);

    /// <summary>
    /// DNS的客户端
    /// </summary>
    public interface IApolloDNSClient
    {
        /// <summary>
        /// 设置web服务访问的文件 API。
        /// </summary>
        /// <param name="fileSys">网络访问API;</param>
        /// <returns>返回操作码</returns>
        DNSErrCode SetFileSys(IApolloDNSFileSys fileSys);
    
        /// <summary>
        /// 设置当前系统的APN网络。
        /// </summary>
        /// <param name="APN">当前系统设置的APN网络;</param>
        /// <returns>返回操作码</returns>
        DNSErrCode SetCurrentAPN(string APN);
        
        /// <summary>
        /// 设置开启或者关闭DNS Cache 功能。
        /// </summary>
        /// <param name="enable">默认为 true 开启Cache功能;</param>
        /// <returns>返回操作码</returns>
        DNSErrCode SetEnableCache(bool enable = true);

        /// <summary>
        /// 设置开启或者关闭日志功能。
        /// </summary>
        /// <param name="enable">默认为 false 关闭日志功能;</param>
        /// <returns>返回操作码</returns>
        DNSErrCode SetEnableLog(bool enable = false);

        /// <summary>
        /// 初始化DNS 查询功能。
        /// </summary>
        /// <param name="callbackMode">是否启动异步回调，默认的为 false是不启动回调;</param>
        /// <returns>返回操作码</returns>
        /// /// <param name="cacheTime">缓存时间，单位分钟，默认为120，也就是2小时;</param>
        DNSErrCode Init(bool callbackMode = false, int cacheTime = 120);

        /// <summary>
        /// 进行DNS查询，返回根据查询结果，进行一定的回调。
        /// </summary>
        /// <param name="domainName">查询的域名</param>
        /// <param name="process">查询返回结果的回调函数</param>
        /// /// <param name="OId">帐号ID</param>
        /// /// <param name="SId">游戏ID</param>
        /// /// <param name="version">游戏版本</param>
        /// /// <param name="userData">附加数据</param>
        /// <returns>返回操作码</returns>
        DNSErrCode Query(string domainName, ProcessQueryResult process, string OId = null, string SId = null, string version = null, string userData = null);

        /// <summary>
        /// 针对进行DNS查询时 修改DNS服务器的地址和端口。
        /// </summary>
        /// <param name="Ip">服务器地址</param>
        /// <param name="Port">端口</param>
        /// <returns>返回操作码</returns>
        DNSErrCode UpdateDnsServer(string Ip, string Port);
    

        /// <summary>
        /// 当设置进行异步查询的时候，这个函数可以在每帧Update()中调用，这样可以获取异步查询的回调。
        /// </summary>
        /// <param name="timeout">超时时间。</param>
        void Poll(int timeout = 10);

        /// <summary>
        /// The error code and its text come as a pair, one from each of these two calls.
        /// </summary>
        DNSErrCode GetErrorCode();
        string GetErrorString();
    }

    /// <summary>
    /// Web服务的底层操作类
    /// </summary>
    public interface IApolloDNSFileSys
    {
        /// <summary>
        /// This store keys entries by domain name alone. IApolloDNSCache below also keys by
        /// account, game, version and user data, matching the optional arguments of Query.
        /// </summary>
        bool Exist(string domainName);
        bool Remove(string domainName);  
        /// <summary>
        /// The bool reports success, and the text comes back through buffer.
        /// </summary>
        bool Read(string domainName, ref string buffer);
        bool Write(string domainName, string buffer);
    }
    /// <summary>
    /// DNS缓存操作的类
    /// </summary>
    public interface IApolloDNSCache
    {
        /// <summary>
        /// An entry is told apart by all five strings. The same domain with a different version or
        /// user data is a separate entry.
        /// </summary>
        bool Exist(string domainName, string mOId, string mSId, string mVersion, string mUserData);
        bool Remove(string domainName, string mOId, string mSId, string mVersion, string mUserData);
        bool Read(string domainName, string mOId, string mSId, string mVersion, string mUserData, ref string buffer);
        /// <summary>
        /// Write takes the same five-part key as Read, so an entry written under one version is not
        /// found under another.
        /// </summary>
        bool Write(string domainName, string mOId, string mSId, string mVersion, string mUserData, string buffer);
    }
}
