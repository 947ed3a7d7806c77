/*
 * Base for pooled views that own one GameObject and can be destroyed at once or after a delay.
 * OnUse takes the GameObject from args[0]. Destroy with a positive delay marks the view
 * Destroying, and DoUpdate counts the timer down after each OnUpdate; when the timer runs out it
 * calls Destroy again, which runs OnDestroy and marks the view Destroyed.
 */
using UnityEngine;

namespace w.snake.lockstep
{
    public class View : WPoolableObject
    {
        protected enum DestroyStatus
        {
            None,
            Destroying,
            Destroyed
        }

        protected GameObject gameObject;
        protected DestroyStatus mDestroyed;
        private float mDestroyTimer;

        public View()
        {

        }

        protected override void OnUse(params object[] args)
        {
            gameObject = (GameObject)args[0];
            mDestroyed = DestroyStatus.None;
        }

        protected override void OnRelease()
        {
            gameObject = null;
        }

        public bool IsDestroyed()
        {
            return mDestroyed == DestroyStatus.Destroyed;
        }

        /// <summary>
        /// A positive delay sets Destroying and restarts the timer whatever the current state. With
        /// no delay, OnDestroy runs only if the view is not already Destroyed.
        /// </summary>
        public void Destroy(float delayTime = -1f)
        {
            if (delayTime > 0)
            {
                mDestroyed = DestroyStatus.Destroying;
                mDestroyTimer = delayTime;
            }
            else
            {
                if (mDestroyed != DestroyStatus.Destroyed)
                {
                    OnDestroy();
                    mDestroyed = DestroyStatus.Destroyed;
                }
            }
        }

        protected virtual void OnDestroy()
        {
            GameObject.Destroy(gameObject);
        }

        public void DoUpdate(float dt)
        {
            OnUpdate(dt);

            // OnUpdate keeps running while Destroying. With a 0.5 delay and dt 0.2, the timer
            // reads 0.3, then 0.1, then -0.1, so destruction happens on the third frame.
            if (mDestroyed == DestroyStatus.Destroying && mDestroyTimer > 0)
            {
                mDestroyTimer -= dt;
                if (mDestroyTimer <= 0)
                {
                    Destroy();
                }
            }
        }

        protected virtual void OnUpdate(float dt)
        {

        }
    }
}
