using UnityEngine;

/// <summary>
/// The kind of network the device is on, logged with battle reports and sent in the battle start
/// request.
/// </summary>
public static class NetStateHelper
{
    public static NetworkReachability GetCurrentNetworkType()
    {
        return Application.internetReachability;
    }
}
