/*
 * Adds level-based born and reborn energy bonuses to a snake by calling two named methods through
 * Util.CallMethod and parsing their first result as an integer.
 */
using System;
using UnityEngine;

public class SpLevelEffect
{
    public SpLevelEffect()
    {

    }

    public void Init()
    {

    }

    public void Apply(SPSnake snake)
    {
        // Adds to the existing values, so calling Apply twice on one snake doubles the bonus.
        snake.Attribute.AddBornEnergy.value += GetBornEffectAdd();
        snake.Attribute.AddRebornKeepEnergy.value += GetRebornEffectAdd();
    }

    private int GetBornEffectAdd()
    {
        // A null or empty result, or a first value that does not parse as an integer, gives a
        // bonus of 0.
        object[] rets = Util.CallMethod("LevelInfoData", "GetBornLength");
        if(rets != null && rets.Length > 0)
        {
            int result = 0;
            if(Int32.TryParse(rets[0].ToString(),out result))
            {
                return result;
            }
        }
        return 0;
    }

    private int GetRebornEffectAdd()
    {
        object[] rets = Util.CallMethod("LevelInfoData", "GetRebornLength");
        if(rets != null && rets.Length > 0)
        {
            int result = 0;
            if(Int32.TryParse(rets[0].ToString(),out result))
            {
                return result;
            }
        }
        return 0;
    }


    public void OnDestroy()
    {
        
    }
}
