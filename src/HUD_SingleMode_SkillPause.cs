/*
 * Pause skill button. Like the stealth button, it recomputes the cooldown on press and shows a tip
 * when energy is short. It has no tutorial bypass, and it starts only the cooldown countdown, not
 * the duration one. Update sets the usable look from energy alone each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class HUD_SingleMode_SkillPause : HUD_SingleMode_SkillBase {
	SpSkillShoot skillShoot;
	protected override void OnPress(GameObject go)
	{
		if (isCD) return;

		SpConfig spConfig = Manager.Get<SpConfig>();
		if (spConfig != null && SPGame.TheGame.SnakeMgr.MainSnake != null)
		{

			SkillCD = spConfig.SnakeConf.SkillPauseCDSeconds;
			SkillCD -= SPGame.TheGame.SnakeMgr.MainSnake.Attribute.ReduceSkillCD.Result(SkillCD);
			SkillCD = Mathf.Max( 0f , SkillCD );
		}
		SPSnake mySnake = SPGame.TheGame.SnakeMgr.MainSnake;
		if (mySnake != null && !mySnake.Dead)
		{
			// When energy is below the minimum, the tip is shown, the skill is not used and no
			// cooldown starts.
			if ( mySnake.Energy < SkillMinEnergy )
			{
				ZennemexUnit player = zennemexMgr.GetMainPlayer();
				if ( player != null )
				{
					ZennemexUnitView view = player.View as ZennemexUnitView;
					if ( view != null )
					{
						view.ShowCanNotSkillTip();
					}
				}
			}
			else
			{
				skillShoot = SPGame.TheGame.SkillMgr.UsePauseSkill(mySnake) as SpSkillShoot;

				isCD = true;
				StartCoroutine("CDCoroutine");
			}

		}
	}

	protected override void OnRelease(GameObject go)
	{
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
		SetSkillUsable(tran, visible);
	}
}
