/*
 * Base class for battle HUD panels. It holds the panel's GameObject and optional Canvas and
 * exposes public calls that forward to protected virtual hooks for subclasses to override.
 * BattleHudMgr sets SelfCanvas, parents the panel and then calls Use; it ticks DoUpdate each frame
 * and calls Release on exit.
 */
using UnityEngine;

namespace w.snake.lockstep
{
    public abstract class BattleHud
    {
        /// <summary>
        /// BattleHudMgr.GetHud returns the first registered HUD whose type matches, so a second
        /// panel of the same type is never found by it.
        /// </summary>
        public enum HudType
        {
            Dummy,
            JoyStick,
            Arrow,
            Acc,
            Skill,
            Reborn,
            MiniMap,
            Bubble,
            Debug,
            KillFeedback,
            NormalTime,
            Rank,
            Voice,
            TeamScore,
            TeamSignal,
            Capture,
        }

        public GameObject gameObject;
        protected Canvas cvs;
        public bool SelfCanvas;

        public abstract HudType GetHudType();

        public BattleHud(GameObject go)
        {
            this.gameObject = go;
            this.cvs = gameObject.GetComponent<Canvas>();
        }

        public void SetParent(Transform parent)
        {
            gameObject.transform.SetParent(parent);
            // Panels without their own canvas get a zero anchored position, a zero size delta and
            // unit scale so they line up with the new parent; self-canvas panels keep their
            // layout.
            if(!SelfCanvas) {
                var rectTrans = gameObject.GetComponent<RectTransform>();
                rectTrans.anchoredPosition = Vector2.zero;
                rectTrans.sizeDelta = Vector2.zero;
                rectTrans.localScale = Vector3.one;
            }
        }

        /// <summary>
        /// Only drops the reference; the scene object is not destroyed here.
        /// </summary>
        public void Destroy()
        {
            this.gameObject = null;
        }

        public void DoUpdate(float dt)
        {
            OnUpdate(dt);
        }

        public void Refresh()
        {
            OnRefresh();
        }

        public void Show(params object[] args)
        {
            // A panel with a Canvas is toggled through Util.UISetActive and one without through
            // its GameObject's active state; OnShow runs after either.
            if (this.cvs != null)
            {
                Util.UISetActive(cvs, true);
            }
            else
            {
                if(!gameObject.activeSelf) {
                    gameObject.SetActive(true);
                }
            }

            OnShow(args);
        }

        public void Hide()
        {
            if (this.cvs != null)
            {
                Util.UISetActive(cvs, false);
            }
            else
            {
                if (gameObject.activeSelf)
                {
                    gameObject.SetActive(false);
                }
            }

            OnHide();
        }

        public void Use()
        {
            this.OnUse();
        }

        public void Release()
        {
            this.OnRelease();
        }

        protected virtual void OnUpdate(float dt)
        {
        }

        protected virtual void OnRefresh()
        {
        }

        protected virtual void OnUse()
        {
        }

        protected virtual void OnRelease()
        {
        }

        protected virtual void OnShow(params object[] args)
        {
        }

        protected virtual void OnHide()
        {
        }
    }
}
