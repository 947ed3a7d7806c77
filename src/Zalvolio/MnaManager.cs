/*
 * Drives GSDK network speed-up for the battle connection through a small state machine. Init
 * registers the result observer and a network-connected listener, a new server address triggers
 * StartSpeedup, and the asynchronous result moves the state to started, no-need or stopped. A
 * loading window may be shown while speed-up starts and is closed by success, by stopping, or by a
 * timer. Init, Shutdown, StartSpeedup, StopSpeedup, ForceEnd and the connection handler do nothing
 * when useMna is off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    public class MnaManager : MonoBehaviour, IManager
    {
        private enum SpeedupStatus
        {
            SS_NoNeed,
            SS_Stopped,
            SS_Starting,
            SS_Started,
        }
        private static readonly int HOOK_TYPE_SENDTO_RECVFROM = 1;

        private int port = 0;
        private string ip = string.Empty;
        private SpeedupStatus status = SpeedupStatus.SS_Stopped;

        public bool Init()
        {
            if (!GameData.Instance.useMna)
            {
                return true;
            }

            com.tencent.gsdk.GSDK.Init(AppAccountCenter.QQAppID, false, 0, true);
            com.tencent.gsdk.GSDK.SetObserver(OnStartSpeedResult);

            EventManager eventMgr = Manager.Get<EventManager>();
            eventMgr.AddListen(GameEvent.EVT_NETWORK_CONNECTED, OnBattleNetworkConnected, this);

            status = SpeedupStatus.SS_Stopped;

            return true;
        }

        public void Shutdown()
        {
            if (!GameData.Instance.useMna)
            {
                return;
            }

            status = SpeedupStatus.SS_Stopped;
            string ret = com.tencent.gsdk.GSDK.EndSpeedWithKartinResult(ip, port);
        }

        public void Reset()
        {
            ip = string.Empty;
            port = 0;
            status = SpeedupStatus.SS_Stopped;
        }

        public void SetUserName(int platform, string openid)
        {
            com.tencent.gsdk.GSDK.SetUserName(platform, openid);
        }

        public void StartSpeedup()
        {
            if (!GameData.Instance.useMna)
            {
                return;
            }
            // Only a stopped manager starts, so a repeat call while starting, started or marked
            // no-need does nothing.
            if (status == SpeedupStatus.SS_Stopped)
            {
                // The last StartSpeed argument is MinLoadingTime times 1000 minus 100, so a
                // MinLoadingTime of 3 gives 2900.
                status = SpeedupStatus.SS_Starting;
				//最大加速时间追加上等待时间
				com.tencent.gsdk.GSDK.StartSpeed(ip, port, HOOK_TYPE_SENDTO_RECVFROM, "libapollo.so", 0, 0, (GameData.Instance.MinLoadingTime * 1000) -100);

                // Start loading window
                if (Manager.Get<Data>().RestartInGame)
                {
                    Manager.Get<UIManager>().CreateWindow("LoadingWindow", true, 0);

                    // Any earlier auto-close timer is stopped so that only one runs, closing the
                    // window after MinLoadingTime seconds unless a result or StopSpeedup closes it
                    // first.
                    StopAllCoroutines();
                    StartCoroutine(AutoCloseLoadingWindow(GameData.Instance.MinLoadingTime));
                }
            }
        }

        public bool IsStarted
        {
            get { return status == SpeedupStatus.SS_Started; }
        }

        /// <summary>
        /// Calls StopMNA but, unlike StopSpeedup, leaves the status and the stored address
        /// unchanged.
        /// </summary>
        public void ForceEnd()
        {
            if (!GameData.Instance.useMna)
            {
                return;
            }
            com.tencent.gsdk.GSDK.StopMNA(ip, port);
        }

        public void StopSpeedup()
        {
            if (!GameData.Instance.useMna)
            {
                return;
            }
            status = SpeedupStatus.SS_Stopped;
            com.tencent.gsdk.GSDK.EndSpeed(ip, port);
            // Clearing the address means the next connection event, even to the same server,
            // counts as new and starts speed-up again.
            ip = string.Empty;
            port = 0;
            CloseLoading();
        }

        private void OnStartSpeedResult(com.tencent.gsdk.StartSpeedRet result)
        {
            // Flag 0 counts as started and closes the loading window, and flag 2 marks speed-up as
            // not needed. Any other flag returns to stopped, so a later connection can try again.
            if (result.flag == 0)
            {
                status = SpeedupStatus.SS_Started;
                CloseLoading();
            }
            else if (result.flag == 2)
            {
                status = SpeedupStatus.SS_NoNeed;
            }
            else
            {
                status = SpeedupStatus.SS_Stopped;
            }
        }

        private void OnBattleNetworkConnected(Event evt)
        {
            if (!GameData.Instance.useMna)
            {
                return;
            }
            string content = evt.args[0] as string;
            string[] args = content.Split(':');
            string tempIP = args[1].Substring(2);
            int tempPort = int.Parse(args[2]);
            // If speed-up is already started, a changed address is only stored, because
            // StartSpeedup acts only from the stopped state.
            if (tempIP != ip || tempPort != port)
            {
                ip = tempIP;
                port = tempPort;
                StartSpeedup();
            }
        }

        void OnApplicationPause(bool pause)
        {
            if (pause)
            {
                com.tencent.gsdk.GSDK.GoBack();
            }
            else
            {
                com.tencent.gsdk.GSDK.GoFront();
            }
        }

        private IEnumerator AutoCloseLoadingWindow(float seconds)
        {
            yield return new WaitForSeconds(seconds);
            CloseLoading();
        }

        private void CloseLoading()
        {
            Window window = Manager.Get<UIManager>().GetWindow("LoadingWindow");
            if (window != null)
            {
                window.Destroy(true);
            }
        }

        /// <summary>
        /// Stopping coroutines keeps the auto-close timer from running after this object is
        /// destroyed.
        /// </summary>
        private void OnDestroy()
        {
            StopAllCoroutines();
        }
    }
}
