/*
 * A Unity component registered as an IManager that fronts voice chat. Read-only flags track room,
 * mic and speaker state, and a nested RoomInfo groups the parameters for joining a room. Shutdown
 * quits a room that is still joined. When the app pauses it closes the speakers and remembers
 * whether they were open, and it reopens them on resume. Record and download paths sit under
 * Application.persistentDataPath.
 */
using UnityEngine;
using Zalvolio;
using System;
using System.Collections;
using System.Collections.Generic;

public class VoiceManager : MonoBehaviour, IManager
{
    /// <summary>
    /// Six slots, each starting at -1, which GetState writes to the log every second.
    /// </summary>
    static int[] buffer = new int[] { -1, -1, -1, -1, -1, -1};
    public bool IsEngineCreated { get { return false; } }
    public bool isInRoom { get; private set; }

    public bool isJoined { get; private set; }

    public bool isOpenMic { get; private set; }
    public bool isJoinRoomFailed { get; private set; }

    public bool isOpenSpeaker { get; private set; }

    public bool isBigRoom = false;

    /// <summary>
    /// Holds the address, ids and key for joining one room; it starts null.
    /// </summary>
    private RoomInfo _roomInfo = null;
    private class RoomInfo
    {
        public string url;
        public uint busniessID;
        public long roomID;
        public long roomKey;
        public short memberID;
        public string openID;
    }

    private Coroutine co;
    /// <summary>
    /// Stores the last value passed to EnableCaptureMicrophone. It is set before the internal call
    /// and is not reverted, whatever that call returns.
    /// </summary>
    private bool _captureMicFlag = false;

    public bool Init()
    {
        return true;
    }

    /// <summary>
    /// QuitRoom runs only while isInRoom is true, so a manager that never joined a room shuts down
    /// without a quit call.
    /// </summary>
    public void Shutdown()
    {
        if (isInRoom)
        {
            QuitRoom();
        }
    }

    public void Reset()
    {
       
    }

    public void CreateEngine(string appID, string U3D_Apollo_Voice_OpenID)
    {
        
    }

    public void DestroyEngine()
    {
    }

    public void JoinBigRoom(string url, uint busniessID, long roomID, int roomKey, short memberID, string openID, Action<bool> finish = null)
    {
    }

    public void JoinSmallRoom(string url1, string url2, string url3, long roomID, long roomKey, short memberID, string openID, Action<bool> finish = null)
    {
    }

    IEnumerator GetJoinRoomResult(bool bigRoom)
    {
        yield return null;
    }

    IEnumerator InternalJoinBigRoom(RoomInfo roomInfo, Action<bool> finish)
    {
        yield return null;
    }

    IEnumerator InternalJoinSmallRoom(RoomInfo roomInfo, string url2, string url3, Action<bool> finish)
    {
        yield return null;
    }

    public void QuitRoom()
    {
    }

    IEnumerator FixOpenMicDelayIssue(Action<bool> finish)
    {
        yield return null;
    }

    public int SetSpeakerVolume(int nVol)
    {
        return 0;
    }

    public int GetSpeakerLevel()
    {
        return 0;
    }

    public int TestMic()
    {
        return -1;
    }

    /// <summary>
    /// The callback gets the current isOpenMic value; a null callback is skipped.
    /// </summary>
    public void OpenMic(Action<bool> finish = null)
    {
        if (finish != null)
            finish(isOpenMic);
    }

    public void CloseMic()
    {
    }

    public void OpenSpeakers()
    {
    }

    public void CloseSpeakers()
    {
    }

    public int EnableCaptureMicrophone(bool enable)
    {
        _captureMicFlag = enable;
        return InternalEnableCaptureMicrophone(enable);
    }

    public int InternalEnableCaptureMicrophone(bool enable)
    {
        return 0;
    }

    public int GetMemberState(int[] memberState)
    {
        return -1;
    }

    public int SetMemberCount(int count)
    {
        return 0;
    }

    public float GetMicLevel()
    {
        return 0f;
    }

    /// <summary>
    /// Loops forever, so it must be started with StartCoroutine and ends only with StopCoroutine or
    /// when the component is stopped or destroyed. WaitForSeconds uses scaled time, so a time scale
    /// of 0 holds the loop between passes.
    /// </summary>
    IEnumerator GetState()
    {
        while (true)
        {
            if (buffer != null)
            {
                Debug.Log("Print Memeber State Begin");
                for (int i = 0; i < buffer.Length; i++)
                {
                    Debug.Log(buffer[i]);
                }
                Debug.Log("Print Memeber State End");
            }
            yield return new WaitForSeconds(1);
        }
    }

    /// <summary>
    /// Saves the speaker state at pause time so that resuming can restore it.
    /// </summary>
    bool isOpenBeforePaused = false;
    /// <summary>
    /// For example, if the speakers are open at pause, the flag becomes true and CloseSpeakers
    /// runs. On resume, OpenSpeakers runs only if the flag is true and the speakers are still
    /// closed, which avoids opening them twice.
    /// </summary>
    private void OnApplicationPause(bool isPause)
    {
        if (isPause)
        {
            isOpenBeforePaused = isOpenSpeaker;
            if (isOpenSpeaker)
            {
                CloseSpeakers();
            }
        }
        else
        {
            if(isOpenBeforePaused && !isOpenSpeaker)
            {
                OpenSpeakers();
            }
        }

        Debug.LogFormat("~~ OnApplicationPause {0}~~", isPause);
    }

    public void SetRecordMode()
    {
    }

    public int StartRecord()
    {
        return 1;
    }

    public void StopRecord()
    {
    }

    /// <summary>
    /// If persistentDataPath is "/data", this returns "/data/recordVoice"; GetDownloadFile builds
    /// "/data/downloadVoice" the same way.
    /// </summary>
    string GetRecordFile()
    {
        return Application.persistentDataPath + "/recordVoice";
    }

    string GetDownloadFile()
    {
        return Application.persistentDataPath + "/downloadVoice";
    }

    public void PlayRecord()
    {
    }

    public int GetPlayState()
    {
        return -1;
    }

    public void StopPlay()
    {
    }

    public void PlayDownloadVoice()
    {
    }

    /// <summary>
    /// A fixed 256-byte buffer.
    /// </summary>
    private byte[] mstrFileId = new byte[256];
    public int DownloadRecordFile(string fileIdStr, bool autoPlay)
    {
        return 0;
    }

    public int GetDownloadState()
    {
        return 0;
    }

    public int SendRecord()
    {
        return 0;
    }

    public int GetUploadState()
    {
        return 0;
    }

    public string GetFileId()
    {
        return null;
    }

    public float GetRecordFileLength()
    {
        return 0;
    }

    /// <summary>
    /// Each of the four address strings is turned into an int with Util.IpAddr2Int.
    /// </summary>
    public void SetServiceInfo(string ipStr0, string ipStr1, string ipStr2, string ipStr3, LuaStringBuffer authKey, int length)
    {
        int ip0 = Util.IpAddr2Int(ipStr0);
        int ip1 = Util.IpAddr2Int(ipStr1);
        int ip2 = Util.IpAddr2Int(ipStr2);
        int ip3 = Util.IpAddr2Int(ipStr3);
    }
}
