/*
 * Keeps items in a growable array with index access and unordered removal. Removing from the
 * middle moves the last item into the gap, so positions change after any removal. Count marks the
 * used prefix, and writing past it through the indexer or Set raises Count and leaves the skipped
 * slots at default. Enumeration goes through BagEnumerator, which reads Count and the elements
 * live on every step, so items added during a loop are visited too.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Walks the bag from index 0 up to the Count read at each MoveNext call; Current only means
/// something after MoveNext returned true.
/// </summary>
class BagEnumerator<T> : IEnumerator<T>
{
    private volatile Bag<T> bag;
    private volatile int index;

    public BagEnumerator(Bag<T> bag)
    {
        this.bag = bag;
        Reset();
    }

    T IEnumerator<T>.Current
    {
        get { return bag.Get(index); }
    }

    object IEnumerator.Current
    {
        get { return bag.Get(index); }
    }

    public void Dispose()
    {
        bag = null;
    }

    public bool MoveNext()
    {
        index++;
        return index < bag.Count;
    }

    public void Reset()
    {
        // Starts one before the first item so the first MoveNext lands on index 0.
        index = -1;
    }
}
/// <summary>
/// 用数组做的动态队列
/// 支持索引访问
/// </summary>
public partial class Bag<T> : IEnumerable, IEnumerable<T>
{
    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
        return new BagEnumerator<T>(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return new BagEnumerator<T>(this);
    }

    // 数据
    private T[] elements;

    // 构造函数
    public Bag(int capacity = 16)
    {
        elements = new T[capacity];
        Count = 0;
    }

    /// <summary>
    /// 总共的容量
    /// </summary>
    public int Capacity
    {
        get { return elements.Length; }
    }

    /// <summary>
    /// 当前队列是否为空
    /// </summary>
    public bool IsEmpty
    {
        get { return Count == 0; }
    }

    /// <summary>
    /// 当前队列的数量
    /// </summary>
    public int Count { get; private set; }

    // 索引访问器
    public T this[int index]
    {
        get { return elements[index]; }
        set
        {
            // 扩大队列并占位
            if (index >= elements.Length)
            {
                // Growing to twice the index leaves room past the written slot. Writing index 20
                // into a 16-slot bag grows it to 40 and sets Count to 21, with slots 16 to 19 left
                // at default.
                Grow(index * 2);
                Count = index + 1;
            }
            // 简单的占位，数量增加1
            else if (index >= Count)
            {
                // Writing below capacity but at or past Count extends Count to cover the slot;
                // writing inside the used range leaves Count unchanged.
                Count = index + 1;
            }
            // 索引赋值
            elements[index] = value;
        }
    }

    public void Add(T element)
    {
        if (Count == elements.Length)
        {
            // When full, the array grows by half plus one before the append.
            Grow();
        }
        elements[Count] = element;
        Count += 1;
    }

    public void AddRange(Bag<T> rangeOfElements)
    {
        // j captures the source count once, so passing the bag itself appends only its original
        // items.
        for (int i = 0, j = rangeOfElements.Count; j > i; i++)
        {
            Add(rangeOfElements.Get(i));
        }
    }

    /// <summary>
    /// 删除所有元素,但不删除数组
    /// </summary>
    public void Clear()
    {
        // Resets the used slots to default so the array no longer references removed items; the
        // capacity is kept.
        for (int i = Count - 1; i >= 0; --i)
        {
            elements[i] = default(T);
        }
        Count = 0;
    }

    public T Get(int index)
    {
        return elements[index];
    }


    public T Remove(int index)
    {
        // Swaps the last item into the removed slot: removing index 1 from [a, b, c, d] returns b
        // and leaves [a, d, c].
        T element = elements[index];
        Count -= 1;
        elements[index] = elements[Count];
        elements[Count] = default(T);
        return element;
    }

    /// <summary>
    /// Removes the last occurrence the same way as Remove(int): the last element takes its
    /// slot. False when the bag does not hold it.
    /// </summary>
    public bool Remove(T element)
    {
        for (int i = Count - 1; i >= 0; --i)
        {
            if (EqualityComparer<T>.Default.Equals(element, elements[i]))
            {
                Remove(i);
                return true;
            }
        }
        return false;
    }

    public bool RemoveAll(Bag<T> bag)
    {
        bool removed = false;

        // Each item of the argument removes at most one matching occurrence, so a value listed
        // twice removes two copies. The result is true if any removal happened.
        for (int i = bag.Count - 1; i >= 0; i--)
        {
            if (Remove(bag.Get(i)))
            {
                removed = true;
            }
        }

        return removed;
    }

    public T RemoveLast()
    {
        // Returns default and changes nothing when the bag is empty.
        if (Count > 0)
        {
            Count -= 1;
            T element = elements[Count];
            elements[Count] = default(T);
            return element;
        }

        return default(T);
    }

    /// <summary>
    /// 设置索引值
    /// </summary>
    public void Set(int index, T element)
    {
        // 扩大队列并占位
        if (index >= elements.Length)
        {
            // Same growth and Count rules as the indexer setter.
            Grow(index * 2);
            Count = index + 1;
        }
        // 简单的占位，数量增加1
        else if (index >= Count)
        {
            Count = index + 1;
        }
        // 索引赋值
        elements[index] = element;
    }

    // 列表类的自定义方法
    public T Find(Predicate<T> match)
    {
        // Searches from the end, so the last matching item is returned; default when none match.
        for (int i = Count - 1; i >= 0; --i)
        {
            if (match(elements[i]))
            {
                return elements[i];
            }
        }
        return default(T);
    }

    /// <summary>
    /// 移除匹配当前条件的元素
    /// </summary>
    /// <param name="match"></param>
    public void RemoveAll(Predicate<T> match)
    {
        // Going backwards tests each item once: the item that Remove swaps into slot i came from a
        // higher index that was already tested.
        for (int i = Count - 1; i >= 0; --i)
        {
            if (match(elements[i]))
            {
                Remove(i);
            }
        }
    }

    // 扩容函数
    private void Grow()
    {
        // Grows to one and a half times the length plus one, for example from 16 to 25, and from 0
        // to 1.
        Grow((int)(elements.Length * 1.5) + 1);
    }

    // 扩充
    private void Grow(int newCapacity)
    {
        T[] oldElements = elements;
        elements = new T[newCapacity];
        // Copies the whole old array, unused slots included, into the start of the new one.
        Array.Copy(oldElements, 0, elements, 0, oldElements.Length);
    }       
}
