// Stand-in for the Wwise sound engine's Unity integration (AkSoundEngine, AKRESULT,
// AkCallbackManager, AkBankManager, AkUnityEventHandler, AkUtilities.ShortIDGenerator,
// AkBasePathGetter). Nothing is heard: bank loads succeed (their callbacks run at once), a posted
// event gets a playing ID and is kept (Playing) until it is stopped, states are kept, and names
// map to IDs with the 32-bit FNV-1 hash of the lower-case name.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public enum AKRESULT
{
    AK_NotImplemented = 0,
    AK_Success = 1,
    AK_Fail = 2,
    AK_PartialSuccess = 3,
    AK_NotCompatible = 4,
    AK_BankNotLoaded = 5,
    AK_InvalidParameter = 31,
}

public static class AkSoundEngine
{
    public const int AK_DEFAULT_POOL_ID = -1;
    private static bool initialized = true;
    private static readonly Dictionary<uint, uint> states = new Dictionary<uint, uint>();
    private static readonly Dictionary<uint, string> playing = new Dictionary<uint, string>();
    private static uint lastPlayingID;

    /// <summary>The events posted and not stopped, by playing ID.</summary>
    public static Dictionary<uint, string> Playing
    {
        get { return playing; }
    }

    public static bool IsInitialized()
    {
        return initialized;
    }

    public static uint GetIDFromString(string name)
    {
        return AkUtilities.ShortIDGenerator.Compute(name);
    }

    public static AKRESULT LoadBank(string name, int memPoolId, out uint bankID)
    {
        bankID = GetIDFromString(System.IO.Path.GetFileNameWithoutExtension(name ?? string.Empty));
        // Any non-empty name succeeds here, whether or not such a bank exists; real Wwise fails a
        // bank it cannot load.
        return string.IsNullOrEmpty(name) ? AKRESULT.AK_InvalidParameter : AKRESULT.AK_Success;
    }

    public static AKRESULT LoadBank(string name, AkCallbackManager.BankCallback callback, object cookie, int memPoolId, out uint bankID)
    {
        AKRESULT r = LoadBank(name, memPoolId, out bankID);
        if (callback != null) callback(bankID, IntPtr.Zero, r, unchecked((uint)memPoolId), cookie);
        return r;
    }

    public static AKRESULT LoadBank(IntPtr inMemoryBankPtr, uint inMemoryBankSize, out uint bankID)
    {
        bankID = 0;
        return inMemoryBankPtr == IntPtr.Zero || inMemoryBankSize == 0 ? AKRESULT.AK_InvalidParameter : AKRESULT.AK_Success;
    }

    public static AKRESULT LoadBank(IntPtr inMemoryBankPtr, uint inMemoryBankSize, AkCallbackManager.BankCallback callback, object cookie, out uint bankID)
    {
        AKRESULT r = LoadBank(inMemoryBankPtr, inMemoryBankSize, out bankID);
        if (callback != null) callback(bankID, inMemoryBankPtr, r, unchecked((uint)AK_DEFAULT_POOL_ID), cookie);
        return r;
    }

    public static AKRESULT SetState(uint stateGroup, uint state)
    {
        states[stateGroup] = state;
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetState(string stateGroup, string state)
    {
        return SetState(GetIDFromString(stateGroup), GetIDFromString(state));
    }

    /// <summary>
    /// The switch is ignored here; real Wwise sets it on the game object.
    /// </summary>
    public static AKRESULT SetSwitch(uint switchGroup, uint switchState, GameObject gameObject)
    {
        return AKRESULT.AK_Success;
    }

    public static AKRESULT SetRTPCValue(string rtpcName, float value)
    {
        return AKRESULT.AK_Success;
    }

    /// <summary>The event's playing ID, or 0 (no event named).</summary>
    public static uint PostEvent(string eventName, GameObject gameObject)
    {
        if (string.IsNullOrEmpty(eventName))
            return 0;
        playing[++lastPlayingID] = eventName;
        return lastPlayingID;
    }

    public static void StopPlayingID(uint playingID)
    {
        playing.Remove(playingID);
    }

    public static void StopAll()
    {
        playing.Clear();
    }

    public static AKRESULT RenderAudio()
    {
        return AKRESULT.AK_Success;
    }

    public static void Term()
    {
        initialized = false;
    }
}

public static class AkCallbackManager
{
    public delegate void BankCallback(uint in_bankID, IntPtr in_InMemoryBankPtr, AKRESULT in_eLoadResult, uint in_memPoolId, object in_Cookie);

    [Flags]
    public enum AkCallbackType
    {
        AK_EndOfEvent = 0x0001,
        AK_EndOfDynamicSequenceItem = 0x0002,
        AK_Marker = 0x0004,
        AK_Duration = 0x0008,
        AK_MusicSyncBeat = 0x0100,
        AK_MusicSyncBar = 0x0200,
        AK_Bank = 0x4000,
    }

    public static int PostCallbacks()
    {
        return 0;
    }

    public static void Term()
    {
    }
}

public static class AkBankManager
{
    public static void Reset()
    {
    }
}

public static class AkBasePathGetter
{
    /// <summary>
    /// Always Android here, whatever the build target; the real getter reports the current
    /// platform.
    /// </summary>
    public static string GetPlatformName()
    {
        return "Android";
    }
}

public abstract class AkUnityEventHandler : MonoBehaviour
{
    public bool useOtherObject = false;

    public abstract void HandleEvent(GameObject in_gameObject);

    protected virtual void Start()
    {
        HandleEvent(null);
    }
}

public static class AkUtilities
{
    public static class ShortIDGenerator
    {
        /// <summary>32-bit FNV-1 hash of the lower-case UTF-8 name.</summary>
        public static uint Compute(string name)
        {
            uint hash = 2166136261;
            foreach (byte b in Encoding.UTF8.GetBytes((name ?? string.Empty).ToLowerInvariant()))
            {
                hash *= 16777619;
                hash ^= b;
            }
            return hash;
        }
    }
}
