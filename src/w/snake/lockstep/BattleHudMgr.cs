/*
 * Singleton that owns the battle HUDs. On creation it instantiates the hud_root prefab and finds
 * its "canvas" child. HUDs are registered with AddHud, and Enter runs a callback before parenting
 * each registered HUD and calling Use on it. DoUpdate ticks the HUDs in registration order, and
 * Exit releases them, empties the list and destroys every child of the root.
 */
using System;
using System.Collections.Generic;
using w.snake.lockstep;
using Zalvolio;
using UnityEngine;
using UnityEngine.EventSystems;

namespace w.snake.lockstep
{
    public class BattleHudMgr : WSingleton<BattleHudMgr>
    {
        private CanvasGroup cvsGroup;
        private Transform attach; 
        private Transform mRoot;
        /// <summary>
        /// Registration order is both the update order and the search order for GetHud.
        /// </summary>
        private List<BattleHud> mAllHuds = new List<BattleHud>(10);

        public BattleHudMgr()
        {

        }

        public Transform Attach {
            get { return mRoot; }
        }

        protected override void OnCreated()
        {
            base.OnCreated();
            GameObject rootPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_root") as GameObject;
            mRoot = GameObject.Instantiate(rootPrefab).transform;
            attach = mRoot.Find("canvas");
            cvsGroup = mRoot.GetComponent<CanvasGroup>();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            GameObject.Destroy(mRoot.gameObject);
        }

        public void AddHud(BattleHud hud, bool hasCanvas = false)
        {
            // The flag must be set before Enter, because SetParent reads it to choose between the
            // root and the shared canvas and whether to reset the layout.
            hud.SelfCanvas = hasCanvas;
            this.mAllHuds.Add(hud);
        }

        public void RemoveHud(BattleHud hud)
        {
            this.mAllHuds.Remove(hud);
        }

        public BattleHud GetHud(BattleHud.HudType type)
        {
            for (int i = 0; i < this.mAllHuds.Count; i++)
            {
                if (this.mAllHuds[i].GetHudType() == type)
                {
                    return this.mAllHuds[i];
                }
            }
            return null;
        }

        public void DoUpdate(float dt)
        {
            for (int i = 0; i < this.mAllHuds.Count; i++)
            {
                this.mAllHuds[i].DoUpdate(dt);
            }
        }

        public void Enter(Action cb)
        {
            // The callback runs first, so HUDs it registers are parented and started in this same
            // call.
            if (cb != null) {
                cb();
            }
            OnEnter();
        }

        public void Exit()
        {
            OnExit();
        }

        private void OnEnter()
        {
            for (int i = 0; i < mAllHuds.Count; i++)
            {
                // Self-canvas HUDs go straight under the root and get the iPhone X fit
                // individually; the others share the canvas child, which is fitted once after the
                // loop.
                if( mAllHuds[i].SelfCanvas ) {
                    mAllHuds[i].SetParent(mRoot);
                    if(Util.IsIPhoneX()) {
                        Util.FitIPhoneX(mAllHuds[i].gameObject);
                    }
                 }
                else {
                    mAllHuds[i].SetParent(attach);
                }
                mAllHuds[i].Use();
            }
            if(Util.IsIPhoneX()) {
                Util.FitIPhoneX(attach.gameObject);
            }
        }

        private void OnExit()
        {
            foreach (var hud in mAllHuds)
            {
                hud.Release();
            }

            mAllHuds.Clear();
            // Children are gathered into a list first, walking from the last index down, and
            // destroyed afterwards.
            var children = new List<Transform>();
            for (int i = mRoot.childCount - 1; i >= 0; --i)
            {
                children.Add(mRoot.GetChild(i));
            }
            foreach(var child in children) {
                GameObject.Destroy(child.gameObject);
            }
        }

        public void ShowAll()
        {
            if(cvsGroup.alpha != 0) {
                 cvsGroup.alpha = 0f;
            }
        }

        public void HideAll()
        {
            if(cvsGroup.alpha != 1) {
                cvsGroup.alpha = 1f;
            }
        }
    }
}
