/*
 * Keeps the latest sign-in notification from the server as a lazily created singleton and answers
 * lookups into its current-week and next-week award lists using 1-based day and item numbers.
 * Setting NewDataHint dispatches GetCheckInTimeSuccess so listeners can refresh.
 * GetCombineItemList flattens a day's base items and bonus items into a Lua table for script code.
 */
using UnityEngine;  
using System.Collections.Generic;  
  
  
public class CheckinData  
{  
    public PbProtocol.GSAddupSignNtf CurData { get; set; }  
    bool mNewDataHint = false;  
    bool mAutoOpen;  
  
    public bool NewDataHint  
    {  
        get { return mNewDataHint; }  
        // The event fires on every assignment, even when the value is unchanged; dispatch is
        // skipped when no EventManager is returned.
        set  
        {   
            mNewDataHint = value;   
            var eventManager = Zalvolio.Manager.Get<Zalvolio.EventManager>();  
            if (eventManager != null)  
                eventManager.Dispatch(RelateEvent.GetCheckInTimeSuccess);  
        }  
    }  
  
    public bool AutoOpen  
    {  
        get { return mAutoOpen; }  
        set { mAutoOpen = value; }  
    }  
  
    private CheckinData()  
    {  
    }  
  
    private static CheckinData instance;  
    public static CheckinData Instance  
    {  
        get  
        {  
            if (instance == null)  
            {  
                instance = new CheckinData();  
            }  
            return instance;  
        }  
    }  
  
    /// <summary>  
    /// 获取本周天数信息  
    /// </summary>  
    /// <param name="day">第几天 []是0开始 day从1开始</param>  
    /// <returns></returns>  
    public PbProtocol.AddupSignAwards GetItemInfoByDay(int day)  
    {  
        PbProtocol.AddupSignAwards info = null;  
        if (CurData != null)  
        {  
            // day is 1-based, so day 1 reads Awards[0]; before any data arrives, every day yields
            // null.
            info = CurData.Awards[day - 1];  
        }  
        return info;  
    }  
  
    public PbProtocol.AddupSignAwards GetNextWeekItemInfoByDay(int day)  
    {  
        PbProtocol.AddupSignAwards info = null;  
        if (CurData != null)  
        {  
            // Same 1-based rule as GetItemInfoByDay, applied to the next week's awards.
            info = CurData.NextAwards[day - 1];  
        }  
        return info;  
    }  
  
    public PbProtocol.AttrItem GetItemFromAward(PbProtocol.AddupSignAwards award,int index)  
    {  
       // index is 1-based like day, so index 1 returns Items[0].
       return award.Items[index - 1];  
    }  
  
    public PbProtocol.AttrItem GetItemFromAttrItemList(List<PbProtocol.AttrItem> award, int index)  
    {  
        return award[index - 1];  
    }  
  
    public uLuaInterface.LuaTable GetCombineItemList(PbProtocol.AddupSignAwards awards)  
    {  
        List<PbProtocol.AttrItem> list = new List<PbProtocol.AttrItem>();  
        list.AddRange(awards.Items);  
        // Base items come first, then each priority bonus group's ArrBonus entries, in group
        // order.
        for (int i = 0; i < awards.PriorityBonusData.Count; i++)  
        {  
            for (int j = 0; j < awards.PriorityBonusData.PriorityBonus[i].ArrBonus.Count; j++)  
            {  
                list.Add(awards.PriorityBonusData.PriorityBonus[i].ArrBonus.Array[j]);  
            }  
        }  
  
        // The empty table is created through the Lua state and filled from key 1 to match Lua's
        // 1-based arrays, so three items land at keys 1, 2 and 3.
        uLuaInterface.LuaTable luaTable = (uLuaInterface.LuaTable)Zalvolio.Manager.Get<Zalvolio.LuaManager>().lua.DoString("return {}")[0];  
        for (int index = 0; index < list.Count; ++index)  
            luaTable[index + 1] = list[index];  
        return luaTable;  
    }  
}  
