/*
 * PosImg holds one pooled UI image plus per-use data. PosImgPool fills itself with copies of a
 * prefab under a container, hands out the first entry whose enabled flag is false, and adds one
 * new copy when every entry is in use. ReturnObj hides an entry and moves it off-screen. The
 * enabled flag, not the GameObject's active state, marks an entry as handed out. The list only
 * grows.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PosImg
{
    public int level;
    public GameObject ImgObj;
    public Image mImage;
    /// <summary>
    /// True from GetIdleObj until ReturnObj.
    /// </summary>
    public bool enabled;
    public Vector2 pos = Vector2.zero;
    public float displayTime;
    public int displayType;
    public int teamId;
    public ulong uin;
}

public class PosImgPool {

    private GameObject mPreloadObj;
    private GameObject mPoolContainer;
    private List<PosImg> mObjList = new List<PosImg>();

    /// <summary>
    /// Init must run before GetIdleObj, because the growth path copies mPreloadObj into
    /// mPoolContainer.
    /// </summary>
    public void Init(int objNum, GameObject preloadObj, GameObject poolContainer)
    {
        mObjList.Clear();
        mPreloadObj = preloadObj;
        mPoolContainer = poolContainer;

        for (int i = 0; i < objNum; i++)
        {
            PosImg obj = new PosImg();
            obj.ImgObj = GameObject.Instantiate(mPreloadObj);
            obj.ImgObj.transform.SetParent(mPoolContainer.transform);
            // The object is parked far off-screen while idle.
            obj.ImgObj.transform.position = new Vector3(-100000, -100000);
            obj.ImgObj.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
            obj.ImgObj.SetActive(false);
            obj.mImage = obj.ImgObj.GetComponent<Image>();

            mObjList.Add(obj);
        }
    }

    public PosImg GetIdleObj()
    {
        PosImg idleObj = null;
        // First-fit linear scan: the lowest-index free entry wins.
        for (int i = 0; i < mObjList.Count; i++)
        {
            if (!mObjList[i].enabled)
            {
                idleObj = mObjList[i];
                idleObj.enabled = true;
                break;
            }
        }

        // 没有idle的，则生成新的并加入池中
        if (idleObj == null)
        {
            // Unlike entries made in Init, this copy is not moved off-screen or hidden, and it is
            // handed out at once.
            PosImg newIdleObj = new PosImg();
            newIdleObj.ImgObj = GameObject.Instantiate(mPreloadObj);
            newIdleObj.ImgObj.transform.SetParent(mPoolContainer.transform);
            newIdleObj.ImgObj.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
            newIdleObj.mImage = newIdleObj.ImgObj.GetComponent<Image>();
            mObjList.Add(newIdleObj);

            newIdleObj.enabled = true;
            idleObj = newIdleObj;
        }
        
        if (idleObj.ImgObj != null && !idleObj.ImgObj.activeSelf)
        {
            idleObj.ImgObj.SetActive(true);
        }
        return idleObj;
    }

    public void ReturnObj(PosImg obj)
    {
        obj.enabled = false;
        obj.ImgObj.SetActive(false);
        // pos is reset to (-100,-100); the GameObject is moved to the same far position that Init
        // uses.
        obj.pos = new Vector2(-100, -100);
        obj.ImgObj.transform.position = new Vector3(-100000, -100000);
    }

}
