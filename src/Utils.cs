/*
 * Extension helpers for GameObjects. SnakeSetActive skips redundant SetActive calls. The
 * MoveToActive pair hides an object by shifting its local x down by 1,000,000 and treats any x
 * below -800000 as hidden, and IsMoveToActive reports an object as shown only when it is active
 * and not shifted. AddMissingComponent returns an existing component or adds one.
 */
using UnityEngine;
using Vector2 = UnityEngine.Vector2;

public static class Utils {

    public static void SnakeSetActive(this GameObject go, bool isactive)
    {
        if (go.activeSelf != isactive)
        {
            go.SetActive(isactive);
        }
    }

    public static bool IsMoveToActive(this GameObject go)
    {
        if (!go.activeSelf) {
            return false;
        }else {
            Vector3 pos = go.transform.localPosition;
            // With the 1,000,000 shift, an object at x 200 hides to -999800; a round trip needs a
            // resting x above -800000 and below 200000.
            if(pos.x < -800000) {
                return false;
            }else {
                return true;
            }
        }
    }

    /// <summary>
    /// Same check, but the position comes from tras instead of the object's own transform.
    /// </summary>
    public static bool IsMoveToActive(this GameObject go, Transform tras)
    {
        if (!go.activeSelf) {
            return false;
        } else {
            Vector3 pos = tras.localPosition;
            if(pos.x < -800000) {
                return false;
            }else {
                return true;
            }
        }
    }

	public static void MoveToActive(this GameObject go,bool isactive)
	{
		Vector3 pos = go.transform.localPosition;
		if (isactive == false) {
			if(pos.x < -800000){
				return;
			}else {
				Vector3 moveroVector = new Vector3(pos.x - 1000000 ,pos.y,pos.z);
				go.transform.localPosition = moveroVector;
			}
		}else {
			// Showing also activates an inactive object before shifting it back.
			if(go.activeSelf == false){
				go.SetActive(true);
			}
			if(pos.x > -800000){
				return;
			}else {
				Vector3 moveroVector = new Vector3(pos.x + 1000000,pos.y,pos.z);
				go.transform.localPosition = moveroVector;
			}
		}
	}
    public static void MoveToActive(this GameObject go, Transform tras, bool isactive)
    {
        // The check and the new x come from tras while the write goes to go; e.g. tras at x
        // -999800 with isactive true puts go at x 200.
        Vector3 pos = tras.localPosition;
        if (isactive == false)
        {
            if (pos.x < -800000)
            {
                return;
            }
            else
            {
                Vector3 moveroVector = new Vector3(pos.x - 1000000, pos.y, pos.z);
                go.transform.localPosition = moveroVector;
            }
        }
        else
        {
            if (go.activeSelf == false)
            {
                go.SetActive(true);
            }
            if (pos.x > -800000)
            {
                return;
            }
            else
            {
                Vector3 moveroVector = new Vector3(pos.x + 1000000, pos.y, pos.z);
                go.transform.localPosition = moveroVector;
            }
        }
    }
	public static T AddMissingComponent<T>(this Component comp) where T : Component
	{
		// A null component or missing object returns null.
		if (comp == null || comp.gameObject == null)
			return null;
		
		T component = comp.GetComponent<T>();
		// An existing component is reused, so repeated calls never stack duplicates.
		if (component == null)
			component = comp.gameObject.AddComponent<T>();
		
		return component;
	}
	public static T AddMissingComponent<T>(this GameObject go) where T : Component
	{
		if (go == null)
			return null;
		
		T component = go.GetComponent<T>();
		if (component == null)
			component = go.AddComponent<T>();
		
		return component;
	}
}
