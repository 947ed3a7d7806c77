/*
 * Shows a looping effect on the assigned snake while it is the zombie king and ZombieManager
 * allows the bat skill. It removes the effect once either condition lapses or the snake is null or
 * dead. Update drives this every frame from isUsing, which records whether the effect was
 * requested, and from effect, the instance kept for rescaling and deletion. Clear detaches the
 * snake and removes the effect.
 */
using UnityEngine;

public class SnakeZombieComponent : MonoBehaviour
{
    private const string prefab = "Snake/Effect/prefab/Effect_bianfu_loop";

    public ZennemexUnitView snake;
    private bool isUsing;

    private Effect effect;

    void Update()
    {
        if (snake == null || snake.IsDead())
        {
            if (isUsing)
            {
                isUsing = false;
                DestroyEffect();
            }
        }

        if (snake == null || snake.IsDead())
        {
            return;
        }

        if (!isUsing && CanUse())
        {
            isUsing = true;
            CreateEffect();
        }
        else if (isUsing && !CanUse())
        {
            isUsing = false;
            DestroyEffect();
        }
        else if (isUsing && CanUse() && effect != null && snake != null)
        {
            // The effect is created at width times 2 and then held at 1.8 times, so a width of 10
            // gives 20 at creation and 18 from the next frame on.
            effect.SetScale(snake.moveStatus.wWidth * 1.8f);
        }
    }

    private bool CanUse()
    {
        if (snake == null)
        {
            return false;
        }
        return ZombieManager.Instance.ZombieKingId == snake.id && ZombieManager.Instance.CanUseBatSkill;
    }

    private void CreateEffect()
    {
        effect = Zalvolio.Manager.Get<EffectManager>().CreateRawEffect(prefab, snake.GetHeadPos(), Quaternion.identity, snake.transform);
        if (effect != null)
        {
            effect.SetScale(snake.moveStatus.wWidth * 2);
        }
    }

    private void DestroyEffect()
    {
        if (effect == null)
        {
            return;
        }

        Zalvolio.Manager.Get<EffectManager>().DeleteRawEffect(effect);
        effect = null;
    }

    public void Clear()
    {
        snake = null;
        isUsing = false;
        DestroyEffect();
    }
}
