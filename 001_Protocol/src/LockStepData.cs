using System;
using UnityEngine;
using PbCommon;
using PbProtocol;
using PbSerizlized;
using BuffTools;
using hero.card;
using UnityEngine.UI;
using w.wbuffsystem.v2;
using w.wbuffsystem.v3;
using w.wbuffsystem.v2.action;
using w.snake.lockstep;

/// <summary>
/// Plain result record for one battle: its id, its duration, the length of the winning team and
/// whether it has ended.
/// </summary>
public class LockStepData
{
    public UInt64 BattleId = 0;
    public int BattleTime = 0;
    public int WinTeamLength = 0;
    public bool BattleEnd = false;
}
