/*
 * Holds per-snake movement speeds and stackable bonus values. AdditionalProperty combines a flat
 * amount with a rate in parts per 10000 of a base value. SPSnakeAttribute keeps base speeds from
 * the difficulty or growth settings and adds the speed bonuses in FreshCur to get the current
 * speeds. Speed and RotSpeed then pick from those values according to the halt and acceleration
 * state. A dirty flag makes Step recompute the current values once after SetDirty.
 */
using UnityEngine;

using PbProtocol;
using Profile;

// 加法属性
public class AdditionalProperty {

    /// <summary>
    /// Flat bonus, scaled by valueUnitFactor in Result.
    /// </summary>
    public int value;       // 绝对值加法
    /// <summary>
    /// Rate bonus in parts per 10000 of the base value.
    /// </summary>
    public int rate;        // 万分比加法

    public float valueUnitFactor = 1;

    public AdditionalProperty() {

    }

    /// <summary>
    /// 位数自适应属性计算
    /// fixed value位数为小数点前多两for， fixed rate位数为小数点后两位 
    /// </summary>
    /// <param name="baseValue"></param>
    /// <returns></returns>
    public float Result(float baseValue) {
        // For example, a base of 180 with a rate of 1500 and a value of 20 at factor 1 gives 27 +
        // 20 = 47. Only the bonus is returned, not the base plus the bonus.
        return baseValue * rate / 10000 + value * valueUnitFactor;
    }


    /// <summary>
    /// input的位数与property value位数一致
    /// </summary>
    /// <param name="vIn"></param>
    /// <param name="rIn"></param>
    public void Set(string vIn, string rIn) {
        // Only the first comma-separated entry of each string is read, and text that fails to
        // parse is skipped. Results are added to the current totals, so repeated calls stack until
        // Reset.
        if (!string.IsNullOrEmpty(vIn)) {
            string[] values = vIn.Split(',');
            if (values.Length > 0) {
                int tmpV = 0;
                if (int.TryParse(values[0], out tmpV)) {
                    value += tmpV;
                }
            }
        }
        if (!string.IsNullOrEmpty(rIn)) {
            string[] rates = rIn.Split(',');
            if (rates.Length > 0) {
                int tmpR = 0;
                if (int.TryParse(rates[0], out tmpR)) {
                    rate += tmpR;
                }
            }
        }
    }

    public void Reset() {
        value = 0;
        rate = 0;
    }
}

public class SPSnakeAttribute {

    SPSnake snake;

    public bool IsHalt = false;       // 是否处于停顿
    // note:处于停顿而且用户想改变方向的时候会有瞬间dash一下的问题，接到通知的时候把trace list顶掉
    public bool IsHaltChanged = false;
    public bool IsHaltAcc = false;    // 是否处于停顿加速
    public bool IsInvisible = false;  // 是否隐身
    public bool IsStop;

    bool dirty = true;

    public float CurNormalSpeed = 180;      //当前移动速度
    public float CurAccSpeed = 360;         //当前移动速度
    public float CurNormalRotSpeed = 300;   //当前转弯速度
    public float CurAccRotSpeed = 300;      //当前转弯速度

    float baseNormalSpeed = 180;     //当前基础移动速度
    float baseAccSpeed = 360;        //当前基础移动速度
    float baseNormalRotSpeed = 300;  //当前基础转弯速度
    float baseAccRotSpeed = 300;     //当前基础转弯速度

    public AdditionalProperty AddRebornKeepEnergy = new AdditionalProperty();   //被碰撞后保留能量比例
    public AdditionalProperty AddBornEnergy = new AdditionalProperty();         //出生时能量加成
    public AdditionalProperty ReduceAccCost = new AdditionalProperty();         //减加速消耗能量比例
    public AdditionalProperty AddNormalFood = new AdditionalProperty();         //普通食物额外获得
    public AdditionalProperty AddMovableFood = new AdditionalProperty();        //动能食物额外获得
    public AdditionalProperty AddEffectDeadFood = new AdditionalProperty();     //死亡食物奖励加成
    public AdditionalProperty AddEffectKillEnergy = new AdditionalProperty();   //杀死玩家增加能量
    public AdditionalProperty AddMoveSpeed = new AdditionalProperty();          //额外加速度
    public AdditionalProperty AddAccSpeed = new AdditionalProperty();           //额外加速加速度
    public AdditionalProperty ReduceSkillCD = new AdditionalProperty();         //单体复活技能冷却时间减少 
    public AdditionalProperty AddMagnetScope = new AdditionalProperty();        //吸收物品范围增加

    public SPSnakeAttribute(SPSnake zennemex) {
        snake = zennemex;
    }

    public float Speed {
        // Halting forces a crawl speed of 1. Halt acceleration uses the acceleration speed even
        // when the snake is not in rush mode.
        get { return IsHalt ? 1 : IsHaltAcc ? CurAccSpeed : (snake.IsAcc ? CurAccSpeed : CurNormalSpeed); }
    }

    public float RotSpeed {
        get { return snake.IsAcc ? CurAccRotSpeed : CurNormalRotSpeed; }
    }

    public void SetDirty() {
        dirty = true;
    }

    public void Step(float deltaTime) 
    {
        if (dirty) 
        {
            FreshCur();
            dirty = false;
        }
    }

    public void FreshHardLevel(HardLevelConf hardLevelInfo)
    {
        if (hardLevelInfo == null)
        {
            return;
        }

        // A zero field in the difficulty settings means keep the current base speed.
        if (hardLevelInfo.NormalSpeed != 0)
        {
            baseNormalSpeed = hardLevelInfo.NormalSpeed;
        }

        if (hardLevelInfo.AccSpeed != 0)
        {
            baseAccSpeed = hardLevelInfo.AccSpeed;
        }

        // Only human snakes take rotation speeds from the difficulty settings. AI snakes get
        // theirs from growth info through FreshAISpeed.
        if (!snake.isAI)
        {
            if (hardLevelInfo.RotSpeed != 0)
            {
                baseNormalRotSpeed = hardLevelInfo.RotSpeed;
            }

            if (hardLevelInfo.AccRotSpeed != 0)
            {
                baseAccRotSpeed = hardLevelInfo.AccRotSpeed;
            }
        }

        FreshCur();
    }

    public void FreshAISpeed(SnakeGrowUpInfo info)
    {
        baseNormalRotSpeed = info.normal_angular_speed;
        baseAccRotSpeed = info.acc_angular_speed;
        FreshCur();
    }

    public void FreshRush()
    {
        FreshCur();
    }

    void FreshCur() 
    {
        // Current speed is the base plus the bonus on that base. For example, a base of 180 with
        // an AddMoveSpeed rate of 1000 gives 198. Rotation speeds receive no bonus.
        CurNormalSpeed = baseNormalSpeed + AddMoveSpeed.Result(baseNormalSpeed);
        CurAccSpeed = baseAccSpeed + AddAccSpeed.Result(baseAccSpeed);

        CurNormalRotSpeed = baseNormalRotSpeed;
        CurAccRotSpeed = baseAccRotSpeed;
    }

    /// <summary>
    /// Clears the state flags and all bonus totals, but keeps the base speeds, the current speeds,
    /// the dirty flag and each property's valueUnitFactor.
    /// </summary>
    public void Reset() {
        IsHalt = false;
        IsHaltChanged = false;
        IsHaltAcc = false;
        IsInvisible = false;
        IsStop = false;

        AddRebornKeepEnergy.Reset();
        AddBornEnergy.Reset();
        ReduceAccCost.Reset();
        AddNormalFood.Reset();
        AddMovableFood.Reset();
        AddEffectDeadFood.Reset();
        AddMoveSpeed.Reset();
        AddAccSpeed.Reset();
        ReduceSkillCD.Reset();
        AddMagnetScope.Reset();
        AddEffectKillEnergy.Reset();
    }
}
