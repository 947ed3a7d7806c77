/*
 * Holds switch records keyed by numeric id and the weighted loading-screen tip lists, all reached
 * through one lazily created shared instance. Switch lookups return null for unknown ids, and the
 * festival, grade and activity checks read a record's open flag and its positional params. Tip
 * lists fill in two stages: PresetTips loads localized tips into empty lists, then InitTips parses
 * the record with id 2 and swaps its server tips into the start list. Each list's total weight is
 * kept equal to the sum of its entries' weights, and GetRandomTipByWeight draws from a list using
 * that total.
 */
using System;
using System.Collections.Generic;

using Zalvolio;
using Protocol;
using PbProtocol;
using GradeConfEntry = PbProtocol.GradeConfEntry;
using UnityEngine;

public partial class ClientSwitchManager 
{
    private static ClientSwitchManager instance;
    /// <summary>
    /// Creates the instance on first access, because the constructor is private.
    /// </summary>
    public static ClientSwitchManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ClientSwitchManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// Sum of weights in mTipsInfoList, which GetRandomTipByWeight uses as the upper bound of its
    /// draw.
    /// </summary>
    public int mTotalWeight;

    /// <summary>
    /// Sum of weights in mStartTipsInfoList, maintained by the preset, parse and clear steps so
    /// that draws on that list stay in range.
    /// </summary>
    public int mStartTipTotalWeigth;

    private Dictionary<int, SwitchInfo> mSwitchDict = new Dictionary<int, SwitchInfo>();
    public List<TipsInfo> mTipsInfoList = new List<TipsInfo>();

    public List<TipsInfo> mStartTipsInfoList = new List<TipsInfo>();


    private ClientSwitchManager() { }




    public Dictionary<int, SwitchInfo> SwitchDict
    {
        get { return mSwitchDict; }
    }

    public ClientSwitchManager.SwitchInfo GetSwitchInfo(int id)
    {
        return GetSwitchInfo((ClientSwitchType)id);
    }

    /// <summary>
    /// Looks the id up by its integer value and returns null when no record exists, so callers must
    /// check for null.
    /// </summary>
    public ClientSwitchManager.SwitchInfo GetSwitchInfo(ClientSwitchType id)
    {
        SwitchInfo info = null;
        if (mSwitchDict.ContainsKey((int)id))
        {
            info = mSwitchDict[(int)id];

        }

        return info;
    }

    /// <summary>
    /// Festival types share the key space of the switch dictionary, so a festival is found by
    /// casting its type to the same integer key.
    /// </summary>
    public ClientSwitchManager.SwitchInfo GetSwitchInfo(FestivalType type)
    {
        return GetSwitchInfo((int)type);
    }

    /// <summary>
    /// An unknown festival counts as closed, and only an open value of exactly 1 counts as open.
    /// </summary>
    public bool IsFestivalOpen(FestivalType type)
    {
        bool re = false;
        SwitchInfo info = GetSwitchInfo(type);
        if (info != null)
        {
            re = info.open == 1;
        }

        return re;
    }

    


    /// <summary>
    /// Parses entries of the form "text_weight" separated by ';'. For example, "Hi_5;Yo_x;a_b_2"
    /// gives Hi with weight 5 and Yo with weight 1, because a failed parse keeps the TipsInfo
    /// default of 1. It skips a_b_2 because it splits into three parts, so the total becomes 6.
    /// </summary>
    private void ParseTipConfigString(string configString, List<TipsInfo> clientTipList, ref int totalWeight, bool isServer = false)
    {
        string[] list = configString.Split(';');
        if (list.Length == 0)
        {
            return;
        }
        // Server parsing removes only the earlier server tips and their weight, so the localized
        // preset tips stay in the list; otherwise the whole list and its total are reset.
        if (isServer)
        {
            ClearServerTips(clientTipList, ref totalWeight);
        }
        else
        {
            clientTipList.Clear();
            totalWeight = 0;
        }
        for (int i = 0; i < list.Length; i++)
        {
            string tipString = list[i];
            string[] tipInfoStrList = tipString.Split('_');
            if (tipInfoStrList.Length == 2)
            {
                TipsInfo info = new TipsInfo();
                info.tip = tipInfoStrList[0];

                int weight = 1;
                if (int.TryParse(tipInfoStrList[1], out weight))
                {
                    info.weight = weight;
                }
                info.isServer = isServer;
                totalWeight += info.weight;

                clientTipList.Add(info);
            }
        }
    }


    /// <summary>
    /// The grade string sits at param 4 (1-based) by default and at param 3 for
    /// SNAKE_Limited_ACTIVITY. With too few params the check fails.
    /// </summary>
    public bool IsGradeValid(SwitchInfo info)
    {
        bool re = false;

        int index = 4;
        if (info.Type == FestivalType.SNAKE_LIMITED_RIMT_ACTIVITY)
        {
            index = 4;
        }
        else if (info.Type == FestivalType.SNAKE_Limited_ACTIVITY)
        {
            index = 3;
        }

        if (info.allParams.Count >= index)
        {
            string gradestring = info.allParams[index - 1];

            // Colon-separated ints where the first is the minimum grade score; parts that are
            // missing or not numbers stay 0. For example, "1200:3:2" fails for a player whose
            // score is 1000.
            string[] inits = Util.GetSplit(gradestring, ":");
            int[] gradeConfig = new int[4];
            for (int i = 0; i < inits.Length; ++i )
            {
                string gradeText = inits[i];
                int grade = 0;
                if (int.TryParse(gradeText, out grade))
                {
                    gradeConfig[i] = grade;
                }
            }

            // When the attribute is not available the player is treated as not meeting the grade.
            PbProtocol.AttrSync attr = Manager.Get<Zalvolio.AttributeManager>().GetAttr(6, 0);
            if (attr == null)
            {
                re = false;
            }
            else if (attr.Info.PlayerGradeInfo.GradeInfo.Score < gradeConfig[0])
            {
                re = false;
            }
            else
            {
                re = true;
            }
        }

        

        return re;
    }

    /// <returns>return null if invalid </returns>
    public string GetGradeConditonName(SwitchInfo info)
    {
        string name = null;

        int index = 4;
        if (info.Type == FestivalType.SNAKE_LIMITED_RIMT_ACTIVITY)
        {
            index = 4;
        }
        else if (info.Type == FestivalType.SNAKE_Limited_ACTIVITY)
        {
            index = 3;
        }

        // Uses the same param position and parsing as IsGradeValid, but looks up a grade config
        // entry from the second and third numbers and returns its name.
        if (info.allParams.Count >= index)
        {
            string gradestring = info.allParams[index - 1];

            string[] inits = Util.GetSplit(gradestring, ":");
            int[] gradeConfig = new int[4];
            for (int i = 0; i < inits.Length; ++i)
            {
                string gradeText = inits[i];
                int grade = 0;
                if (int.TryParse(gradeText, out grade))
                {
                    gradeConfig[i] = grade;
                }
            }

            GradeManager gManager = Zalvolio.Manager.Get<GradeManager>();
            GradeConfEntry entry = gManager.GetGradeConfig(gradeConfig[1], gradeConfig[2]);
            if (entry != null)
            {
                name = entry.Name;
            }
        }



        return name;
    }

    /// <summary>
    /// Expects "startDate:endDate:startTimes:endTimes", with comma-separated second-of-day times,
    /// and returns null for fewer than four parts. For example, "0:0:36000,72000:43200,79200"
    /// becomes "10-12H,20-22H", where H is the localized hour text.
    /// </summary>
    public string GetActivityString(string confStr)
    {
        string re = null;
        string[] confParts = confStr.Split(':');
        if (confParts.Length > 3)
        {
            string[] startTimes = confParts[2].Split(',');
            string[] endTimes = confParts[3].Split(',');
            string timeStr = string.Empty;
            for (int i = 0; i < startTimes.Length; ++i)
            {
                long startTime = 0L;
                long.TryParse(startTimes[i], out startTime);
                long endTime = 0L;
                // A start time with no matching end time uses an end of 0.
                if (i < endTimes.Length)
                {
                    long.TryParse(endTimes[i], out endTime);
                }
                string hourStr = Util.GetText("Zombie_Time");
                timeStr += string.Format("{0}-{1}{2}", startTime/3600, endTime/3600, hourStr);

                if (i + 1 < startTimes.Length)
                {
                    timeStr += ",";
                }
            }
            re = timeStr;
        }

        return re;
    }


    /// <summary>
    /// True when the server time lies within the inclusive date range and its time of day falls
    /// inside any start/end window. Dates and windows are both compared in seconds.
    /// </summary>
    public bool IsActivityValid(string confStr)
    {
        bool re = false;
        string[] confParts = confStr.Split(':');
        if (confParts.Length > 3)
        {
            long startDate = 0L;
            long.TryParse(confParts[0], out startDate);
            long endDate = 0L;
            long.TryParse(confParts[1], out endDate);
            string[] startTimes = confParts[2].Split(',');
            string[] endTimes = confParts[3].Split(',');

            for (int i = 0; i < startTimes.Length; ++i)
            {
                long startTime = 0L;
                long.TryParse(startTimes[i], out startTime);
                long endTime = 0L;
                if (i < endTimes.Length)
                {
                    long.TryParse(endTimes[i], out endTime);
                }
                // ServerTime is divided by 1000 to get seconds.
                long curtime = Manager.Get<Zalvolio.Data>().ServerTime / 1000;
                if (curtime >= startDate && curtime <= endDate)
                {
                    // Shifts by 28800 seconds (eight hours) before wrapping to the second of the
                    // day. For example, a curtime with curtime % 86400 = 7200 gives 36000, which
                    // falls inside the window 36000 to 43200.
                    long dayTime = (curtime + 28800) % 86400;
                    if (dayTime >= startTime && dayTime <= endTime)
                    {
                        re = true;
                        break;
                    }
                }
            }
        }

        return re;
    }

    /// <summary>
    /// Reads the tip config from the switch record's Name field and parses it as server tips.
    /// Nothing changes when the record is absent.
    /// </summary>
    private void UpdateLocalTips(int serverId, string savekey, List<TipsInfo> tipsList, ref int totalWeight)
    {
        SwitchInfo info = GetSwitchInfo(serverId);
        if (info != null)
        {
            ParseTipConfigString(info.Name, tipsList, ref totalWeight, true);
        }
    }

    /// <summary>
    /// Collects the matches first and removes them afterwards, because removing while looping by
    /// index would skip entries. Each removed weight is subtracted so the total stays equal to the
    /// list's sum.
    /// </summary>
    private void ClearServerTips(List<TipsInfo> tipList, ref int totalWeight)
    {
        List<TipsInfo> removeList = new List<TipsInfo>();
        for (int i = 0; i < tipList.Count; ++i)
        {
            if (tipList[i].isServer)
            {
                removeList.Add(tipList[i]);
            }
        }

        for (int i = 0; i < removeList.Count; ++i)
        {
            totalWeight -= removeList[i].weight;
            tipList.Remove(removeList[i]);
        }
    }


    /// <summary>
    /// Runs after PresetTips so that the server tips are added alongside the localized start tips
    /// rather than being wiped by a reset.
    /// </summary>
    public void InitTips()
    {
        UpdateLocalTips(2, "ClientStartTips", mStartTipsInfoList, ref mStartTipTotalWeigth);
    }


    /// <summary>
    /// Fills the list only when it is empty, from localization keys prefix1 through
    /// prefix{tipCount}. It stores the key rather than the text, so the text is looked up when a
    /// tip is shown.
    /// </summary>
    private void presetLoginTip(string saveKey, string prefix, List<TipsInfo> tipList, ref int totalWeight, int tipCount)
    {
        if (tipList.Count == 0)
        {
            totalWeight = 0;
            tipList.Clear();
            for (int i = 1; i <= tipCount; ++i)
            {
                string key = prefix;
                key += i.ToString();
                LocalizationManager lManager = Manager.Get<LocalizationManager>();
                // Registers and initializes the localization manager if it is not present yet,
                // because the lookup below needs it.
                if (lManager == null)
                {
                    Manager.RegisterManager<LocalizationManager>();
                    Manager.Init();
                }
                string dataStr = Manager.Get<LocalizationManager>().Get(key);
                if (dataStr == key)
                {
                    // 说明语言包没有添加对应key，不加取得没有的
                    break;
                }
                string[] tips = dataStr.Split('_');
                if (tips.Length == 2)
                {
                    TipsInfo info = new TipsInfo();

                    info.textId = key;

                    int weight = 1;
                    if (int.TryParse(tips[1], out weight))
                    {
                        info.weight = weight;
                    }
                    totalWeight += info.weight;

                    tipList.Add(info);
                }
            }
        }
    }

    /// <summary>
    /// Login tips use up to 9 keys and start tips use up to 10.
    /// </summary>
    public void PresetTips()
    {
        presetLoginTip("ClientTips", "LoginLoadingTips_", mTipsInfoList, ref mTotalWeight, 9);
        presetLoginTip("ClientStartTips", "StartLoadingTips_", mStartTipsInfoList, ref mStartTipTotalWeigth, 10);
    }


    /// <summary>
    /// Type 1 draws from the start tips and any other value draws from the login tips.
    /// </summary>
    public string GetRandomTipByWeight(int type = 0)
    {
        List<TipsInfo> list = mTipsInfoList;
        int weight = mTotalWeight;
        if (type == 1)
        {
            list = mStartTipsInfoList;
            weight = mStartTipTotalWeigth;
        }
        string re = string.Empty;
        // Unity's integer Range excludes its maximum, so randV lies in 1..weight. With weights 2
        // and 3 (total 5), a draw of 4 fails 4 <= 2, so pre becomes 2, and then passes 4 <= 5,
        // which picks the second tip.
        int randV = UnityEngine.Random.Range(1, weight + 1);
        int pre = 0;
        for (int i = 0; i < list.Count; ++i)
        {
            if (randV <= list[i].weight + pre)
            {
                string textId = list[i].textId;
                if (!string.IsNullOrEmpty(textId))
                {
                    // The localized value still ends in "_weight", so the text after the last
                    // underscore is cut off.
                    string str = Manager.Get<LocalizationManager>().Get(textId);
                    int strIndex = str.LastIndexOf('_');
                    str = str.Substring(0, strIndex);
                    return str;
                }
                return list[i].tip;
            }
            else
            {
                pre += list[i].weight;
            }
        }
        // An empty list returns an empty string.
        return re;
    }

    /// <summary>
    /// Returns the picture-wall open value, or 0 when that switch has no record.
    /// </summary>
    public int GetPicWallSwitch()
    {
        int picSwitch = 0;
        if (mSwitchDict.ContainsKey((int)ClientSwitchType.PIC_WALL))
        {
            ClientSwitchManager.SwitchInfo switchInfo = mSwitchDict[(int)ClientSwitchType.PIC_WALL];
            picSwitch = switchInfo.open;
        }

        return picSwitch;
    }

    /// <summary>
    /// One switch record. open equal to 1 means enabled, Name holds the tip config string for tip
    /// switches, and allParams holds positional params that the grade checks read.
    /// </summary>
    public class SwitchInfo
    {
        public FestivalType Type;

        public int switchId;

        public int open;

        public string Name;

        public string Desc;

        public int validateTime;

        public List<string> allParams;

        public SwitchInfo()
        {
            switchId = -1;
            Type = FestivalType.None;
            open = 0;
            Name = string.Empty;
            Desc = string.Empty;
            validateTime = 0;
            allParams = new List<string>();
        }
    }

    /// <summary>
    /// A tip either carries its text directly in tip (server tips) or a localization key in textId
    /// (preset tips). isServer marks the entries that ClearServerTips may remove.
    /// </summary>
    public class TipsInfo
    {
        public string tip;

        public string textId;

        public int weight;

        public bool isServer;

        public TipsInfo()
        {
            weight = 1;
            isServer = false;
        }
    }
}
