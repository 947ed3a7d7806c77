/*
 * Shared machinery that turns skill-effect config rows into changes on a snake's attribute
 * modifiers. ApplyEffectRaw looks the skill up in the data manager's table and drops it unless its
 * mode list includes PVP. It then dispatches on the effect type to a helper that writes the row's
 * value and rate strings into the matching attribute. Subclasses decide which skill ids to apply;
 * Init has to run first because the lookup uses the data field it sets.
 */
using UnityEngine;
using PbProtocol;

public class SpEffectBase {

    protected Zalvolio.Data data;

    public SpEffectBase() {

    }

    public virtual void Init() {
        data = Zalvolio.Manager.Get<Zalvolio.Data>();
    }

    protected void ApplyEffectRaw(SPSnake snake, int skillId) {
        // A dead or missing snake is ignored, so effects applied after death change nothing.
        if (snake == null || snake.Dead) {
            return;
        }

        SkillEffect skillConf = data.SkillEffect.GetSkillEffect(skillId);
        if (skillConf == null) {
            return;
        }

        // Skills whose mode list lacks PVP are skipped entirely, even when their type is handled
        // below.
        if (!skillConf.ModeArray.Contains((int)SkillEffectMode.effectPVP)) {
            return;
        }

        string[] rateStrs = skillConf.StrAddRate.Split(',');

        switch ((SkillEffectType)skillConf.Type) {
            case SkillEffectType.SET_KeepEnergy:
                ApplyEffectKeepEnergy(snake, skillConf);
                break;
            case SkillEffectType.SET_RushConsume:
                ApplyEffectRushConsume(snake, skillConf);
                break;
            case SkillEffectType.SET_GrowRate:
                ApplyEffectGrowRate(snake, skillConf);
                break;
            // Ghost cooldown and sight scope are accepted but change nothing; any type not listed
            // is ignored too.
            case SkillEffectType.SET_GhostCD:
                break;
            case SkillEffectType.SET_GrowBodyRate:
                ApplyEffectGrowBodyRate(snake, skillConf);
                break;
            case SkillEffectType.SET_BronEnergy:
                ApplyEffectBornEnergy(snake, skillConf);
                break;
            case SkillEffectType.SET_KillEnnergy:
                ApplyEffectKillEnergy(snake, skillConf);
                break;
            case SkillEffectType.SET_MoveSpeed:
                ApplyEffectMoveSpeed(snake, skillConf);
                break;
            case SkillEffectType.SET_AccelerateSpeed:
                ApplyEffectAccSpeed(snake, skillConf);
                break;
            case SkillEffectType.SET_SnakeSkillCD:
                ApplyEffectSkillCD(snake, skillConf);
                break;
            case SkillEffectType.SET_MagnetScope:
                ApplyEffectMagnetScope(snake, skillConf);
                break;
            case SkillEffectType.SET_SightScope:
                break;
        }
    }

    private void ApplyEffectKeepEnergy(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.AddRebornKeepEnergy.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }

    /// <summary>
    /// Unlike the other helpers, which hand both strings to Set, this one parses comma-separated
    /// pairs itself: the first entry feeds normal food and the second movable food, added onto the
    /// existing totals. For example, value "3,5" and rate "10,20" add 3 and 10 to normal food and 5
    /// and 20 to movable food; a missing or non-integer entry is skipped.
    /// </summary>
    private void ApplyEffectGrowRate(SPSnake snake, SkillEffect skillConf) {
        string[] foodStr = skillConf.StrAddValue.Split(',');

        if (foodStr.Length > 0) {
            int normalAddFood = 0;
            if (int.TryParse(foodStr[0], out normalAddFood)) {
                snake.Attribute.AddNormalFood.value += normalAddFood;
            }
        }

        if (foodStr.Length > 1) {
            int movableAddFood = 0;
            if (int.TryParse(foodStr[1], out movableAddFood)) {
                snake.Attribute.AddMovableFood.value += movableAddFood;
            }
        }

        string[] rateStr = skillConf.StrAddRate.Split(',');

        if (rateStr.Length > 0) {
            int normalAddFoodRate = 0;
            if (int.TryParse(rateStr[0], out normalAddFoodRate)) {
                snake.Attribute.AddNormalFood.rate += normalAddFoodRate;
            }
        }

        if (rateStr.Length > 1) {
            int movableAddFoodRate = 0;
            if (int.TryParse(rateStr[1], out movableAddFoodRate)) {
                snake.Attribute.AddMovableFood.rate += movableAddFoodRate;
            }
        }
    }

    private void ApplyEffectGrowBodyRate(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.AddEffectDeadFood.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }

    private void ApplyEffectRushConsume(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.ReduceAccCost.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }

    private void ApplyEffectBornEnergy(SPSnake snake, SkillEffect skillConf) {
        // Only born energy gets a unit factor, 0.01, assigned right before its strings are set.
        snake.Attribute.AddBornEnergy.valueUnitFactor = 0.01f;
        snake.Attribute.AddBornEnergy.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }
    
    private void ApplyEffectMoveSpeed(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.AddMoveSpeed.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }

    private void ApplyEffectAccSpeed(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.AddAccSpeed.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }

    private void ApplyEffectSkillCD(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.ReduceSkillCD.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }
    
    private void ApplyEffectMagnetScope(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.AddMagnetScope.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }

    private void ApplyEffectKillEnergy(SPSnake snake, SkillEffect skillConf) {
        snake.Attribute.AddEffectKillEnergy.Set(skillConf.StrAddValue, skillConf.StrAddRate);
    }

    /// <summary>
    /// Clears the data reference, so Init must run again before ApplyEffectRaw is used.
    /// </summary>
    public virtual void OnDestroy() {
        this.data = null;
    }
}
