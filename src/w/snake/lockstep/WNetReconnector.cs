/*
 * Runs automatic reconnection for an IReconectable handler. RunConnectTasks builds a task chain of
 * one first attempt plus mTotalConnectTimes retries, and Tick must be called each frame to advance
 * it. Each attempt shows the NetTipsWindow, calls Reconnect and ends when the handler stops
 * connecting. If the chain fails, a dialog offers to retry or return to the lobby. Either way the
 * tips window is then closed and the busy flag cleared. Disabling auto-connect interrupts a
 * running chain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Zalvolio;

namespace w.snake.lockstep
{
    public class WNetReconnector
    {
        /// <summary>
        /// Number of retries after the first attempt; each waits 3 seconds, and its tip shows the
        /// retry number out of this count.
        /// </summary>
        private int mTotalConnectTimes = 5;
        private int mTimeout = 15;
        
        private IReconectable mNetHandler;
        private bool mAutoConnecting;
        private bool mEnableAutoConnect;
        private float mLastConnectTime;

        private WTask mConnTask;

        public WNetReconnector(IReconectable hander)
        {
            mNetHandler = hander;
        }

        public void Tick(float delta)
        {
            UpdateConnecting(delta);
        }

        public bool IsAutoConnecting { get { return mAutoConnecting; } }

        public bool IsAutoConnectEnabled { get { return mEnableAutoConnect; } }

        public void SetAutoConnect(bool enable)
        {
            // Only a change is acted on, and enabling just stores the flag without starting a
            // chain.
            if (mEnableAutoConnect == enable) return;
            mEnableAutoConnect = enable;
            if (!enable) {
                TerminateConnectTasks();
            }
        }

        public void RunConnectTasks()
        {
            // Guards against stacking a second chain while one is running. The flag is cleared
            // in UpdateConnecting once the chain finishes, or when the chain is terminated.
            if (mAutoConnecting) return;
            mAutoConnecting = true;

            List<WTask> topTasks = new List<WTask>();
            List<WTask> tasks = new List<WTask>();

            // Keeps chain starts at least 3 seconds apart; e.g. if the last chain started 1.2
            // seconds ago, a 1.8-second wait runs before the first attempt.
            float deltaT = Time.time - mLastConnectTime;
            if (deltaT < 3f) {
                tasks.Add(new WWaitTask(3f - deltaT));
            }
            mLastConnectTime = Time.time;

            string tipsPart1 = Manager.Get<LocalizationManager>().Get("AutoConnect");
            tasks.Add(new RunConnectTask(tipsPart1, mNetHandler));
            topTasks.Add(new WSequenceTask(tasks));

            for (int i = 0; i < mTotalConnectTimes; i++)
            {
                string tipsPart2 = Manager.Get<LocalizationManager>().Get("ContinueAutoConnect");
                // Retry tips are formatted with a 1-based index and the total, e.g. 2 and 5 on the
                // second retry.
                string tips = string.Format(tipsPart2, i + 1, mTotalConnectTimes);
                topTasks.Add(new WAndTask(new WWaitTask(3f), new RunConnectTask(tips, mNetHandler)));
            }

            mConnTask = new WSelectorTask(topTasks);
            mConnTask.Start();
        }

        private void TerminateConnectTasks()
        {
            if (mConnTask != null) {
                mConnTask.Interrupt();
                mConnTask = null;
            }
            mAutoConnecting = false;
            Manager.Get<UIManager>().DestroyWindow("NetTipsWindow", true);
        }

        private void UpdateConnecting(float delta)
        {
            if (mConnTask == null) return;
            mConnTask.DoUpdate(delta);

            if (mConnTask.CurrStatus == WTask.Status.Running) return;

            // 重连失败
            if (mConnTask.CurrStatus == WTask.Status.Failed) {
                // The busy flag is cleared below before this method returns, so choosing to
                // continue in the dialog is not blocked by the guard in RunConnectTasks.
                Action cb0 = () =>
                {
                    RunConnectTasks();
                };
                Action cb1 = () =>
                {
                    Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage", new object[0]);
                };
                Manager.Get<UIManager>().CreateWindow("MessageBox", true,
                Manager.Get<LocalizationManager>().Get("NetworkErrorOccurred", "Snake"),
                Manager.Get<LocalizationManager>().Get("Dialog_Tip_Title", "Snake"),
                MessageBox.BoxType.Ok_Cancel,
                Manager.Get<LocalizationManager>().Get("ContinueConnect", "Snake"),
                cb0,
                cb1,
                Manager.Get<LocalizationManager>().Get("BackToLobby", "Snake"));

                mConnTask = null;
            }
            // 重连成功
            else if (mConnTask.CurrStatus == WTask.Status.Completed) {
                mConnTask = null;
            }

            // Reached on both failure and completion: the chain is dropped, the tips window closed
            // and a new chain allowed.
            mConnTask = null;
            Manager.Get<UIManager>().DestroyWindow("NetTipsWindow", true);

            mAutoConnecting = false;
        }

        /// <summary>
        /// 具体执行某次重连的任务
        /// </summary>
        public class RunConnectTask : WTask
        {
            private IReconectable mHandler;
            private string mTips = string.Empty;

            public RunConnectTask(string tips, IReconectable hander)
            {
                this.mTips = tips;
                mHandler = hander;
            }

            private void ShowTips(string tips)
            {
                Window hud = Manager.Get<UIManager>().GetWindow("NetTipsWindow");
                if (hud == null) {
                    Manager.Get<UIManager>().CreateWindow("NetTipsWindow", true, tips, 10);
                } else {
                    hud.Refresh(tips);
                }
            }

            protected override void OnStart()
            {
                base.OnStart();
                ShowTips(mTips);
                mHandler.Reconnect();
            }

            protected override void OnUpdate(float delta)
            {
                base.OnUpdate(delta);

                // The attempt ends once the handler is no longer connecting: it is completed if
                // the handler is connected and failed otherwise, and its status is left unchanged
                // until then.
                if (!mHandler.IsConnecting()) {
                    CurrStatus = mHandler.IsConnected() ? Status.Completed : Status.Failed;
                }
            }
        }
    }
}
