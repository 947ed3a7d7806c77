/*
 * Steps CCActionMgr every frame and releases it when disabled.
 */
using UnityEngine;
/// <summary>
/// 用于更新Action的类
/// </summary>
public class CCUpdate : MonoBehaviour
{

    void OnDisable()
    {
        CCActionMgr.UnActionMgr();
    }
    void Update()
    {
        CCActionMgr.Instance.Update();
    }
}
