/*
 * Declares plain structs that carry directory data across the native boundary: a user's role,
 * static and dynamic app information, a service table entry and ISP and province codes, plus a
 * server flag enum. Strings are marshalled as ANSI string pointers and the app buffers as
 * fixed-size inline byte arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace Apollo
{
    public struct TdirUserRoleInfo
    {
        public Int32 zoneID;                                        // 角色所在zone
        public UInt64 roleID;                                       // 角色ID
        public UInt32 lastLoginTime;                                // 上次登录时间
        [MarshalAs(UnmanagedType.LPStr)]
        public string roleName;                                     // 角色昵称
        [MarshalAs(UnmanagedType.LPStr)]
        public string roleLevel;
        public UInt32 appLen;
        /// <summary>
        /// Always marshalled as exactly 256 inline bytes; appLen says how many of them are
        /// meaningful, so an array of a different length cannot be marshalled to native code.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]      // <BERSIZEIS lenfield="appLen" size="TDIR_MAX_VAR_LEN" />
        public byte[] appBuff;
    };

    public struct TdirStaticInfo
    {
        public Int32 cltAttr;
        public Int32 cltAttr1;
        [MarshalAs(UnmanagedType.LPStr)]
        public string appAttr;
        [MarshalAs(UnmanagedType.LPStr)]
        public string curVersion;
        public Int32 windowAttr;
        public Int32 appID;
        public Int32 cltFlag;
        public UInt32 bitmapMask;
        [MarshalAs(UnmanagedType.LPStr)]
        public string virConnUrl;
    };

    public struct TdirDynamicInfo
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string appAttr;
        [MarshalAs(UnmanagedType.LPStr)]
        public string connectUrl;
        [MarshalAs(UnmanagedType.LPStr)]
        public string pingUrl;
    };

    public struct TdirServiceTable
    {
        public UInt32 updateTime;
        public UInt32 bitMap;
        public UInt32 userAttr;
        public Int32 zoneID;
        public UInt32 appLen;
        /// <summary>
        /// Same scheme with a 512-byte inline array, and appLen counting the bytes in use.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]      // <BERSIZEIS lenfield="appLen" size="TDIR_MAX_VAR_LEN" />
        public byte[] appBuff;
    };

    public struct TreeCommonData
    {
        public Int32 ispCode;
        public Int32 provinceCode;
    };

    /// <summary>
    /// 服务器标记
    /// </summary>
    public enum SvrFlag
    {
        NoFlag = 0,
        New = 1,
        Recommend = 2,
        Hot = 3,
    };
}
