/*
 * Shows the bat summoned by a skill food. OnCreated restarts its fly and release animations,
 * starts the flying sound on the object and sizes it from the food radius. Update moves it by
 * velocity with a pull toward food.Position and turns it to face its direction of travel.
 * BatDisappear decides how the bat leaves and hands control back through actFinish. That happens
 * either at once or after the die clip, through a coroutine whose handle OnRecycle stops.
 */
using UnityEngine;
using System.Collections;

public class WSkillFoodBatView : WFoodView
{
    private Coroutine coBatDisappear;

    public WSkillFoodBatView(WFood f) : base(f)  {  }

    public override void OnCreated()
    {
        // Skips the base OnCreated, so no random child activation happens.
        if (gameObject == null)
            return;

        Animation mAnimation = gameObject.GetComponent<Animation>();
        if (mAnimation != null)
        {
            // Rewinding first makes a reused bat replay from the first frame.
            mAnimation.Rewind();
            mAnimation.Play("Bianfu_fly");
        }

        Animation mEffectAnimation = gameObject.GetComponentByPath<Animation>("Effect_shifang");
        if(mEffectAnimation != null)
        {
            mEffectAnimation.Rewind();
            mEffectAnimation.Play("Bianfu_shifang");
        }

        Zalvolio.Manager.Get<Zalvolio.AudioManager_WwiseImpl>().PlaySound("Play_BAT_flying", gameObject);
        // A radius of 20 gives unit scale, and a radius of 10 gives 0.5.
        float size = food.FoodInfo.nRadius / 20.0f;
        gameObject.transform.localScale = new Vector3(size, size, 1);
    }

    public override void Update(float deltaTime)
    {
        if (gameObject == null)
            return;

        if (!food.IsEating)
        {
            // Same extrapolate-then-pull step as moving food, closing 10% of the remaining gap
            // each frame.
            Vector2 displacement = food.Velocity * deltaTime;
            gameObject.transform.position += new Vector3(displacement.x, displacement.y, 0);
            gameObject.transform.position = Vector2.Lerp(gameObject.transform.position, food.Position, 0.1f);
            // Points the object's up axis along the velocity.
            gameObject.transform.up = food.Velocity;
        }
        else
        {
            gameObject.transform.position = food.Position;
            gameObject.transform.localScale = Vector3.one * food.Scale;
        }
    }

    public override void OnRecycle()
    {
        base.OnRecycle();
        // Stopping the pending coroutine keeps actFinish from firing on a recycled bat.
        if (coBatDisappear != null)
        {
            Zalvolio.Manager.Get<Zalvolio.CoroutineManager>().StopCoroutine(coBatDisappear);
        }
    }

    public void BatDisappear(System.Action actFinish)
    {
        if (gameObject == null)
        {
            if (actFinish != null)
                actFinish();
            return;
        }

        if (FoodManager.Instance == null)
        {
            if (actFinish != null)
                actFinish();
            return;
        }

        // Only the bat matching ZombieManager's AutoDisappearBat plays the die clip; other bats
        // stop sound by instance id and finish at once.
        if (ZombieManager.Instance.AutoDisappearBat == food.FoodInfo.iFoodId)
        {
            Animation mAnimation = gameObject.GetComponent<Animation>();
            if (mAnimation != null)
            {
                AnimationClip mClip = mAnimation.GetClip("Bianfu_die");
                if (mClip != null)
                {
                    mAnimation.Rewind();
                    mAnimation.Play("Bianfu_die");
                    // actFinish runs after the clip's length, which lines up with the end of the
                    // die animation.
                    coBatDisappear = Zalvolio.Manager.Get<Zalvolio.CoroutineManager>().StartCoroutine(AutoDisappearCoroutine(mClip.length, actFinish), null);
                    Zalvolio.Manager.Get<Zalvolio.AudioManager_WwiseImpl>().PlaySound("Play_BAT_die", gameObject);
                }
            }
            else
            {
                // Stops sound by this object's instance id before finishing at once.
                Zalvolio.Manager.Get<Zalvolio.AudioManager_WwiseImpl>().StopSound(string.Empty, gameObject.GetInstanceID());
                if (actFinish != null)
                    actFinish();
            }
        }
        else
        {
            Zalvolio.Manager.Get<Zalvolio.AudioManager_WwiseImpl>().StopSound(string.Empty, gameObject.GetInstanceID());
            if (actFinish != null)
                actFinish();
        }
    }

    private IEnumerator AutoDisappearCoroutine(float duration, System.Action actFinish)
    {
        coBatDisappear = null;
        // Waits in scaled game time, since WaitForSeconds follows Time.timeScale.
        yield return new WaitForSeconds(duration);
        if (actFinish != null)
            actFinish();
    }

}
