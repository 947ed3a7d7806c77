/*
 * Builds a lazily created singleton list of eight achievement entries. Each entry takes its index
 * as its type, plus a name and description that LocalizationManager resolves from the two parallel
 * key arrays. The private constructor runs Init, which fills the list exactly once, so the text
 * reflects the language active when Instance is first read.
 */
using UnityEngine;  
using System.Collections.Generic;  
  
public class AchiInfo  
{  
    public int AchiType;  
    public string achiName;  
    public string achiDesc;  
}  
  
public class AchieveData  
{  
    AchieveData()  
    {  
        Init();  
    }  
  
    static AchieveData instance;  
    public static AchieveData Instance  
    {  
        get  
        {  
            if (instance == null)  
            {  
                instance = new AchieveData();  
            }  
            return instance;  
        }  
    }  
  
    /// <summary>
    /// Filled once at construction and handed out directly by GetAchiInfoList, so every caller
    /// shares the same list object.
    /// </summary>
    List<AchiInfo> mAchiInfoList = new List<AchiInfo>();  
  
    static string[] achiNameArr = new string[]  
    {  
         "AT_God","AT_Five","AT_Four","AT_Tri","AT_MVP","AT_Fast","AT_Eat","AT_Kill"  
    };  
  
    static string[] achiDescArr = new string[]   
    {  
            "AT_God_Desc","AT_Five_Desc","AT_Four_Desc","AT_Tri_Desc","AT_MVP_Desc","AT_Fast_Desc","AT_Eat_Desc","AT_Kill_Desc"   
    };  
  
    void PresetAchiInfoList()  
    {  
        // Matches the length of both key arrays; entry i pairs achiNameArr[i] with achiDescArr[i].
        int cnt = 8;  
        for (int i = 0; i < cnt; i++)   
        {  
            AchiInfo ai = new AchiInfo();  
            ai.AchiType = i;  
            ai.achiName = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get(achiNameArr[i], "Snake");  
            ai.achiDesc = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get(achiDescArr[i], "Snake");  
            mAchiInfoList.Add(ai);  
        }  
    }  
  
    void Init()  
    {  
        PresetAchiInfoList();  
    }  
  
    public List<AchiInfo> GetAchiInfoList()  
    {  
        return mAchiInfoList;  
    }  
  
    public AchiInfo GetAchiInfoByIndex(int index)   
    {  
        AchiInfo ret = null;  
        // An index at or past Count, such as 8, gives null instead of throwing.
        if (index < mAchiInfoList.Count)  
        {  
            ret = mAchiInfoList[index];  
        }  
        return ret;  
    }  
}  
