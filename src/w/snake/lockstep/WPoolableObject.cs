/*
 * Base class for objects managed by WObjectPool: the public Create, Destroy, Use and Release calls
 * forward to protected virtual hooks that subclasses override.
 */
namespace w.snake.lockstep
{
    public abstract class WPoolableObject
    {
        /// <summary>
        /// Starts true, so WObjectPool.Put ignores an object until Get has handed it out and
        /// cleared the flag.
        /// </summary>
        private bool mPooled = true;

        protected WPoolableObject()
        {
        }

        public bool Pooled {
            get { return mPooled; }
            set { mPooled = value; }
        }

        public void Create()
        {
            OnCreated();
        }

        public virtual void Destroy()
        {
            OnDestroy();
        }

        public void Use(params object[] args)
        {
            OnUse(args);
        }

        public void Release()
        {
            OnRelease();
        }

        protected virtual void OnUse(params object[] args)
        {
        }

        protected virtual void OnRelease()
        {
        }

        protected virtual void OnCreated()
        {
        }

        protected virtual void OnDestroy()
        {
        }
    }
}
