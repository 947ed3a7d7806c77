/*
 * Wraps one GameObject reference so callers can activate it, find its parent or get its path
 * without repeating null checks.
 */
using UnityEngine;

public class GameObjectHolder
{
    public GameObject m_Obj;

    public GameObjectHolder()
    {
    }

    public void SetObj(GameObject obj)
    {
        m_Obj = obj;
    }

    public void SetNull()
    {
        m_Obj = null;
    }

    /// <summary>
    /// Uses Unity's overloaded equality, so a destroyed object also counts as null.
    /// </summary>
    public bool IsNull()
    {
        return (m_Obj == null)?true:false;
    }

    public void SetActive(bool isac)
    {
        if (m_Obj != null)
        {
            m_Obj.SetActive(isac);
        }
    }

    public Transform GetParent()
    {
        if (m_Obj != null)
        {
            return m_Obj.transform.parent;
        }
        return null;
    }

    /// <summary>
    /// Passes the field to Util.GetFullPath even when it is null.
    /// </summary>
    public string GetFullPath()
    {
        return Util.GetFullPath(m_Obj);
    }
}
