/*
 * Declares delegates marshaled as StdCall function pointers for native lockstep code to call. They
 * cover events, file loading, kill and skill notices, logging and profiler samples. The file also
 * holds a reconnect contract and the runner's modes.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

namespace w.snake.lockstep
{
    /// <summary>
    /// StdCall fixes the convention the native caller must use, and a mismatch unbalances the stack
    /// on 32-bit x86.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void EvtHandler(ulong uid, int from, int evt, IntPtr ptr);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int FileLoader(string path, IntPtr dest);

    public interface IReconectable
    {
        bool IsConnecting();
        bool IsConnected();
        void Reconnect();
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void KillNotifyHander(IntPtr from, IntPtr targ, int quickKillCnt, int continueKillCnt);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void LogHandler(IntPtr ptr);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ProfilerSampleBegin(string name);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ProfilerSampleEnd();

    internal enum RunnerMode
    {
        NET = 0,
        RECORD = 1,
        /// <summary>The GM window's names: the live battle, whose terminal is captured to file,
        /// and the recorded battle played back.</summary>
        Capture = NET,
        /// <summary>
        /// Play shares RECORD's value 1, and Capture shares NET's value 0, so Enum.ToString on
        /// either value may return either name.
        /// </summary>
        Play = RECORD,
    }

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SkillNotifyHander(ulong uid, int skillId, int skillOp);
}
