/*
 * Defines two team process states: normal and just before a win.
 */
using System.Xml.Serialization;
using UnityEngine;

using Apollo;
using GCloud;

internal enum TeamProcessState
{
     TPS_Normal, // 普通状态
     TPS_WinningSoon, // 胜利前夕
};
