/*
 * Handles team signals: four buttons send preset signals, and both local and incoming signals pop
 * up a timed message with an icon, localized text naming the sender, and a sound. On BATTLE_START
 * the buttons are bound to the signal ids configured for the local player's team. Pressing an
 * available button starts the cooldown on all four, shows the message locally, dispatches
 * BATTLE_SIGNAL, and sends the id through WLockStepNetHandler when one exists. A BATTLE_SIGNAL_NTF
 * event carries a BattleSignalNtf, whose sender is looked up by uin before the same message is
 * shown. OnUpdate counts down the message display time and every button's cooldown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

namespace w.snake.lockstep
{
    public class TeamSignalHud : BattleHud
    {

        #region Signal define

        // button to send signals from local player
        protected class SignalButton
        {
            public Button rootBtn;
            public Image sprite;
            public Image clickCD;

            public Image bgSprite;
            /// <summary>
            /// Signal id sent when this button is pressed; set by SetSignalId.
            /// </summary>
            public int bindId;
            /// <summary>
            /// mCD is the configured cooldown, in the same units as the dt passed to DoUpdate. It
            /// is kept from the last SetSignalId whose config was found, and an mCDLeft above 0
            /// means the button is cooling.
            /// </summary>
            int mCD = 0;
            float mCDLeft = 0;

            public SignalButton(Transform root)
            {
                rootBtn = root.GetComponent<Button>();
                sprite = root.Find("Icon").GetComponent<Image>();
                clickCD = root.Find("CdMask").GetComponent<Image>();
                bgSprite = root.Find("bg").GetComponent<Image>();
            }

            public void BeginCD()
            {
                mCDLeft = mCD;
                clickCD.gameObject.SetActive(true);
            }

            public bool InCD()
            {
                return mCDLeft > 0;
            }

            public void DoUpdate(float dt)
            {
                if (mCDLeft > 0)
                {
                    mCDLeft -= dt;
                    if (mCDLeft <= 0)
                    {
                        clickCD.gameObject.SetActive(false);
                    }
                    else
                    {
                        // The mask fill falls from 1 to 0: 3 left of a 10 cooldown gives 0.3.
                        clickCD.fillAmount = mCDLeft / mCD;
                    }
                }
            }

            public void SetSignalId(int signalId)
            {
                bindId = signalId;
                Profile.SignalConf conf = Manager.Get<OblaRex.ProfileMgr>().SignalConfig.GetSignalConf(signalId);
                // An unknown signal id still becomes bindId, but the icon and cooldown keep their
                // previous values.
                if (conf == null)
                {
                    return;
                }
                mCD = conf.cd;
                Util.SetImage(sprite, "Sprites/hud/" + conf.icon);                
            }
        }

        #endregion


        List<SignalButton> mSignalBtns = new List<SignalButton>();

        float mMsgShowLeft = 0;
        GameObject mSignalMsgHandler;
        Text mSignalMsg;
        Image mSignalMsgIcon;

        public TeamSignalHud(GameObject go)
            : base(go)
        {
            // initialize UI component
            mSignalMsgHandler = go.transform.Find("Message").gameObject;
            mSignalMsg = mSignalMsgHandler.transform.Find("Content").GetComponent<Text>();
            mSignalMsgIcon = mSignalMsgHandler.transform.Find("Icon").GetComponent<Image>();
            Transform signalParent = go.transform.Find("Signals");
            for (int i = 0; i < 4; ++i)
            {
                SignalButton btn = new SignalButton(signalParent.GetChild(i));
                mSignalBtns.Add(btn);
                // Each lambda captures its own btn, declared inside the loop, so a click reports
                // the right button.
                btn.rootBtn.onClick.AddListener(() => OnSignal(btn));
            }

            EventManager events = Manager.Get<EventManager>();
            events.AddListen(ZalvolioEventDef.BATTLE_START, OnBattleStarted, this);
            events.AddListen(ZalvolioEventDef.BATTLE_SIGNAL_NTF, OnTeamSignal, this);
        }

        public override HudType GetHudType()
        {
            return HudType.TeamSignal;
        }

        // reset signals button content according to my team info
        void ResetSignals()
        {
            Profile.TeamSignalConf conf = Manager.Get<OblaRex.ProfileMgr>().SignalConfig.GetTeamSignals(WTerminal.inst.GetMyTeamId());
            if (conf == null)
            {
                return;
            }

            // Binds only as many buttons as both the config and the four slots allow; the extra
            // buttons keep their previous binding.
            for (int i = 0, count = Mathf.Min(conf.signals.Count, mSignalBtns.Count); i < count; ++i)
            {
                Profile.SignalConf s = Manager.Get<OblaRex.ProfileMgr>().SignalConfig.GetSignalConf(conf.signals[i]);
                mSignalBtns[i].SetSignalId(conf.signals[i]);
                string targetIconImage = GetTargetShowIcon(conf.signals[i]);
                if(!string.IsNullOrEmpty(targetIconImage))
                {
                    mSignalBtns[i].bgSprite.gameObject.SetActive(true);
                    Util.SetImage(mSignalBtns[i].bgSprite,"Sprites/hud/" + targetIconImage);
                }
                else
                {
                    mSignalBtns[i].bgSprite.gameObject.SetActive(false);
                }
            }
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            if (mMsgShowLeft > 0)
            {
                mMsgShowLeft -= dt;
                // The message hides once its time runs out; a new message before then just
                // restarts the timer.
                if (mMsgShowLeft <= 0)
                {
                    mSignalMsgHandler.SetActive(false);
                }
            }

            for (int i = 0; i < 4; ++i)
            {
                mSignalBtns[i].DoUpdate(dt);
            }
        }

        void ShowSignalMsg(string from, int signalId)
        {
            Profile.SignalConf cfg = Manager.Get<OblaRex.ProfileMgr>().SignalConfig.GetSignalConf(signalId);
            if (cfg == null)
            {
                return;
            }
            Util.SetImage(mSignalMsgIcon, "Sprites/hud/" + cfg.msgIcon);
            // cfg.desc is a localization key whose text takes the sender's name as {0}.
            string msgFormat = Manager.Get<LocalizationManager>().Get(cfg.desc);
            mSignalMsg.text = string.Format(msgFormat, from);
            mSignalMsgHandler.SetActive(true);
            // A new message replaces any message already shown and restarts the display timer from
            // cfg.time.
            mMsgShowLeft = cfg.time;

            AudioManager.Inst.PlaySound(cfg.sound);
        }

        #region event handling

        void OnSignal(SignalButton btn)
        {
            // A button still cooling ignores the click, and since a press cools all four, only one
            // signal can be sent per cooldown.
            if (!btn.InCD())
            {
                // The cooldown starts before the local player lookup, so it still starts if that
                // lookup returns null and nothing is sent.
                BeginCDonAllSignals();

                int signalId = btn.bindId;
                WTerminal.PlayerData player = WTerminal.inst.GetMySelf();
                if (player == null) return;

                ShowSignalMsg(player.Nickname, signalId);
                // The local display and dispatch happen regardless of the network handler; only
                // the send is skipped when none exists.
                Manager.Get<EventManager>().Dispatch(ZalvolioEventDef.BATTLE_SIGNAL, signalId);
                if (WSingleton<WLockStepNetHandler>.Inst != null)
                    WSingleton<WLockStepNetHandler>.Inst.SendSignal(signalId);
            }
        }

        void BeginCDonAllSignals()
        {
            foreach (SignalButton btn in mSignalBtns)
            {
                btn.BeginCD();
            }
        }

        void OnBattleStarted(Zalvolio.Event evt)
        {
            ResetSignals();
        }

        void OnTeamSignal(Zalvolio.Event evt)
        {
            // Events whose first argument is not a BattleSignalNtf, or whose sender uin is
            // unknown, are dropped.
            Protocol.BattleSignalNtf signalInfo = evt.args[0] as Protocol.BattleSignalNtf;
            if (signalInfo == null)
            {
                return;
            }
            WTerminal.PlayerData sender = WTerminal.inst.GetPlayerByUid(signalInfo.ullSenderUin);
            if (sender == null)
            {
                return;
            }
            ShowSignalMsg(sender.Nickname, signalInfo.iConfId);
        }

        /// <summary>
        /// Maps signal ids 3, 4 and 5 to background sprite names. Any other id yields an empty
        /// string, which ResetSignals treats as no background.
        /// </summary>
        private string GetTargetShowIcon(int singleId)
        {
            if(singleId == 3)
            {
                return "btn_att_3";
            }else if(singleId == 4)
            {
                return "btn_att_1";
            }
            else if(singleId == 5)
            {
                return "btn_att_2";
            }

            return string.Empty;
        }


        #endregion


    }
}
