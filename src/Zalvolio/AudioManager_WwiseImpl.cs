using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    /// <summary>
    /// The sound manager of the game: sound events by name on game objects, sound banks, one
    /// background music, volumes and the listener. It posts the sounds, states, volumes and RTPC
    /// values to the sound engine and keeps the loaded banks, what it plays, the sound and music
    /// switches (saved in PlayerPrefs when asked) and the main player's position; object positions
    /// and the listener are no-ops.
    /// </summary>
    public class AudioManager_WwiseImpl : AudioManager
    {
        /// <summary>
        /// The object global sounds play on, made by LoadEnveroment.
        /// </summary>
        public static GameObject wwiseGlobal;

        public static Vector2 mainPlayerPos;

        public SoundGameObjManager m_soundGameObjMgr = new SoundGameObjManager();
        public int loadBankCount;
        public bool loadAllBankOver;

        private const string SFXOpenPrefKey = "SFXOpen";
        private const string BGMOpenPrefKey = "BGMOpen";

        private readonly HashSet<string> _banks = new HashSet<string>();
        private readonly List<Posted> _playing = new List<Posted>();
        private bool _sfxOpen = true;
        private bool _bgmOpen = true;
        private string _bgm;
        private uint _bgmPlayingID;

        /// <summary>
        /// A sound posted to the sound engine: its playing id, event and the object it plays on.
        /// </summary>
        private class Posted
        {
            public uint id;
            public string evt;
            public int obj;
        }

        public override bool LoadEnveroment()
        {
            if (wwiseGlobal == null)
            {
                wwiseGlobal = new GameObject("WwiseGlobal");
                GameObject.DontDestroyOnLoad(wwiseGlobal);
            }
            _sfxOpen = PlayerPrefs.GetInt(SFXOpenPrefKey, 1) != 0;
            _bgmOpen = PlayerPrefs.GetInt(BGMOpenPrefKey, 1) != 0;
            return true;
        }

        public override void LoadSound(string soundResName)
        {
            if (_banks.Contains(soundResName))
                return;
            uint bankID;
            AkSoundEngine.LoadBank(soundResName, LoadBankCallback, soundResName, AkSoundEngine.AK_DEFAULT_POOL_ID, out bankID);
        }

        /// <summary>
        /// The sound engine's answer to a bank load; the cookie is the bank's name.
        /// </summary>
        public void LoadBankCallback(uint in_bankID, IntPtr in_InMemoryBankPtr, AKRESULT in_eLoadResult, uint in_memPoolId, object in_Cookie)
        {
            string bank = in_Cookie as string;
            if (in_eLoadResult != AKRESULT.AK_Success)
            {
                Debug.LogWarning(string.Format("LoadBank {0} failed: {1}", bank, in_eLoadResult));
                return;
            }
            if (bank != null && _banks.Add(bank))
                loadBankCount++;
        }

        public override void UnloadSound(string soundResName)
        {
            if (_banks.Remove(soundResName))
                loadBankCount--;
        }

        /// <summary>
        /// No sound event is muted by name.
        /// </summary>
        public bool IgnoreSound(string evt)
        {
            return false;
        }

        public override void PlayEvent(string evt, GameObject obj = null)
        {
            PlaySound(evt, obj);
        }

        /// <summary>
        /// Plays on obj, or on the global sound object; nothing while sound is switched off.
        /// </summary>
        public override void PlaySound(string evt, GameObject obj = null, int maxDisX = -1, int maxDisY = -1)
        {
            if (!_sfxOpen || IgnoreSound(evt))
                return;
            GameObject target = obj != null ? obj : wwiseGlobal;
            uint id = AkSoundEngine.PostEvent(evt, target);
            if (id != 0)
                _playing.Add(new Posted { id = id, evt = evt, obj = target.GetInstanceID() });
        }

        public override void StopSound(string evt)
        {
            Stop(p => p.evt == evt);
        }

        /// <summary>
        /// An empty event stops every sound on the object.
        /// </summary>
        public override void StopSound(string evt, int gameObjectID)
        {
            Stop(p => p.obj == gameObjectID && (string.IsNullOrEmpty(evt) || p.evt == evt));
        }

        private void Stop(Predicate<Posted> match)
        {
            foreach (Posted p in _playing.FindAll(match))
                AkSoundEngine.StopPlayingID(p.id);
            _playing.RemoveAll(match);
        }

        /// <summary>
        /// The music replaces the one before; while music is switched off it starts once switched on.
        /// </summary>
        public override void PlayBGM(string evt)
        {
            StopBGM();
            _bgm = evt;
            if (_bgmOpen)
                _bgmPlayingID = AkSoundEngine.PostEvent(evt, wwiseGlobal);
        }

        public override void StopBGM()
        {
            AkSoundEngine.StopPlayingID(_bgmPlayingID);
            _bgmPlayingID = 0;
            _bgm = null;
        }

        /// <summary>
        /// Switching sound off stops the sounds playing.
        /// </summary>
        public override void SetSFXOpen(bool isopen, bool issave = true)
        {
            _sfxOpen = isopen;
            if (issave)
                PlayerPrefs.SetInt(SFXOpenPrefKey, isopen ? 1 : 0);
            if (!isopen)
                Stop(p => true);
        }

        public override bool GetSFXOpen()
        {
            return _sfxOpen;
        }

        public override void SetBGMOpen(bool isopen, bool issave = true)
        {
            _bgmOpen = isopen;
            if (issave)
                PlayerPrefs.SetInt(BGMOpenPrefKey, isopen ? 1 : 0);
            if (!isopen)
            {
                AkSoundEngine.StopPlayingID(_bgmPlayingID);
                _bgmPlayingID = 0;
            }
            else if (_bgm != null && _bgmPlayingID == 0)
            {
                _bgmPlayingID = AkSoundEngine.PostEvent(_bgm, wwiseGlobal);
            }
        }

        public override bool GetBGMOpen()
        {
            return _bgmOpen;
        }

        public override void SetState(string stateGroup, string state)
        {
            AkSoundEngine.SetState(stateGroup, state);
        }

        /// <summary>
        /// A volume is the sound engine's RTPC "Volume_" and the type (Volume_Efx, Volume_Bgm).
        /// </summary>
        public override void SetVolume(SoundType soundType, float volume)
        {
            AkSoundEngine.SetRTPCValue("Volume_" + soundType, volume);
        }

        public override void SetRTPC(string rtpcName, float value)
        {
            AkSoundEngine.SetRTPCValue(rtpcName, value);
        }

        public void RegisterGameObject(GameObject obj)
        {
        }

        public void SetObjectPosition(int gameobjectID, Vector2 position)
        {
        }

        public void SetPlayerListenerPos(Vector3 pos)
        {
            mainPlayerPos = new Vector2(pos.x, pos.y);
        }

        public void SetGlobalListenerPos(Vector3 pos)
        {
        }

        public void SetGlobalListenerTarget(GameObject target)
        {
        }

        public void ResetGlobalListener()
        {
        }
    }
}
