/*
 * Exposes a static Toggle flag and static scene enter and exit hooks; every method body here is
 * empty.
 */
using UnityEngine;

public class APM : MonoBehaviour
{
    public static bool Toggle = true;

    #region Mono
    void Awake()
    {
    }
    #endregion

    #region 统计场景耗时
    public static void EnterScene(string sceneName)
    {
    }

    public static void ExitScene()
    {
    }
    #endregion
}
