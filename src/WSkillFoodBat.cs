/*
 * Movable food whose Eaten calls flag it for deletion at once with no tween, while AutoEaten waits
 * for the view's BatDisappear animation before setting Delete.
 */
using UnityEngine;

/// <summary>
/// 技能升级获得的饼干大巴BOSS类
/// 吃掉会直接消失，落地会缩小消失，被小蛇碰到则会自行消失
/// </summary>
public class WSkillFoodBat : WMovableFood
{
    public WSkillFoodBat()
    {
        // Replaces the WMovableFoodView set by the base constructors, which run first.
        View = new WSkillFoodBatView(this);
    }

    public override void Eaten(Transform target, ZennemexUnit snake)
    {
        IsEating = true;
        Delete = true;
    }

    public override void Eaten(Vector3 targetPos)
    {
        IsEating = true;
        Delete = true;
    }

    public override void AutoEaten()
    {
        IsEating = true;

        if (View != null)
        {
            (View as WSkillFoodBatView).BatDisappear(() => { Delete = true; });
        }
    }
}
