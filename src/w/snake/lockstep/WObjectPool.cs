/*
 * Per-type singleton pool of WPoolableObject instances kept in a FIFO queue. Get reuses a cached
 * object or creates one, clears its Pooled flag and calls Use, while Put releases the object and
 * queues it again. Destroying the pool destroys only the cached objects.
 */
using System.Collections.Generic;

namespace w.snake.lockstep
{
    public class WObjectPool<T> : WSingleton<WObjectPool<T>>
        where T : WPoolableObject, new()
    {
        private Queue<T> mCacheObjects;
        private int mMaxCnt;

        public WObjectPool()
        {
            mCacheObjects = new Queue<T>();
        }

        public void Reset(int count)
        {
            // Tops the cache up to count without shrinking it; e.g. with 3 cached, Reset(10)
            // creates 7.
            for (int i = mCacheObjects.Count; i < count; ++i) {
                T inst = new T();
                inst.Create();
                mCacheObjects.Enqueue(inst);
            }
        }

        public void ClearAll()
        {
            while (mCacheObjects.Count > 0) {
                T inst = mCacheObjects.Dequeue();
                inst.Destroy();
            }
        }

        public int MaxCnt()
        {
            return mMaxCnt;
        }

        public T Get(params object[] args)
        {
            // mMaxCnt counts the Get calls that found the cache empty and had to create an object.
            if (mCacheObjects.Count == 0) {
                mMaxCnt++;
            }

            T obj = default(T);
            if (mCacheObjects.Count == 0) {
                obj = new T();
                obj.Create();
            } else {
                obj = mCacheObjects.Dequeue();
            }

            obj.Pooled = false;
            obj.Use(args);
            return obj;
        }

        public void Put(T inst)
        {
            // Putting an object twice, or one never taken through Get, is ignored because Pooled
            // is already true.
            if (inst.Pooled) return;

            inst.Release();
            inst.Pooled = true;
            mCacheObjects.Enqueue(inst);
        }

        protected override void OnCreated()
        {
            base.OnCreated();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            ClearAll();
        }
    }
}
