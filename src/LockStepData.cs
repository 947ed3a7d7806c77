/*
 * Holds plain battle state values: id, elapsed time, winning-team length and an end flag.
 */
using System;
using UnityEngine;
using PbProtocol;
using UnityEngine.UI;
using w.snake.lockstep;

public class LockStepData
{
    public UInt64 BattleId = 0;
    public int BattleTime = 0;
    public int WinTeamLength = 0;
    public bool BattleEnd = false;
}
