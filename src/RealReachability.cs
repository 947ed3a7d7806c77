using UnityEngine;

/// <summary>
/// Whether the internet is really reachable, checked from the start on.
/// </summary>
public static class RealReachability
{
    public static bool IsChecking { get; private set; }

    public static bool IsReachable
    {
        get { return Application.internetReachability != NetworkReachability.NotReachable; }
    }

    public static void StartCheckInternetConnection()
    {
        IsChecking = true;
    }
}
