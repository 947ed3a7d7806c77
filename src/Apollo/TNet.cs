/*
 * Defines response results, server kinds, connection states and network modes as global enums.
 * Inside the Apollo namespace it adds two interfaces: one packs a request into a byte buffer and
 * one unpacks a response from it.
 */
using System.Net.Sockets;
using ApolloTdr;
using UnityEngine;
using Apollo;
using GCloud;

/// <summary>响应结果</summary>
public enum ResponseResult
{
    Success = 0,
    /// <summary>
    /// These aliases all share the value 0, so they compare equal to Success, and ToString may
    /// print any one of the names.
    /// </summary>
    SUCCESS = Success, Succ = Success, RESPONSE_RESULT_SUCCESS = Success, kNoError = Success,
    TimeOut = 1,
    NetworkError = 2,
    PacketError = 3,
    Closed = 4,
    RegisterError = 5,
}

/// <summary>服务器类型</summary>
public enum ServerType
{
    GameNetwork = 0,
    UpdateNetwork = 1,
    BattleNetwork = 2,
    DirNetwork = 3,
    ChatNetwork = 4,
}

/// <summary>连接状态</summary>
public enum TConnectState
{
    NotInit = 0,
    NotConnect = 1,
    Connecting = 2,
    Connected = 3,
    Closed = 4,
    Error = 5,
}

/// <summary>网络模式</summary>
public enum TNetMode
{
    /// <summary>
    /// Numbering starts at 1, so a default TNetMode value of 0 is none of the listed modes.
    /// </summary>
    TCP = 1,
    UDP = 2,
    RUDP = 3,
}

namespace Apollo
{
    /// <summary>消息请求</summary>
    public interface IMessageRequest
    {
        /// <summary>
        /// 打包
        /// </summary>
        /// <param name="buffer">数据</param>
        /// <param name="size">buffer数据长度</param>
        /// <param name="usedSize">使用的buffer数据长度</param>
        /// <returns>操作码</returns>
        int pack(ref byte[] buffer, int size, ref int usedSize);
    }

    /// <summary>消息响应</summary>
    public interface IMessageResponse
    {
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="buffer">数据</param>
        /// <param name="size">buffer数据长度</param>
        /// <param name="usedSize">使用的buffer数据长度</param>
        /// <returns>操作码</returns>
        int unpack(ref byte[] buffer, int size, ref int usedSize);
    }
}
