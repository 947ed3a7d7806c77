using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    /// <summary>
    /// The sound manager of the game: sound events by name on game objects, sound banks, one
    /// background music, volumes and the listener. Headless nothing is heard; it keeps what plays
    /// and where the listener is.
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

        private readonly HashSet<string> _banks = new HashSet<string>();
        private readonly HashSet<string> _ignored = new HashSet<string>();
        private readonly Dictionary<string, GameObject> _playing = new Dictionary<string, GameObject>();
        private readonly Dictionary<int, Vector3> _objectPositions = new Dictionary<int, Vector3>();
        private readonly Dictionary<SoundType, float> _volumes = new Dictionary<SoundType, float>();
        private string _bgm;
        private GameObject _listenerTarget;
        private Vector3 _listenerPos;
        private Vector3 _playerListenerPos;

        public override bool LoadEnveroment()
        {
            if (wwiseGlobal == null)
            {
                wwiseGlobal = new GameObject("WwiseGlobal");
                GameObject.DontDestroyOnLoad(wwiseGlobal);
            }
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

        public bool IgnoreSound(string evt)
        {
            return _ignored.Contains(evt);
        }

        public override void PlayEvent(string evt, GameObject obj = null)
        {
            PlaySound(evt, obj);
        }

        public override void PlaySound(string evt, GameObject obj = null, int maxDisX = -1, int maxDisY = -1)
        {
            if (string.IsNullOrEmpty(evt) || IgnoreSound(evt))
                return;
            _playing[evt] = obj != null ? obj : wwiseGlobal;
        }

        public override void StopSound(string evt)
        {
            _playing.Remove(evt);
        }

        public override void PlayBGM(string evt)
        {
            _bgm = evt;
        }

        public override void StopBGM()
        {
            _bgm = null;
        }

        public override void SetVolume(SoundType soundType, float volume)
        {
            _volumes[soundType] = Mathf.Clamp01(volume);
        }

        public void RegisterGameObject(GameObject obj)
        {
            if (obj == null)
                return;
            m_soundGameObjMgr.Register(obj);
            _objectPositions[obj.GetInstanceID()] = obj.transform.position;
        }

        public void SetObjectPosition(int gameobjectID, Vector2 position)
        {
            _objectPositions[gameobjectID] = new Vector3(position.x, position.y, 0f);
        }

        public override void SetObjectPosition(int gameobjectID, Vector3 position, Vector3 orientation)
        {
            _objectPositions[gameobjectID] = position;
        }

        public void SetPlayerListenerPos(Vector3 pos)
        {
            _playerListenerPos = pos;
            mainPlayerPos = new Vector2(pos.x, pos.y);
        }

        public void SetGlobalListenerPos(Vector3 pos)
        {
            _listenerPos = pos;
        }

        public void SetGlobalListenerTarget(GameObject target)
        {
            _listenerTarget = target;
        }

        public void ResetGlobalListener()
        {
            _listenerTarget = null;
            _listenerPos = Vector3.zero;
        }
    }
}
