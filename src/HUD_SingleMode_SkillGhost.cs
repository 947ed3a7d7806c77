/*
 * Stealth skill button. On a press outside cooldown, it recomputes the cooldown from config minus
 * the snake's reduction. It then either shows a can't-use tip or fires the ghost skill and starts
 * both the duration and cooldown countdowns. Update sets the usable look from the snake's energy
 * each frame, and a prebattle tips event replays the ready effect.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class HUD_SingleMode_SkillGhost : HUD_SingleMode_SkillBase {
	SpSkillGhost skillGhost;

	public override void Init()
	{
		base.Init();

		Manager.Get<EventManager>().AddListen(GameStateEvent.GSTATE_MY_PREBATTLE_SKILLTIPS, this.OnPreBattleSkillTips, this);
	}

	protected override void OnPress(GameObject go)
	{	
		if (isCD) return;
		SpConfig spConfig = Manager.Get<SpConfig>();
		if (spConfig != null && SPGame.TheGame.SnakeMgr.MainSnake != null)
		{

			SkillCD = spConfig.SnakeConf.SkillInvisibleCDSeconds;
			// With a 10 s config value and a reduction result of 3, the cooldown is 7 s. A
			// reduction larger than the base is clamped to 0.
			SkillCD -= SPGame.TheGame.SnakeMgr.MainSnake.Attribute.ReduceSkillCD.Result(SkillCD);
			SkillCD = Mathf.Max( 0f , SkillCD );

		}
		SPSnake mySnake = SPGame.TheGame.SnakeMgr.MainSnake;
		if (mySnake != null && !mySnake.Dead)
		{
			bool canUseSkill = false;

			// In PVP practice before the tutorial is finished, energy is not checked.
			if ( SPGame.Mode == SPGame.SpMode.PVP_PRACTICE && !PreGame.TeachFinished )
			{
				canUseSkill = true;
			}
			else if ( mySnake.Energy < SkillMinEnergy )
			{
				canUseSkill = false;
			}
			else
			{
				canUseSkill = true;
			}

			if ( !canUseSkill )
			{
				ZennemexUnit player = zennemexMgr.GetMainPlayer();
				if ( player != null )
				{
					ZennemexUnitView view = player.View as ZennemexUnitView;
					if ( view == true )
					{
						view.ShowCanNotSkillTip();
					}
				}
			}
			else
			{
				// In the prebattle stage, a use event is dispatched before the skill fires.
				if (Manager.Get<StageManager>().GetCurrentStage().stageName == "PreBattleStage")
					Manager.Get<EventManager>().Dispatch(GameStateEvent.GSTATE_MY_PREBATTLE_USE_SKILL);

				skillGhost = SPGame.TheGame.SkillMgr.UseGhostSkill(mySnake) as SpSkillGhost;
				// Both coroutines run together; Reset stops them along with everything else.
				StartCoroutine("DurationCoroutine");
				StartCoroutine("CDCoroutine");
			}
		}
	}

	protected override void OnRelease(GameObject go)
	{
	}

	void OnPreBattleSkillTips(Zalvolio.Event evt)
	{   
		if (animationCD != null)
		{
			animationCD.gameObject.SetActive(true);
			animationCD.Rewind();
			animationCD.Play ("Effect_stealthCD");
		}
	}

	protected override void Update()
	{
		if ( SPGame.TheGame == null || SPGame.TheGame.SnakeMgr == null || SPGame.TheGame.SnakeMgr.MainSnake == null)
		{
			return;
		}
		SPSnake mySnake = SPGame.TheGame.SnakeMgr.MainSnake;

		bool visible = false;

		if ( mySnake != null && !mySnake.Dead )
		{
			visible = mySnake.Energy >= SkillMinEnergy;
		}

		// This mirrors the tutorial bypass in OnPress and shows the button as usable regardless of
		// energy.
		if ( SPGame.Mode == SPGame.SpMode.PVP_PRACTICE )
		{
			if ( !PreGame.TeachFinished )
			{
				visible = true;
			}
		}

		SetSkillUsable(tran, visible);
	}
}
