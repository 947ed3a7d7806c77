/*
 * Exposes one behavior tree action that shows or hides a scene object by its path, always
 * reporting success.
 */
using UnityEngine;
using behaviac;

[TypeMetaInfoAttribute()]
public class BTCommonNode : behaviac.Agent
{
    // SetActive
    [MethodMetaInfoAttribute()]
    public EBTStatus SetActive(string path, bool show)
    {
        GameObject window = GameObject.Find(path);
        if (window != null) window.gameObject.SetActive(show);
        return EBTStatus.BT_SUCCESS;
    }
}
