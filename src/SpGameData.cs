/*
 * Holds tunables for dodging and player checks, with built-in defaults that Fresh overwrites from
 * a HardLevelConf and Reset restores, plus static flags and skin ratios shared by every instance.
 */
using PbProtocol;
using UnityEngine;

public class SpGameData
{
    public static bool NeedReport;
    public static bool MainSnakeCreatedJustNow;
    public static bool MainSnakeNB;
    public bool ShowFoodGizmos = true;
    public bool ShowMoveFoodGizmos = true;

    public float DodgeRadius = 150f;
    public float DodgeOffset = 300f;
    public int CheckPlayerInterval = 10;
    public int CheckPlayerArea = 150;
    public int CheckPlayerProbablily = 100;

    public static float PreBattleAISkinRatio = 0.2f;
    public static float SingleAISkinRatio = 0.4f;

    public void Fresh(HardLevelConf hardLevelConf)
    {
        // A null config leaves the current values unchanged.
        if (hardLevelConf == null)
        {
            return;
        }
        DodgeRadius = hardLevelConf.CheckArea;
        DodgeOffset = hardLevelConf.DodgeOffset;
        CheckPlayerInterval = hardLevelConf.CheckPlayerInterval;
        CheckPlayerArea = hardLevelConf.CheckPlayerArea;
        CheckPlayerProbablily = hardLevelConf.CheckPlayerProbability;
    }

    public void Reset()
    {
        DodgeRadius = 150f;
        DodgeOffset = 300f;
        CheckPlayerInterval = 10;
        CheckPlayerArea = 150;
        CheckPlayerProbablily = 100;

        // Reset also raises the static MainSnakeCreatedJustNow flag; the other static fields keep
        // their values.
        MainSnakeCreatedJustNow = true;
    }

}
