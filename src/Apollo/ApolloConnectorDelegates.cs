using System.Collections.Generic;

namespace Apollo
{
    /// <summary>
    /// 连接结果回调
    /// </summary>
    public delegate void ConnectEventHandler(ApolloResult result, ApolloLoginInfo loginInfo);

    /// <summary>
    /// 连接错误回调
    /// </summary>
    public delegate void ConnectorErrorEventHandler(ApolloResult result);

    /// <summary>
    /// 断开连接回调
    /// </summary>
    public delegate void DisconnectEventHandler(ApolloResult result);

    /// <summary>
    /// 重连结果回调
    /// </summary>
    public delegate void ReconnectEventHandler(ApolloResult result);

    /// <summary>
    /// 路由变更回调
    /// </summary>
    public delegate void RouteChangedEventHandler(ulong serverId);

    /// <summary>
    /// 原始消息回调
    /// </summary>
    public delegate void RawMessageHandler(RawMessageEventArgs args);

    /// <summary>
    /// 刷新票据回调
    /// </summary>
    public delegate void RefreshAccessTokenHandler(ApolloResult result, List<ApolloToken> tokenList);
}
