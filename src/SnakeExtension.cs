/*
 * Extension helpers that share no state and can be called in any order. GetParam reads one of a
 * ResourceMapConfig's twenty numbered string parameters by a 1-based index. Two GameObject helpers
 * resolve a child through a Transform path, where an empty path means the object itself, to fetch
 * a component or set its active state. A Text helper passes an id and arguments to a UILocalize
 * component.
 */
using UnityEngine;
using Zalvolio;
using UnityEngine.UI;

/// <summary>
/// 可以自己添加extension的cs文件
/// </summary>
public static class SnakeExtension
{
    /// <summary>
    /// idx从1开始。
    /// </summary>
    public static string GetParam(this Profile.ResourceMapConfig resMapCfg, int idx)
    {
        // Each index maps to its own field, so only 1 to 20 are accepted; 0, negative values and
        // anything above 20 fall through to the final null.
        if (idx == 1)
        {
            return resMapCfg.param1;
        }
        if (idx == 2)
        {
            return resMapCfg.param2;
        }
        if (idx == 3)
        {
            return resMapCfg.param3;
        }
        if (idx == 4)
        {
            return resMapCfg.param4;
        }
        if (idx == 5)
        {
            return resMapCfg.param5;
        }
        if (idx == 6)
        {
            return resMapCfg.param6;
        }
        if (idx == 7)
        {
            return resMapCfg.param7;
        }
        if (idx == 8)
        {
            return resMapCfg.param8;
        }
        if (idx == 9)
        {
            return resMapCfg.param9;
        }
        if (idx == 10) { return resMapCfg.param10; }
        if (idx == 11) { return resMapCfg.param11; }
        if (idx == 12) { return resMapCfg.param12; }
        if (idx == 13) { return resMapCfg.param13; }
        if (idx == 14) { return resMapCfg.param14; }
        if (idx == 15) { return resMapCfg.param15; }
        if (idx == 16) { return resMapCfg.param16; }
        if (idx == 17) { return resMapCfg.param17; }
        if (idx == 18) { return resMapCfg.param18; }
        if (idx == 19) { return resMapCfg.param19; }
        if (idx == 20) { return resMapCfg.param20; }

        return null;
    }
    /// <summary>
    /// With an empty path the object itself is used, otherwise Transform.Find searches below it; a
    /// null object, a missing child and a missing component all give null.
    /// </summary>
    public static T GetComponentByPath<T>(this GameObject go, string path) where T : Component
    {
        if (go == null)
        {
            return null;
        }

        Transform tr = null;
        if (path != string.Empty)
        {
            tr = go.transform.Find(path);
        }
        else
        {
            tr = go.transform;
        }

        if (tr == null)
        {
            return null;
        }
        else
        {
            return tr.gameObject.GetComponent<T>();
        }
    }
    /// <summary>
    /// Resolves the target exactly as GetComponentByPath does and silently does nothing when the
    /// object or the child is missing.
    /// </summary>
    public static void SetActiveByPath(this GameObject go, string path, bool value)
    {
        if (go == null)
        {
            return;
        }

        Transform tr = null;
        if (path != string.Empty)
        {
            tr = go.transform.Find(path);
        }
        else
        {
            tr = go.transform;
        }

        if (tr == null)
        {
            return;
        }

        // SetActive is only called when the state actually differs, so repeating the same value
        // does nothing.
        if (tr.gameObject.activeSelf != value)
        {
            tr.gameObject.SetActive(value);
        }
    }
    /// <summary>
    /// The string is set by id through a UILocalize on the same object, which AddMissingComponent
    /// supplies when there is none.
    /// </summary>
    public static void SetTextById(this Text text, string id, params object[] args)
    {
        // The args go on to the localizer, which fills the placeholders of the shown text.
        UILocalize localize = text.AddMissingComponent<UILocalize>();
        localize.SetTextById(id, args);
    }
}
