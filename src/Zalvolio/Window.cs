/*
 * Tracks one UI window's life cycle and keeps two kinds of visibility apart. Logical visibility
 * (_IsLogicShow) changes as soon as Show or Hide is called; real visibility (_showed) is set only
 * after the view is activated and cleared only after the hide callback. Show depends on the static
 * _checkView hook, can wait for OnPrepare, then activates _gameObject and starts the show
 * animation. Hide plays the hide animation and then calls the static _onHide hook; Destroy can
 * hide first before calling _onDestroy. The hooks are shared by all windows, a null hook skips its
 * step, and each stage raises an EventManager event carrying the window's name and instance.
 */
using UnityEngine;
using System;
using System.Collections;

namespace Zalvolio
{
    public class Window
    {
        /// <summary>
        /// True from the start of a hide until _onHide has run; it stops a second Hide from
        /// starting another animation.
        /// </summary>
        private bool _hiding = false;
        /// <summary>
        /// Set by Destroy and never cleared, so later Destroy calls return at once.
        /// </summary>
        private bool _deleting = false;
        public GameObject _gameObject = null;
        /// <summary>
        /// Logical visibility. Hide clears it even when no hide is carried out, which is how an
        /// async Show still preparing learns to abort.
        /// </summary>
        private bool _IsLogicShow = false;
        /// <summary>
        /// Real visibility; Destroy with restore waits for it to become false.
        /// </summary>
        private bool _showed = false;

        /// <summary>
        /// Show calls this for every show, and the Action it returns, if any, runs right after
        /// OnShow. While it is null, Show activates nothing.
        /// </summary>
        static Func<Window, Action> _checkView;
        /// <summary>
        /// While null, Hide only clears the logical flag; no animation, callback or WND_CLOSE event
        /// happens.
        /// </summary>
        static Action<Window> _onHide;
        /// <summary>
        /// While null, Destroy marks the window as deleting but neither unschedules Update nor
        /// hands the window on.
        /// </summary>
        static Action<Window> _onDestroy;

        /// <summary>
        /// 只有UIManager能设置它
        /// </summary>
        public bool remove_view_onHide;

        //是否已经被销毁
        public bool deleting
        {
            get { return _deleting; }
        }
        /// <summary>
        /// GameObject object
        /// </summary>
        public GameObject gameObject
        {
            get { return _gameObject; }
        }
        /// <summary>
        /// 显示，隐藏动画
        /// </summary>
        public bool hasAnimation { get; set; }
        /// <summary>
        /// 是否异步
        /// </summary>
        public bool async { get; set; }
        /// <summary>
        /// 按显示顺序层
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// 不由UIManager自动清理此ui
        /// </summary>
        public bool manualDestroy { get; set; }

        public Window()
        {
            manualDestroy = false;
        }
        /// <summary>
        /// 是否已经显示。
        /// </summary>
        /// <returns>true:表示窗口已经被显示出来.</returns>
        public bool IsShowed()
        {
            return _showed;
        }
        /// <summary>
        /// 是否正在显示
        /// </summary>
        /// <returns>true:表示窗口逻辑上显示 </returns>
        public bool IsLogicShowed()
        {
            return _IsLogicShow; 
        }
        /// <summary>
        /// 由UIManager设置
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Window name
        /// </summary>
        public string GetName()
        {
            return name;
        }

        /// <summary>
        /// With restore=true the window first hides with animation, and _onDestroy is called only
        /// after _showed is false. With restore=false, _onDestroy is called at once and Hide is
        /// skipped.
        /// </summary>
        public void Destroy( bool restore=true)
        {
            if (_deleting)
            {
                return;
            }
            if (restore)
            {
                _deleting = true;
                // MakeCoroutine is given Hide(true) as the action and !_showed as the condition to
                // finish on.
                IEnumerator co = Manager.Get<CoroutineManager>().MakeCoroutine(()=> {
                    Hide(true);
                },()=> {
                    return !_showed;
                });
                // The completion callback unschedules Update before handing the window to
                // _onDestroy.
                Manager.Get<CoroutineManager>().StartCoroutine(co,()=> {
                    if (_onDestroy != null)
                    {
                        UnscheduleUpdate();
                        _onDestroy(this);
                    }
                });
            }
            else
            {
                _deleting = true;
                if (_onDestroy != null)
                {
                    UnscheduleUpdate();
                    _onDestroy(this);
                }
            }
        }

        public void Show()
        {
            if (!_IsLogicShow)
            {
                _IsLogicShow = true;
            }


            // Calling Show on a window that is already shown only sets the logical flag.
            if (!_showed)
            {
                if (_checkView != null)
                {
                    var cb = _checkView(this);
                    // An async window runs OnPrepare before activating, and everything after that
                    // happens in the coroutine's completion callback.
                    if (async)
                    {
                        // OnPrepare runs first. The view appears only if _gameObject is still set
                        // and the window is still logically shown when it completes.
                        Manager.Get<CoroutineManager>().StartCoroutine(OnPrepare(), () =>
                        {
                            if (_gameObject != null && _IsLogicShow)
                            {
                                // For WindowShowMode.HideOther, the container for this window's
                                // type is asked, by this window's name, to hide the others before
                                // activation. A missing container skips that step.
                                UIManager manager = Manager.Get<UIManager>();
                                UIManager.WndProf wndProf = manager.GetWindowProfile(name);
                                UIManager.WndContainer container = manager.GetList(wndProf.wndType);
                                if (container != null)
                                {
                                    if (wndProf.showMode == WindowShowMode.HideOther)
                                    {
                                        container.HideOtherWindowByWindowName(name);
                                    }
                                }
                                _gameObject.SetActive(true);
                                OnShow();
                                if (cb != null)
                                {
                                    cb();
                                }
                                // _showed is set after OnShow and the callback, so code running in
                                // them still sees the window as not shown.
                                _showed = true;
                                Manager.Get<CoroutineManager>().StartCoroutine(OnShowAnimation());
                                Dispatch((int)EventType.WND_OPEN);
                            }
                            else if (_gameObject != null)
                            {
                                // Hidden while preparing: the view made for this show goes away too.
                                _gameObject.SetActive(false);
                            }
                        });
                    }
                    else
                    {
                        // The sync path checks _gameObject only after _checkView has run. With no
                        // view it returns, and _showed stays false.
                        if (_gameObject == null)
                        {
                            return;
                        }
                        _gameObject.SetActive(true);
                        OnShow();

                        if (cb != null)
                        {
                            cb();
                        }
                        _showed = true;
                        // WND_OPEN is dispatched right after the show animation is started, not
                        // when it ends.
                        Manager.Get<CoroutineManager>().StartCoroutine(OnShowAnimation());
                        Dispatch((int)EventType.WND_OPEN);
                    }
                }
            }
        }
        /// <summary>
        /// 隐藏UI界面
        /// </summary>
        /// <param name="bAnim">是否需要隐藏动画</param>
        public void Hide(bool bAnim = true)
        {
            // The logical flag is cleared before the guards below, so it drops even when a hide is
            // already running or there is no view.
            if (_IsLogicShow)
            {
                _IsLogicShow = false;
            }


            if (_hiding)
            {
                return;
            }

            if (_gameObject == null)
            {
                return;
            }

            // A window that was never shown, or one with no _onHide, gets no animation and no
            // WND_CLOSE event.
            if ((_showed) && (_onHide != null))
            {
                _hiding = true;
                // Runs after the animation, or at once when bAnim is false. It calls _onHide,
                // clears both state flags and dispatches WND_CLOSE.
                Action func = () =>
                {
                    _onHide (this);
                    _showed = false;
                    _hiding = false;
                    Dispatch((int)EventType.WND_CLOSE);
                };
                if (!bAnim)
                {
                    func();
                }
                else
                {
                    Manager.Get<CoroutineManager>().StartCoroutine(OnHideAnimation(), func);
                }
            }
        }

        public bool IsInHiding()
        {
            return _hiding;
        }
        /// <summary>
        /// 刷新UI
        /// </summary>
        public void Refresh(params object[] args)
        {
            // Passes args unchanged to the overridable OnRefresh.
            OnRefresh(args);
        }

        protected virtual void OnRefresh(params object[] args)
        {

        }

        /// <summary>
        /// 定时器
        /// </summary>
        /// <param name="interval">默认:0(每帧)，否则为秒数</param>
        public void ScheduleUpdate(float interval = 0)
        {
            // An interval of 0 registers Update as a frame schedule, with 1 as its second
            // argument. Any other value registers a timed schedule with that interval in seconds.
            // Both paths register the same Update delegate that UnscheduleUpdate removes.
            if (interval == 0)
                Manager.Get<SchedularManager>().AddFrameSchedule(Update, 1);
            else
                Manager.Get<SchedularManager>().AddSchedule(Update, interval);
        }
        /// <summary>
        /// 停止定时器
        /// </summary>
        public void UnscheduleUpdate()
        {
            Manager.Get<SchedularManager>().RemoveSchedule(Update);
        }

        // 用于刷新UI状态，只有在帧循环中才有用
        protected virtual void Update(float dt)
        {

        }
        /// <summary>
        /// 仅调用一次
        /// </summary>
        protected virtual void OnCreate(object[] args)
        {
            // An override keeps the WND_CREATE event only by calling base; the same holds for
            // OnCreateView, OnCloseView and OnDestroy.
            Dispatch((int)EventType.WND_CREATE);
        }
        /// <summary>
        /// 在资源加载完成后，UI界面未显示出来之前调用，旨在做点什么。
        /// </summary>
        public virtual void OnCreateView()
        {
            Dispatch((int)EventType.WND_CREATE_VIEW);
        }
        /// <summary>
        /// UI显示
        /// </summary>
        protected virtual void OnShow()
        {

        }
        /// <summary>
        /// 在UI显示，动画开始播放之前调用，旨在做点什么。
        /// </summary>
        public virtual IEnumerator OnPrepare()
        {
            // The default prepare step yields a single value and ends, so an async Show completes
            // quickly.
            yield return 1;
        }
        /// <summary>
        /// 显示动画播放
        /// </summary>
        protected virtual IEnumerator OnShowAnimation()
        {
            // Show starts this only after checking that _gameObject is not null.
            _gameObject.SetActive(true);
            yield return 1;
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        protected virtual void OnHide()
        {

        }

        /// <summary>
        /// 隐藏动画
        /// </summary>
        protected virtual IEnumerator OnHideAnimation()
        {
            // The default hide animation ends after a single yield, so _onHide runs almost at
            // once.
            yield return 1;
        }

        /// <summary>
        /// 关闭时调用,功能要与OnDestroy不同
        /// </summary>
        protected virtual void OnCloseView()
        {
            // Closing the view also drops logical visibility, so a pending async Show will not
            // activate it.
            if (_IsLogicShow)
            {
                _IsLogicShow = false;
            }


            Dispatch((int)EventType.WND_REMOVE_VIEW);
        }
        /// <summary>
        /// 销毁UI时调用,功能要与OnCloseView不同
        /// </summary>
        protected virtual void OnDestroy()
        {
            Dispatch((int)EventType.WND_DESTROY);
        }

        /// <summary>
        /// 事件派发
        /// </summary>
        /// <param name="evtName">Evt name.</param>
        private void Dispatch(int evtName)
        {
            // Every event carries the event id, this window's name and the window itself.
            Manager.Get<EventManager>().Dispatch(evtName, name, this);
        }
        
      

        /// <summary>
        /// 获取错误描述
        /// </summary>
        /// <returns>The error message.</returns>
        public virtual string GetErrorMessage()
        {
            // The default reports no error by returning an empty string.
            return string.Empty;
        }

        /// <summary>
        /// 获取错误描述
        /// </summary>
        /// <returns>The error message.</returns>
        public virtual string GetErrorMessage(object[] args)
        {
            return string.Empty;
        }

        public virtual void OnShowNewOne(params object[] args)
        {

        }
    }

}
