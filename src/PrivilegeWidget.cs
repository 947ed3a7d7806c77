/*
 * Unity component holding three Inspector toggles (GameCenter, Platform, VIP), each paired with a
 * hidden type or id value; Start looks up the child named "PPIcon".
 */
using UnityEngine;
using UnityEngine.UI;

public class PrivilegeWidget : MonoBehaviour
{
    // Fields
    [HideInInspector]
    public int gameCenterType;
    public bool GameCenter = true;
    [HideInInspector]
    public string openId = string.Empty;
    public bool Platform = true;
    [HideInInspector]
    public int vipType;
    public bool VIP = true;

    private void OnDestroy()
    {
    }

    private void Start()
    {
        Transform transform = base.gameObject.transform.Find("PPIcon");
    }
}
