/*
 * Provides speaker and mic toggle buttons for in-battle voice, each showing an imgOn or imgOff
 * child to match its state. Every path that opens the speaker or mic first checks the voice
 * setting stored in PlayerPrefs under IsVoiceOn. Opening is refused when that setting is None, or
 * WifiOnly while not on Wi-Fi. While the HUD is in use, VOICE_STATUS_CHANGED events resync both
 * icons with VoiceManager and close both channels if the setting now forbids voice.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

namespace w.snake.lockstep
{
    public class VoiceHud : BattleHud
    {
        Button mSpeakerBtn;
        Button mMicBtn;

        public VoiceHud(GameObject go)
            : base(go)
        {
            mSpeakerBtn = gameObject.transform.Find("Speaker").GetComponent<Button>();
            mMicBtn = gameObject.transform.Find("Mic").GetComponent<Button>();

            mSpeakerBtn.onClick.AddListener(() => OnSpeaker());
            mMicBtn.onClick.AddListener(() => OnMic());

            UpdateSpeakerGraphics(false);
            UpdateMicGraphics(false);

            // Tries to open the speaker at creation. Passing false suppresses the settings tip, so
            // a disallowed setting fails silently here.
            TryOpenSpeaker(false);
        }

        public override HudType GetHudType()
        {
            return HudType.Voice;
        }

        protected override void OnUse()
        {
            // The status listener lives only between OnUse and OnRelease.
            Manager.Get<Zalvolio.EventManager>().AddListen(ZalvolioEventDef.VOICE_STATUS_CHANGED, OnVoiceChanged, this);
        }

        protected override void OnRelease()
        {
            Manager.Get<Zalvolio.EventManager>().RemoveListen(ZalvolioEventDef.VOICE_STATUS_CHANGED, OnVoiceChanged);
        }

        void OnSpeaker()
        {
            VoiceManager vm = Manager.Get<VoiceManager>();
            if (vm.isOpenSpeaker)
            {
                vm.CloseSpeakers();
                UpdateSpeakerGraphics(false);
            }
            else
            {
                TryOpenSpeaker(true);
            }
        }

        private void TryOpenSpeaker(bool isUser)
        {
            int voiceOption = PlayerPrefs.GetInt("IsVoiceOn", 0);
            // && binds tighter than ||, so this reads as None, or WifiOnly without Wi-Fi; a
            // missing key reads as 0.
            if (voiceOption == (int)Profile.VoiceConf.VoiceOption.None ||
            voiceOption == (int)Profile.VoiceConf.VoiceOption.WifiOnly && !Util.IsWifi)
            {
                if (isUser)
                {
                    // Only a user tap gets the tip window pointing to the voice settings.
                    Manager.Get<UIManager>().CreateWindow("TipsWindow", true, Manager.Get<LocalizationManager>().Get("VoiceSettingsTips", "Snake"), OblaRex.TankConst.TipsNavigation.Permission, OblaRex.TankConst.TipsType.Setting);
                }

                return;
            }

            VoiceManager vm = Manager.Get<VoiceManager>();

            vm.OpenSpeakers();
            // The icon turns on right after OpenSpeakers, without waiting for a status event.
            UpdateSpeakerGraphics(true);
        }

        void UpdateSpeakerGraphics(bool on)
        {
            // Each toggle button must have imgOn and imgOff children.
            Transform imgOn = mSpeakerBtn.transform.FindChild("imgOn");
            Transform imgOff = mSpeakerBtn.transform.FindChild("imgOff");

            imgOn.gameObject.SetActive(on);
            imgOff.gameObject.SetActive(!on);
        }

        void UpdateMicGraphics(bool on)
        {
            Transform imgOn = mMicBtn.transform.FindChild("imgOn");
            Transform imgOff = mMicBtn.transform.FindChild("imgOff");

            imgOn.gameObject.SetActive(on);
            imgOff.gameObject.SetActive(!on);
        }

        void OnMic()
        {
            VoiceManager vm = Manager.Get<VoiceManager>();

            if (vm.isOpenMic)
            {
                vm.CloseMic();
                UpdateMicGraphics(false);
            }
            else
            {
                // Same setting check as TryOpenSpeaker, but the tip is always shown, because this
                // path only runs on a tap.
                int voiceOption = PlayerPrefs.GetInt("IsVoiceOn", 0);
                if (voiceOption == (int)Profile.VoiceConf.VoiceOption.None ||
                    voiceOption == (int)Profile.VoiceConf.VoiceOption.WifiOnly && !Util.IsWifi)
                {
                    Manager.Get<UIManager>().CreateWindow("TipsWindow", true, Manager.Get<LocalizationManager>().Get("VoiceSettingsTips", "Snake"), OblaRex.TankConst.TipsNavigation.Permission, OblaRex.TankConst.TipsType.Setting);
                    return;
                }

                vm.OpenMic();
                UpdateMicGraphics(true);
                // Opening the mic dispatches TEAM_COMM_VOICE_START; closing it dispatches nothing
                // here.
                Manager.Get<Zalvolio.EventManager>().Dispatch(ZalvolioEventDef.TEAM_COMM_VOICE_START, true);
            }
        }

        void OnVoiceChanged(Zalvolio.Event evt)
        {
            VoiceManager vm = Manager.Get<VoiceManager>();
            // The icons follow VoiceManager first, so changes made elsewhere show up here.
            UpdateMicGraphics(vm.isOpenMic);
            UpdateSpeakerGraphics(vm.isOpenSpeaker);

            int voiceOption = PlayerPrefs.GetInt("IsVoiceOn", 0);
            if (voiceOption == (int)Profile.VoiceConf.VoiceOption.None ||
                voiceOption == (int)Profile.VoiceConf.VoiceOption.WifiOnly && !Util.IsWifi)
            {
                UpdateMicGraphics(vm.isOpenMic);
                UpdateSpeakerGraphics(vm.isOpenSpeaker);
                // When the setting forbids voice, both channels are closed. The icon refresh just
                // above reads the state from before these closes.
                vm.CloseSpeakers();
                vm.CloseMic();
            }
        }
    }
}
