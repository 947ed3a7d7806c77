/*
 * Defines network reachability states and a service that returns the current state on request and
 * raises an event when it changes.
 */
namespace Apollo
{
    /// <summary>
    /// 网络状态
    /// </summary>
    public enum NetworkState
    {
        /// <summary>
        /// NotReachable is 0, so a default NetworkState value means no network.
        /// </summary>
        NotReachable = 0,
        ReachableViaWWAN = 1,
        ReachableViaWiFi = 2,
        ReachableViaOthers = 3,
    };

    /// <summary>
    /// 网络状态变化回调
    /// </summary>
    public delegate void NetworkStateChanged(NetworkState state);

    /// <summary>
    /// 网络状态变化通知
    /// </summary>
    public delegate void NetworkStateChangedNotify(NetworkState state);

    /// <summary>
    /// 网络服务
    /// </summary>
    public interface IApolloNetworkService : IApolloServiceBase
    {
        event NetworkStateChanged NetworkChangedEvent;

        NetworkState GetNetworkState();
    }
}
