/*
 * Groups Pandora string constants into field-less structs covering the welfare tab, action types,
 * module names, area codes and parameter values. Because the structs have no instance fields, the
 * sequential layout attribute has nothing to order, and each value is read as a compile-time
 * constant.
 */
using System.Runtime.InteropServices;

namespace Zalvolio
{
    [StructLayout(LayoutKind.Sequential)]
    public struct PandoraWelfareTab
    {
        public const string WelfareTabNotice = "notice";
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PandoraActionType
    {
        public const string Open = "open";
        public const string PatfaceOver = "patfaceOver";
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PandoraModule
    {
        public const string WelFareModule = "welfare";
        public const string PatFaceModule = "patface";
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PandoraAreaType
    {
        /// <summary>
        /// Area codes are digit strings, not numbers.
        /// </summary>
        public const string wx = "1";
        public const string qq = "2";
        public const string guest = "3";
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PandoraParamType
    {
        public const string OpenPatface = "EnterHall";
        public const string ResumePatface = "BackHall";
    }
}
