/*
 * Keeps one PosImgPool per integer pool type. A create call for an existing type is ignored, so
 * the first prefab, container and size win. Get and return calls for an unknown type give null or
 * do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;

public class PosImgPoolManager
{
    private Dictionary<int, PosImgPool> mPosImgPoolDict = new Dictionary<int, PosImgPool>();

    public void CreatePosImgPool(int poolType, int objNum, GameObject preloadObj, GameObject poolContainer)
    {
        // On a duplicate type, objNum is not added to the existing pool.
        if (!mPosImgPoolDict.ContainsKey(poolType))
        {
            PosImgPool tempPool = new PosImgPool();
            tempPool.Init(objNum, preloadObj, poolContainer);
            mPosImgPoolDict.Add(poolType,tempPool);
        }
    }

    public PosImgPool GetPool(int poolType)
    {
        PosImgPool pool = null;
        if (mPosImgPoolDict.ContainsKey(poolType))
            pool = mPosImgPoolDict[poolType];
        return pool;
    }

    public PosImg GetIdlePosImg(int poolType)
    {
        PosImg idleObj = null;
        if (mPosImgPoolDict.ContainsKey(poolType))
        {
            // Returns null if CreatePosImgPool has not been called for this type.
            idleObj = mPosImgPoolDict[poolType].GetIdleObj();
        }
        return idleObj;
    }

    public void ReturnPosImg(int poolType, PosImg obj)
    {
        if (mPosImgPoolDict.ContainsKey(poolType))
        {
            // For an unknown type the object is left as it is, and its enabled flag stays true.
            mPosImgPoolDict[poolType].ReturnObj(obj);
        }
    }
}
