/*
 * Keeps a per-type static list of reusable T instances: Get hands out the first stored one,
 * creating one when the list is empty, and Release stores an instance unless already present.
 */
using System;
using System.Collections.Generic;

public class ClassObjPool<T> where T : new()
{
    static List<T> mObjList = new List<T>();

    public static T Get()
    {
        T element = default(T);

        if (mObjList.Count == 0)
        {
            T t = default(T);

            if (t == null)
                t = new T();

            mObjList.Add(t);
        }

        if (mObjList.Count > 0)
        {
            element = mObjList[0];
            mObjList.RemoveAt(0);
        }

        return element;
    }

    public static void Release(T element)
    {
        if (mObjList.Contains(element) == false)
        {
            mObjList.Add(element);
        }
    }
}
