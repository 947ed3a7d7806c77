/*
 * Keeps two sets of battle configuration, PreData built from the profile's pre-battle info and
 * SingleData, which this class only reads, and routes each lookup to one of them by SPGame.Mode.
 * NULL mode reads PreData, PVP reads the PVP variants of AI and map config, and other modes read
 * SingleData's regular entries. ConstructPreBattleData must run before NULL-mode lookups return
 * anything. Difficulty tiers are chosen by player energy, and IsAIConfigChanged tells a caller
 * when the tier GetInfo found no longer fits.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Zalvolio;

/// <summary>
/// One bundle of protobuf config messages plus hot-zone distances parsed from SnakeConf strings and
/// indexed by FoodType value.
/// </summary>
public class SpConfigData
{
    public PbProtocol.AIConf AIConf;
    public PbProtocol.AIConf PVPAIConf;
    public PbProtocol.FoodGenerateConf FoodGenerateConf;
    public PbProtocol.FoodConf FoodConf;
    public PbProtocol.MapConf MapConf;
    public PbProtocol.MapConf PVPMapConf;
    public PbProtocol.SnakeConf SnakeConf;
    public List<PbProtocol.HardLevelConf> LstHardLevelConf = new List<PbProtocol.HardLevelConf>();
    /// <summary>
    /// Five slots, one per FoodType value; TryParse writes 0 into a slot whose part does not parse,
    /// and slots past the end of the list keep their earlier value.
    /// </summary>
    private float[] addDistance = new float[5];
    private float[] reviveAddDistance = new float[5];

    /// <summary>
    /// Requires SnakeConf to be set. A list such as "1.5,2,x" fills the first three slots with 1.5,
    /// 2 and 0; parts past the fifth are ignored.
    /// </summary>
    public void ParseInfo()
    {
        string buffText = this.SnakeConf.FoodHotZoneBuff;
        string[] buffParts = buffText.Split(new char[]{','});
        for (int i = 0; i < buffParts.Length; i++)
        {
            if (i >= this.addDistance.Length)
            {
                break;
            }
            float.TryParse(buffParts[i], out this.addDistance[i]);
        }

        string reviveBuffText = this.SnakeConf.FoodHotZoneBuffWhenRevive;
        string[] reviveBuffParts = reviveBuffText.Split(new char[] { ',' });
        for (int i = 0; i < reviveBuffParts.Length; i++)
        {
            if (i >= this.reviveAddDistance.Length)
            {
                break;
            }
            float.TryParse(reviveBuffParts[i], out this.reviveAddDistance[i]);
        }
    }

    /// <summary>
    /// FoodType values outside 0 to 4 give 0 instead of throwing.
    /// </summary>
    public float GetAddDistance(FoodType ft)
    {
        int idx = (int)ft;
        if (idx < 0 || idx >= this.addDistance.Length)
        {
            return 0;
        }
        return this.addDistance[idx];
    }

    public float GetReviveAddDistance(FoodType ft)
    {
        int idx = (int)ft;
        if (idx < 0 || idx >= this.reviveAddDistance.Length)
        {
            return 0;
        }
        return this.reviveAddDistance[idx];
    }
}

public class SpConfig : Zalvolio.IManager
{
    public bool IsDataReady;
    /// <summary>
    /// Set at the end of ConstructPreBattleData so that later calls return immediately.
    /// </summary>
    private bool IsPreDataReady;
    public SpConfigData PreData = new  SpConfigData();
    public SpConfigData SingleData = new  SpConfigData();


    public PbProtocol.AIConf AIConf
    {
        get
        {
            if (SPGame.Mode == SPGame.SpMode.NULL)
            {
                return this.PreData.AIConf;
            }
            else if (SPGame.Mode == SPGame.SpMode.PVP)
            {
                return this.SingleData.PVPAIConf;
            }
            else
            {
                return this.SingleData.AIConf;
            }
        }
    }

    /// <summary>
    /// Has no PVP variant, so PVP reads the same SingleData entry as the other non-NULL modes.
    /// </summary>
    public PbProtocol.FoodGenerateConf FoodGenerateConf
    {
        get
        {
            if (SPGame.Mode == SPGame.SpMode.NULL)
            {
                return this.PreData.FoodGenerateConf;
            }
            else
            {
                return this.SingleData.FoodGenerateConf;
            }
        }
    }

    public PbProtocol.FoodConf FoodConf
    {
        get
        {
            if (SPGame.Mode == SPGame.SpMode.NULL)
            {
                return this.PreData.FoodConf;
            }
            else
            {
                return this.SingleData.FoodConf;
            }
        }
    }

    public PbProtocol.MapConf MapConf
    {
        get
        {
            if (SPGame.Mode == SPGame.SpMode.NULL)
            {
                return this.PreData.MapConf;
            }
            else if (SPGame.Mode == SPGame.SpMode.PVP)
            {
                return this.SingleData.PVPMapConf;
            }
            else
            {
                return this.SingleData.MapConf;
            }
        }
    }

    public PbProtocol.SnakeConf SnakeConf
    {
        get
        {
            if (SPGame.Mode == SPGame.SpMode.NULL)
            {
                return this.PreData.SnakeConf;
            }
            else
            {
                return this.SingleData.SnakeConf;
            }
        }
    }

    public List<PbProtocol.HardLevelConf> LstHardLevelConf
    {
        get
        {
            if (SPGame.Mode == SPGame.SpMode.NULL)
            {
                return this.PreData.LstHardLevelConf;
            }
            else
            {
                return this.SingleData.LstHardLevelConf;
            }
        }
    }

    /// <summary>
    /// Weighted pick: each Ratio is a percentage added to a running sum and compared with a uniform
    /// roll in [0,1]. With ratios 70 and 30, a roll of 0.8 passes 0.7 and is caught at 1.0 by the
    /// second entry.
    /// </summary>
    public PbProtocol.FoodGenerate GetRandomFoodConf()
    {
        float dice = UnityEngine.Random.Range(0.0f, 1.0f);
        float sum = 0.0f;
		for (int i = 0; i < this.FoodGenerateConf.FoodGenerate.Count; ++i)
		{
			PbProtocol.FoodGenerate foodGenerate = this.FoodGenerateConf.FoodGenerate[i];

            sum += foodGenerate.Ratio / 100.0f;
            if (dice <= sum)
            {
                return foodGenerate;
            }
		}

        // Reached when the list is empty, or when the ratios total under 100 and the roll lands
        // above their sum; a new default entry is returned instead of one from config.
        PbProtocol.FoodGenerate foodConfig = new PbProtocol.FoodGenerate();
        foodConfig.Energy = 3;
        foodConfig.Radius = 8;
        foodConfig.Ratio = 1;
        return foodConfig;
    }

    /// <summary>
    /// Copies each BM_PVE pre-battle entry from the profile into PreData in its protobuf form; a
    /// missing entry leaves that field unchanged.
    /// </summary>
    public void ConstructPreBattleData()
    {
        if (this.IsPreDataReady)
        {
            return;
        }

        OblaRex.ProfileMgr profile = Zalvolio.Manager.Get<OblaRex.ProfileMgr>();

        // AI
        var aiConfig = profile.PreBattleAIInfo.Get(PbProtocol.BattleMode.BM_PVE);
        if (aiConfig != null)
        {
            this.PreData.AIConf = aiConfig.Convert();
        }

        // Food Generate
        var foodGenConfig = profile.PreBattleFoodGenerateInfo.Get(PbProtocol.BattleMode.BM_PVE);
        if (foodGenConfig != null)
        {
            this.PreData.FoodGenerateConf = foodGenConfig.Convert();
        }

        // Food
        var foodConfig = profile.PreBattleFoodInfo.Get(PbProtocol.BattleMode.BM_PVE);
        if (foodConfig != null)
        {
            this.PreData.FoodConf = foodConfig.Convert();
        }

        // Map
        var mapConfig = profile.PreBattleMapInfo.Get(PbProtocol.BattleMode.BM_PVE);
        if (mapConfig != null)
        {
            this.PreData.MapConf = mapConfig.Convert();
        }

        // Snake
        var snakeConfig = profile.PreBattleSnakeInfo.Get(PbProtocol.BattleMode.BM_PVE);
        if (snakeConfig != null)
        {
            this.PreData.SnakeConf = snakeConfig.Convert();
            // ParseInfo reads the hot-zone strings on SnakeConf, so it must come right after this
            // assignment.
            this.PreData.ParseInfo();
        }

        // HardLevel
        List<Profile.SpSnakeAIInfo> lstHardLevelConfig = profile.SnakeAI.infos;
        this.PreData.LstHardLevelConf.Clear();
        for (int index = 0; index < lstHardLevelConfig.Count; index++)
        {
            this.PreData.LstHardLevelConf.Add(lstHardLevelConfig[index].Convert());
        }

        // Set even if some entries were missing, so those fields stay unset for every later call.
        this.IsPreDataReady = true;
    }

    /// <summary>
    /// In PVP the tier whose Length is -1 is used, or the first tier if none matches; other modes
    /// pick by energy.
    /// </summary>
    public PbProtocol.HardLevelConf GetInfo(float playerEnergy)
    {
        if (SPGame.Mode == SPGame.SpMode.PVP)
        {
            return this.GetHardLevelConfig(-1);
        }
        else
        {
            int curIdx;
            return GetInfo(playerEnergy, out curIdx);
        }
    }

    /// <summary>
    /// Finds the last tier whose Length is at most playerEnergy, which relies on tiers being in
    /// ascending Length. With Lengths 0, 100 and 300 and an energy of 150, the loop stops at idx 2,
    /// steps back to 1 and returns the 100 tier; an energy below the first Length clamps to tier 0.
    /// </summary>
    public PbProtocol.HardLevelConf GetInfo(float playerEnergy, out int curIdx)
    {
        if (SPGame.Mode == SPGame.SpMode.PVP)
        {
            curIdx = -1;
            return this.GetHardLevelConfig(-1);
        }

        int idx = 0;
        while (idx < this.LstHardLevelConf.Count && this.LstHardLevelConf[idx].Length <= playerEnergy)
        {
            idx++;
        }

        idx--;
        idx = Mathf.Clamp(idx, 0, this.LstHardLevelConf.Count - 1);
        curIdx = idx;
        return this.LstHardLevelConf[idx];
    }

    /// <summary>
    /// The Length must match exactly; with no match the first tier is returned.
    /// </summary>
    private PbProtocol.HardLevelConf GetHardLevelConfig(int playerEnergy)
    {
        for (int i = 0; i < this.LstHardLevelConf.Count; i++)
        {
            PbProtocol.HardLevelConf curItem = this.LstHardLevelConf[i];
            if (curItem.Length == playerEnergy)
            {
                return curItem;
            }
        }

        return this.LstHardLevelConf[0];
    }

    /// <summary>
    /// True when lastIdx is out of range or playerEnergy has left the band from that tier's Length
    /// up to, but not including, the next tier's Length; the last band is open-ended. With Lengths
    /// 0, 100 and 300 and lastIdx 1, an energy of 299 gives false and 300 gives true.
    /// </summary>
    public bool IsAIConfigChanged(float playerEnergy, int lastIdx)
    {
        int count = this.LstHardLevelConf.Count;
        if (lastIdx < 0 || lastIdx >= count)
        {
            return true;
        }

        float curEnergy = this.LstHardLevelConf[lastIdx].Length;

        float nxtEnergy;
        if (lastIdx == count - 1)
        {
            nxtEnergy = float.MaxValue;
        }
        else
        {
            nxtEnergy = this.LstHardLevelConf[lastIdx + 1].Length;
        }

        return curEnergy > playerEnergy || playerEnergy >= nxtEnergy;
    }

    /// <summary>
    /// Goes through the mode-dependent MapConf, so PVP reads PVPMapConf.
    /// </summary>
    public int GetBattleTime()
    {
        return this.MapConf.BattleTime;
    }

    /// <summary>
    /// NULL mode gets no bonus. Otherwise a snake whose BornTime is below
    /// FoodHotZoneBuffWhenReviveSecond uses the revive table: with a threshold of 5, a BornTime of
    /// 3 takes the revive distances and 5 takes the normal ones.
    /// </summary>
    public float GetFoodExtraDistance(FoodType ft, SPSnake snake)
    {
        if (SPGame.Mode == SPGame.SpMode.NULL)
        {
            return 0f;
        }
        
        if (this.SingleData == null)
        {
            return 0;
        }

        if (snake.BornTime < this.SingleData.SnakeConf.FoodHotZoneBuffWhenReviveSecond)
        {
            return this.SingleData.GetReviveAddDistance(ft);
        }
        else
        {
            return this.SingleData.GetAddDistance(ft);
        }
    }

    #region IManager
    public bool Init()
    {
        return true;
    }

    public void Reset()
    {
    }

    public void Shutdown()
    {
    }
    #endregion

    public const string PrefKey = "PreBattleFinish";
}
