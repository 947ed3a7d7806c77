/*
 * Builds the single-mode skill panel. On Start it finds the stealth and pause buttons under
 * BtnPanel and adds the matching skill components if they are absent. It then copies cooldown,
 * minimum energy and duration from SpConfig, shows each button according to the map's turn-on
 * setting, and calls Init. The panel is mirrored when the joystick setting swaps sides, and this
 * is checked again on each setting-change event. Both buttons are reset when the pool reuses or
 * recycles the panel, and when the player's snake dies outside PVP.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class HUD_SingleMode_SkillButtons : MonoBehaviour, Zalvolio.RecycleInterface
{
	public static readonly Vector3 mirrorScale = new Vector3(-1, 1, 1);
	HUD_SingleMode_SkillGhost hudSkillGhost;
	HUD_SingleMode_SkillPause hudSkillPause;
	Transform tranPanel;

	void Start()
	{
		tranPanel = transform.Find("BtnPanel");
		Transform btnGhost = transform.Find("BtnPanel/stealth");
		if ( btnGhost != null )
		{
			hudSkillGhost = btnGhost.gameObject.AddMissingComponent<HUD_SingleMode_SkillGhost>();
		}

		Transform btnPause = transform.Find("BtnPanel/pause");
		if ( btnPause != null )
		{
			hudSkillPause = btnPause.gameObject.AddMissingComponent<HUD_SingleMode_SkillPause>();
		}

		SpConfig conf = Zalvolio.Manager.Get<SpConfig>();
		if ( conf != null )
		{
			if ( hudSkillGhost != null )
			{
				// These are the starting values; the press handlers may recompute SkillCD with the
				// snake's cooldown reduction.
				hudSkillGhost.SkillCD = conf.SnakeConf.SkillInvisibleCDSeconds;
				hudSkillGhost.SkillMinEnergy = conf.SnakeConf.SkillInvisibleMinEnergy;
				hudSkillGhost.SkillDurationTime = conf.SnakeConf.SkillInvisibleDurationSeconds;
			}

			if ( hudSkillPause != null )
			{
				hudSkillPause.SkillCD = conf.SnakeConf.SkillPauseCDSeconds;
				hudSkillPause.SkillMinEnergy = conf.SnakeConf.SkillPauseMinEnergy;
				hudSkillPause.SkillDurationTime = conf.SnakeConf.SkillPauseDurationSeconds;
			}

			if ( hudSkillGhost != null )
			{
				// A turn-on value above zero shows the button; zero or less deactivates its
				// object.
				hudSkillGhost.gameObject.SetActive(conf.MapConf.SkillInvisibleTurnOn > 0);
			}
			if ( hudSkillPause != null )
			{
				hudSkillPause.gameObject.SetActive(conf.MapConf.SkillPauseTurnOn > 0);
			}
		}

		if ( hudSkillGhost != null )
		{
			// Init runs even for a button deactivated above, so its handlers and cached parts are
			// ready if it is shown later.
			hudSkillGhost.Init();
		}
		if ( hudSkillPause != null )
		{
			hudSkillPause.Init();
		}

		SetPosition();

		Zalvolio.Manager.Get<EventManager>().AddListen(GameStateEvent.GSTATE_MY_SNAKE_DIE	, OnMySnakeDie		, this);
		Zalvolio.Manager.Get<EventManager>().AddListen(EventId.GameSetttingChanged		, OnSettingChanged	, this);
	}
	#region RecycleInterface
	public void OnUse()
	{
		if ( hudSkillGhost != null )
		{
			hudSkillGhost.Reset();
		}
		if ( hudSkillPause != null )
		{
			hudSkillPause.Reset();
		}

		SetPosition();
	}

	public void OnRecycle()
	{
		if ( hudSkillGhost != null )
		{
			hudSkillGhost.Reset();
		}
		if ( hudSkillPause != null )
		{
			hudSkillPause.Reset();
		}
	}
	#endregion

	void OnMySnakeDie(Zalvolio.Event evt)
	{
		// In PVP, a death leaves running countdowns untouched.
		if ( SPGame.Mode != SPGame.SpMode.PVP )
		{
			if ( hudSkillGhost != null )
			{
				hudSkillGhost.Reset();
			}
			if ( hudSkillPause != null )
			{
				hudSkillPause.Reset();
			}
		}
	}

	protected void OnSettingChanged(Zalvolio.Event evt)
	{
		SetPosition();
	}

	void SetPosition()
	{
		bool left = PlayerManager.IsJoystickSwitchLeftRight();

		if ( tranPanel != null )
		{
			// The buttons are children of BtnPanel, so the panel's mirror moves them to the other
			// side. Each button's own mirror then cancels the flip of its contents.
			tranPanel.localScale		= !left ? Vector3.one : mirrorScale;
		}
		if ( hudSkillGhost != null)
		{
			hudSkillGhost.SetPosition(left);
		}
		if ( hudSkillPause != null )
		{
			hudSkillPause.SetPosition(left);
		}
	}

	void OnDestroy()
	{
		hudSkillGhost = null;
		hudSkillPause = null;
	}
}
