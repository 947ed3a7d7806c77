/*
 * Keeps a static, shared store of reusable IPoolData objects, with one queue per concrete type, so
 * callers reuse instances instead of allocating new ones. GetData dequeues for T or falls back to
 * Activator. GiveBackData calls NotUse on the object and queues it while that type's queue is
 * under its cap. The cap comes from SetMaxSize, or is 100 by default.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

/// <summary>
/// 数据缓冲池，控制池中数据的行为状态，防止一次操作缓存数量达到峰值，引起其它对象的缓冲池不足，
/// 需要创建新的类对象，消耗资源，增加游戏卡顿感
/// 
/// 调用方可以按照类型缓存对象的不同数据，增大缓冲数量，存储大量的重复数据
/// 仅约束数据池行为，存在全局数据池
/// </summary>
public class DataPool
{
    /// <summary>
    /// Returned objects are filed under their runtime type, but GetData looks up typeof(T), so
    /// GetData&lt;T&gt; only finds objects whose exact type is T.
    /// </summary>
    protected static Dictionary<Type, Queue<IPoolData>> m_Pool = new Dictionary<Type, Queue<IPoolData>>();

    protected static Dictionary<Type, int> m_MaxSize = new Dictionary<Type, int>();

    protected static int m_DefaultMaxSize = 100;

    /// <summary>
    /// When false, GetData always allocates, returned objects are dropped and SetMaxSize has no
    /// effect.
    /// </summary>
    protected static bool m_IsOpenCache = true;

    public static T GetData<T>() where T : IPoolData
    {
        T data = default(T);

        Type key = typeof(T);

        if (m_IsOpenCache)
        {
            if (m_Pool.ContainsKey(key))//池子存在这个数据的缓冲数据
            {
                Queue<IPoolData> dataQueue = m_Pool[key];
                if (dataQueue.Count > 0)
                {
                    data = (T)dataQueue.Dequeue();
                    return data;
                }
            }
        }

        data = Activator.CreateInstance<T>();//无缓冲数据，创建对象
        return data;
    }

    /// <summary>
    /// All num objects are taken before any is returned, so objects already queued count toward
    /// num: with 30 queued and num 50, only 20 are created. Returns past the cap are dropped, so
    /// num 150 with a cap of 100 leaves 100 queued.
    /// </summary>
    public static void InitDataPool<T>(int num) where T : IPoolData
    {
        List<T> tempList = new List<T>();
        for (int i = 0; i < num; i++)
        {
            tempList.Add(GetData<T>());
        }

        for (int i = 0; i < tempList.Count; i++)
        {
            GiveBackData(tempList[i]);
        }
    }

    public static void GiveBackData(IPoolData data)
    {
        if (m_IsOpenCache && data != null)
        {
            Type key = data.GetType();
            if (!m_Pool.ContainsKey(key))
            {
                m_Pool[key] = new Queue<IPoolData>();
            }

            // Objects returned while the queue is already at its cap are neither reset nor kept.
            Queue<IPoolData> dataQueue = m_Pool[key];
            //缓冲数量没超过限制，则缓存数据

            if (dataQueue.Count < GetMaxSize(key))
            {
                data.NotUse();
                m_Pool[key].Enqueue(data);
            }
        }
    }

    public static int GetMaxSize(Type _type)
    {
        if (m_MaxSize.ContainsKey(_type))
        {
            return m_MaxSize[_type];
        }

        return m_DefaultMaxSize;
    }

    public static void SetMaxSize(Type _type, int maxsize)
    {
        if (m_IsOpenCache)
        {
            m_MaxSize[_type] = maxsize;
        }
    }

    /// <summary>
    /// 打印数据池当前状态
    /// </summary>
    public static void PrintSituation()
    {
        string s = "<color=darkblue>Cur Cached type</color>: ";

        foreach (var ele in m_Pool)
        {
            s += ele.Key.ToString() + "---" + ele.Value.Count + " ";
        }
    }
}
