using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    /// <summary>
    /// The sound manager of the game: sound events by name on game objects, sound banks, one
    /// background music, volumes and the listener. Headless nothing is heard: it keeps the loaded
    /// banks and the main player's position; playing, stopping, volumes, object positions and the
    /// listener are the base's no-ops.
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

        /// <summary>
        /// No sound event is muted by name.
        /// </summary>
        public bool IgnoreSound(string evt)
        {
            return false;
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
