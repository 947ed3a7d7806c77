/*
 * Serves as a base audio component whose virtual playback, volume, switch and open-state methods
 * do nothing or return false until a subclass overrides them. Init looks up the LuaManager,
 * publishes this instance through Inst, asks the environment to load and then calls
 * AudioManager.Init in Lua. Shutdown calls AudioManager.Shutdown in Lua and clears Inst. Both Lua
 * calls are skipped when no LuaManager is held.
 */
using UnityEngine;
using UnityEngine.Rendering;
using Zalvolio;
using UnityEngine.Serialization;


namespace Zalvolio
{
    public class AudioManager : MonoBehaviour, IManager
    {        
        public enum SoundType
        {
            Efx,
            Bgm
        }
        /// <summary>
        /// Null before Init and after Shutdown; a later Init on another component replaces it.
        /// </summary>
        static AudioManager _inst = null;
        public string strAudioBasePath = string.Empty;

        public LuaManager _luaMgr = null;

        public virtual void LoadAudios() { return; }
        public virtual bool LoadEnveroment() { return false; }
        public virtual void UnloadAudios() { return; }
        public virtual bool UnloadEveroment() { return false; }
        public static AudioManager Inst
        {
            get
            {
                return AudioManager._inst;
            }
        }

        public bool Init()
        {
            _luaMgr = Manager.Get<LuaManager>();

            _inst = this;

            // The result is not checked, so Init returns true even when LoadEnveroment reports
            // false, as the base version always does.
            LoadEnveroment();

            if (_luaMgr != null)
            {
                _luaMgr.CallLuaFunction("AudioManager.Init");
            }
            
            return true;
        }
        public void Shutdown()
        {
            // Uses the _luaMgr that Init stored; Inst is cleared afterwards whether or not Lua was
            // called.
            if (_luaMgr != null)
            {
                _luaMgr.CallLuaFunction("AudioManager.Shutdown");
            }

            _inst = null;
        }
        public virtual void PlayEvent(string evt, GameObject obj = null) { return; }

        public virtual void PlayBGM(string evt) { return; }
        public virtual void StopBGM() { return; }

        public virtual void PlaySound(string evt, GameObject obj = null, int maxDisX = -1, int maxDisY = -1) { return; }

        public void Reset()
        {
            return;
        }

        public virtual void StopSound(string evt) { return; }

        public virtual void StopSound(string evt, int gameObjectID) { return; }

        public virtual void LoadSound(string soundResName) { return; }

        public virtual void UnloadSound(string soundResName) { return; }

        public virtual void SetVolume(SoundType soundType, float volume) { return; }

        public virtual void SetSFXOpen(bool isopen, bool issave = true) { return; }
        public virtual bool GetSFXOpen() { return false; }

        public virtual void SetBGMOpen(bool isopen, bool issave = true) { return; }
        public virtual bool GetBGMOpen() { return false; }

        public virtual void SetState(string stateGroup, string state) { return; }

        public virtual void SetSwitch(string switchGroup, string strSwitch) { return; }

        public virtual void SetObjectPosition(int gameobjectID, Vector3 position, Vector3 orientation) { return; }

        public virtual void SetRTPC(string rtpcName, float value) { return; }

    }
}
