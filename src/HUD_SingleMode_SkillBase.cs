/*
 * Base for the single-mode skill buttons. Init caches the transform, clears the duration fill and
 * hooks press and release on the "btn" child to virtual handlers that subclasses override. Two
 * coroutines drive the visuals: one drains the "skilling" image over SkillDurationTime, and the
 * other drains "cdMask" over SkillCD and holds isCD while it runs, which subclasses check before
 * firing. Reset stops both and returns the button to an idle, unusable look. Child parts are
 * looked up lazily through tran, so Init must run before any of them is used.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class HUD_SingleMode_SkillBase : MonoBehaviour {
	/// <summary>
	/// Set by the owning panel from config, and subclasses may recompute it on each press.
	/// </summary>
	public float SkillCD;
	public float SkillMinEnergy;
	public float SkillDurationTime;

	private Image _imageDuration;
	protected Image imageDuration
	{
		get
		{
			if ( _imageDuration == null )
			{
				_imageDuration = tran.gameObject.GetComponentByPath<Image>("skilling");
			}
			return _imageDuration;
		}
	}

	private Image _imageCD;
	protected Image imageCD
	{
		get
		{
			if ( _imageCD == null )
			{
				_imageCD = tran.gameObject.GetComponentByPath<Image>("cdMask");
			}
			return _imageCD;
		}
	}

	private Animation _animationCD;
	protected Animation animationCD
	{
		get
		{
			if ( _animationCD == null )
			{
				_animationCD = tran.gameObject.GetComponentByPath<Animation>("Effect_stealthCD");
			}
			return _animationCD;
		}
	}

	private RectTransform _rect;
	protected RectTransform rect
	{
		get
		{
			if ( _rect == null )
			{
				_rect = tran.gameObject.GetComponent<RectTransform>();
			}
			return _rect;
		}
	}

	protected Transform tran;
	protected bool isCD = false;
	private float originalPosX;
	protected ZennemexMgr zennemexMgr;

	public virtual void Init()
	{
		zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();

		// tran must be assigned before rect is read, because the lazy getters look up through it.
		tran = transform;
		originalPosX = rect.position.x;

		imageDuration.fillAmount = 0;
		EventTriggerListener.Get(tran.Find("btn").gameObject).onDown = OnPress;
		EventTriggerListener.Get(tran.Find("btn").gameObject).onUp = OnRelease;
	}

	protected virtual void Update()
	{
	}

	protected virtual void OnPress(GameObject go)
	{
	}

	protected virtual void OnRelease(GameObject go)
	{
	}

	protected void SetSkillUsable(Transform tran, bool usable)
	{
		if ( tran == null ) { return; }

		tran.gameObject.SetActiveByPath("btnImg"	, usable );
		tran.gameObject.SetActiveByPath("btnMask"	, !usable );
		tran.gameObject.SetActiveByPath("skilling"	, usable );
	}

	protected IEnumerator DurationCoroutine()
	{
		float duration = SkillDurationTime;
		imageDuration.gameObject.SetActive (true);

		// Fill is remaining time over total: with a 5 s total and 2 s left it is 0.4. A total of
		// zero skips the loop, because duration starts at 0.
		while(duration > 0.001f)
		{
			duration -= Time.deltaTime;
			if ( duration < 0.0f ) 
			{ 
				duration = 0;
			}
			imageDuration.fillAmount = duration / SkillDurationTime;
			yield return null;
		}
		imageDuration.gameObject.SetActive (false);
	}

	protected IEnumerator CDCoroutine()
	{
		// While this is true, subclass press handlers return at once.
		isCD = true;
		float cd = SkillCD;
		imageCD.gameObject.SetActive (true);
		while(cd > 0.001f)
		{
			cd -= Time.deltaTime;
			if ( cd < 0.0f ) 
			{ 
				cd = 0;
			}

			imageCD.fillAmount = cd / SkillCD;
			yield return null;
		}

		imageCD.gameObject.SetActive (false);
		isCD = false;

		// When the cooldown ends, the ready effect plays if that child exists.
		if ( animationCD != null )
		{
			animationCD.gameObject.SetActive(true);
			animationCD.Play("Effect_stealthCD");
		}
	}

	protected void Destroy()
	{
		StopAllCoroutines();
	}

	public virtual void Reset()
	{
		// Coroutines stop first so that a running countdown cannot overwrite the reset fills or
		// flip isCD back.
		StopAllCoroutines();

		imageCD.fillAmount = 0;
		imageCD.gameObject.SetActive (false);

		imageDuration.fillAmount = 0;
		imageDuration.gameObject.SetActive (false);

		isCD = false;
		// The button keeps the unusable look until a subclass's Update sets it again.
		SetSkillUsable (tran, false);
	}

	public void SetPosition(bool left)
	{
		// On the left side the button is mirrored horizontally with the shared (-1, 1, 1) scale.
		this.transform.localScale = !left ? Vector3.one : HUD_SingleMode_SkillButtons.mirrorScale;
	}
}
