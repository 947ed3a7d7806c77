/*
 * Drives the in-battle skill HUD: up to two on-screen buttons that ask the server for a skill,
 * turn gray while the main player's energy is too low, and show active-time and cooldown fill
 * masks. A SKILL_SET notification binds server-configured skills to the two button objects and
 * fills mSkillBtnDict, which every other handler and Update read. A pointer press is mapped from
 * the pressed child back to its button entry and runs the request method bound in PresetBtnRes.
 * Server START_SKILL, STOP_SKILL and failure events then re-enable the button and start the timers
 * that Update counts down each frame. Start must run first, because it fetches the canvas and
 * manager and subscribes the listeners.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;
using Protocol;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

public class HUD_SkillButtons : MonoBehaviour {

	public GameObject btnPanel;
	public GameObject mPauseBtn;
	public GameObject mStealth;
	
    /// <summary>
    /// Public tunable with a 0.2 default; it is not read anywhere in this class.
    /// </summary>
    public float mSkillProtectTime = 0.2f;
    /// <summary>
    /// Written by RequestPauseStart with Time.timeSinceLevelLoad when an ACC request is sent.
    /// </summary>
    private float mSkillPressStartTime = 0;		//跳过保护：技能开始时间

	/// <summary>
	/// Per-skill runtime state, keyed by the server skill type id. OnSkillSet rebuilds it, so it
	/// holds at most two entries, one per button object.
	/// </summary>
	Dictionary<int, SkillBtnInfo> mSkillBtnDict = new Dictionary<int, SkillBtnInfo>();

    /// <summary>
    /// Keyed by the index into mPreLoadSpriteName. A skill id only gets a sprite and a press
    /// callback when it equals one of those indices.
    /// </summary>
    private Dictionary<int, SkillBtnResInfo> mSkillBtnResDict = new Dictionary<int, SkillBtnResInfo>();

    /// <summary>
    /// Each name is appended to the Sprites/hud/ folder path, and its array index becomes the key
    /// in mSkillBtnResDict.
    /// </summary>
    private string[] mPreLoadSpriteName = { "", "pauseSkill", "stealthSkill", "sumonSkill", "detectSkill" };

	Canvas canvas;

    private ZennemexMgr zennemexMgr;

    /// <summary>
    /// Parameterless callbacks that SetBtnInfoRes copies onto a button entry.
    /// </summary>
    delegate void SkillBtnDownEvent();
    delegate void SkillBtnUpEvent();

    /// <summary>
    /// Shared resources for one skill id: its icon sprite and press callbacks. Built once in
    /// PresetBtnRes and copied into SkillBtnInfo whenever skills are set.
    /// </summary>
    private class SkillBtnResInfo
    {
        public Sprite btnSprite;
        public SkillBtnDownEvent btnDownEvent;
        public SkillBtnUpEvent btnUpEvent;
    }

    /// <summary>
    /// Runtime state of one visible skill button. All times are in seconds, converted from the
    /// server's millisecond values.
    /// </summary>
    private class SkillBtnInfo
    {
        public GameObject btnObj;
        /// <summary>
        /// Cooldown seconds left. The skill can be requested only when this is 0 or less.
        /// </summary>
        public float remainTime;
        public float totalCdTime;
        /// <summary>
        /// Active seconds left; Update dims the skilling overlay as skillingTime /
        /// totalSkillingTime.
        /// </summary>
        public float skillingTime;
        public float totalSkillingTime;
        public bool active;
        public float orginX;
        public float switchedX;
        /// <summary>
        /// Minimum player energy needed for the button to be interactable. CheckSkillEnable
        /// compares it with moveStatus.fEnergy every frame.
        /// </summary>
        public float leastEnergy;
        public SkillBtnDownEvent btnDownEvent;
        public SkillBtnUpEvent btnUpEvent;
    }

    /// <summary>
    /// Negative X scale mirrors a UI object horizontally when the joystick side is switched.
    /// </summary>
    private static readonly Vector3 mirrorScale = new Vector3(-1, 1, 1);

    /// <summary>
    /// Only overwrites callbacks for ids that PresetBtnRes already created, so an id outside the
    /// preloaded indices is silently ignored.
    /// </summary>
    void AddSkillEvt(int skillId, SkillBtnDownEvent downEvent, SkillBtnUpEvent upEvent)
    {
        if (mSkillBtnResDict.ContainsKey(skillId))
        {
            mSkillBtnResDict[skillId].btnDownEvent = downEvent;
            mSkillBtnResDict[skillId].btnUpEvent = upEvent;
        }
    }

    /// <summary>
    /// Clears and reloads one sprite per preloaded name, then attaches the request methods. The
    /// clear keeps a repeat call from hitting a duplicate-key exception in Add.
    /// </summary>
    void PresetBtnRes()
    {
        mSkillBtnResDict.Clear();
        for (int i = 0; i < mPreLoadSpriteName.Length; ++i)
        {
            string path = String.Format("Sprites/hud/{0}", mPreLoadSpriteName[i]);
            Sprite btnSprite = Manager.Get<AssetsManager>().Load<Sprite>(path);
            SkillBtnResInfo btnResInfo = new SkillBtnResInfo();
            btnResInfo.btnSprite = btnSprite;
            mSkillBtnResDict.Add(i, btnResInfo);
        }
        //特殊处理
        AddSkillEvt((int)skill_type.ACC, RequestPauseStart, null);
        AddSkillEvt((int)skill_type.STEALTH, RequestStealth, null);
        AddSkillEvt((int)skill_type.SUMMON, RequestSummon, null);
        AddSkillEvt((int)skill_type.DETECT, RequestScout, null);
    }

    /// <summary>
    /// Copies the sprite and callbacks for skillId onto the entry. If the id has no resources, the
    /// image and callbacks keep their previous values.
    /// </summary>
    void SetBtnInfoRes(SkillBtnInfo btnInfo, int skillId)
    {
        Image btnImg = btnInfo.btnObj.transform.FindChild("btnImg").GetComponent<Image>();
        SkillBtnResInfo btnResInfo = null;
        if (mSkillBtnResDict.ContainsKey(skillId))
        {
            btnResInfo = mSkillBtnResDict[skillId];
            btnImg.sprite = btnResInfo.btnSprite;
            btnImg.color = Color.white;
            btnInfo.btnDownEvent = btnResInfo.btnDownEvent;
            btnInfo.btnUpEvent = btnResInfo.btnUpEvent;
        }
    }
	
	/// <summary>
	/// Called from Start, not by Unity. It removes the listeners before adding them, so a second
	/// call does not register each handler twice.
	/// </summary>
	void OnAwake()
	{
		canvas = GetComponent<Canvas> ();

		zennemexMgr = Manager.Get<ZennemexMgr> ();

		RemoveListener ();
        Manager.Get<EventManager>().AddListen(EventID.START_SKILL, OnStartSkill, this);
        Manager.Get<EventManager>().AddListen(EventID.STOP_SKILL, OnStopSkill, this);
        Manager.Get<EventManager>().AddListen(EventID.START_SKILL_FAILED, OnStartSkillFailed, this);
        Manager.Get<EventManager>().AddListen(EventID.SKILL_TURNOFF, OnSkillTurnOff, this);
        Manager.Get<EventManager>().AddListen(EventID.ENTER_BATTLE, OnEnterBattle, this);
        Manager.Get<EventManager>().AddListen(EventID.SETTING_CHANGE, OnSettingChanged, this);
        Manager.Get<EventManager>().AddListen(EventID.SKILL_SET, OnSkillSet, this);
        PresetBtnRes();
		// The panel stays hidden until ENTER_BATTLE arrives.
		btnPanel.SetActive (false);
	}

	void RemoveListener()
	{
		// Guards teardown, when the EventManager may already be gone by the time OnDestroy runs.
		if (Manager.Contains<EventManager> ()) {
			EventManager em = Manager.Get<EventManager>();
			em.RemoveListen(EventID.START_SKILL, OnStartSkill);
			em.RemoveListen(EventID.STOP_SKILL, OnStopSkill);
			em.RemoveListen(EventID.START_SKILL_FAILED, OnStartSkillFailed);
			em.RemoveListen(EventID.SKILL_TURNOFF, OnSkillTurnOff);
			em.RemoveListen(EventID.ENTER_BATTLE, OnEnterBattle);
            em.RemoveListen(EventID.SETTING_CHANGE, OnSettingChanged);
            em.RemoveListen(EventID.SKILL_SET, OnSkillSet);
		}
	}
	void OnDestroy()
	{
		RemoveListener ();
	}

	// Use this for initialization
	void Start () {

		OnAwake ();
        // Requires an EventTrigger on each button's "btn" child. Both buttons share the same
        // lookup-by-parent handlers, so which skill fires depends on the entry bound to the
        // pressed object.
        RegisterButtonEvent(GetButton(mPauseBtn), OnPauseDown, OnPauseUp);
        RegisterButtonEvent(GetButton(mStealth), OnStealthDown, OnStealthUp);
    }
	
	// Update is called once per frame
	void Update () {

		// Update reads the dictionary by position with ElementAt. The loop relies on no handler
		// adding or removing entries during the frame.
		CheckKeyDown ();

        //检查按键是否可用
		for (int i = 0; i < mSkillBtnDict.Count; ++i) {
			KeyValuePair<int, SkillBtnInfo> btnkeyvalue = mSkillBtnDict.ElementAt(i);

            // Run before the timers so interactable state and gray tint are current, and so the
            // cooldown-finished effect plays only when energy is enough.
            bool enabled = CheckSkillEnable(btnkeyvalue.Key);
			
			//技能时间进度：开始技能时减少该数据，用于显示外观进度（冲刺外观）
			SkillBtnInfo btnInfo = mSkillBtnDict [btnkeyvalue.Key];
			if (btnInfo.skillingTime > 0) {
				btnInfo.skillingTime -= Time.deltaTime;
				// Example: total 3 s, 1.5 s left gives a fill of 0.5.
				float mask = btnInfo.skillingTime / btnInfo.totalSkillingTime;
				UpdateBtnSkilling(btnInfo.btnObj, mask);
                //该技能结束
				if(btnInfo.skillingTime <= 0)
				{
					ShowBtnSkilling(btnInfo.btnObj, false);
                    // SKILL_ENDED is sent only when the timer runs out here; OnStopSkill zeroes
                    // the timer itself, so that path does not reach this branch.
                    Manager.Get<EventManager>().Dispatch(EventID.SKILL_ENDED, btnkeyvalue.Key);
                    if (btnkeyvalue.Key == (int)skill_type.ACC)
                    {
                        Manager.Get<EventManager>().Dispatch(EventID.STOP_ACC);
                    }
                    // The cooldown kept counting during active time behind the hidden mask. It is
                    // shown only now, if time is still left.
                    if (btnInfo.remainTime > 0)
                    {
                        ShowBtnCdMask(btnInfo.btnObj, true);
                    }
				}
			}

			//技能冷却时间：
			if (btnInfo.remainTime > 0) {
				btnInfo.remainTime -= Time.deltaTime;
				// Example: totalCdTime 10, remainTime 4 gives a fill of 0.4. Image.fillAmount
				// clamps to 0..1, so a remaining time above the configured total just shows full.
				float mask = btnInfo.remainTime / btnInfo.totalCdTime;
				UpdateBtnCdMask(btnInfo.btnObj, mask);
				//冷却结束
				if(btnInfo.remainTime <= 0)
				{
					ShowBtnCdMask(btnInfo.btnObj, false);

					//按键在可用且可按下按键时 要放按键特效
					if(enabled)
					{
						ShowBtnEffect(mSkillBtnDict[btnkeyvalue.Key].btnObj, true);
					}
				}
			}
		}
	}

	void CheckKeyDown()
	{
	}

    /// <summary>
    /// Returns true only when a main player with a move status exists and its energy is at least
    /// the skill's leastEnergy. It also updates the button's interactable flag and gray tint, but
    /// only when the state changes. Callers must pass a key that is present in mSkillBtnDict.
    /// </summary>
    bool CheckSkillEnable(int skillType)
    {
        bool enabled = false;

        //能量技能
        ZennemexUnit zennemex = zennemexMgr.GetMainPlayer();
        float energy;
        if (zennemex != null && zennemex.moveStatus != null)
        {
            energy = zennemex.moveStatus.fEnergy;
            if (mSkillBtnDict.ContainsKey(skillType))
            {
                enabled = energy >= mSkillBtnDict[skillType].leastEnergy ? true : false;
            }
        }
        Button btn = GetButton(mSkillBtnDict[skillType].btnObj);
        if (btn != null && btn.interactable != enabled)
        {
            btn.interactable = enabled;
            ShowBtnInteractable(mSkillBtnDict[skillType].btnObj, enabled);
        }
        return enabled;

    }

    /// <summary>
    /// Appends PointerDown and PointerUp entries to an existing EventTrigger. Each call adds new
    /// entries rather than replacing old ones.
    /// </summary>
    void RegisterButtonEvent(Button button, Action<PointerEventData> downCallback, Action<PointerEventData> upCallback)
    {
        // 添加 pointerDown 监听器
        EventTrigger trigger = button.GetComponent<EventTrigger>();
        EventTrigger.Entry pointerDown = new EventTrigger.Entry();
        pointerDown.eventID = EventTriggerType.PointerDown;
        pointerDown.callback.AddListener((data) =>
        {
            downCallback((PointerEventData)data);
        });
        trigger.triggers.Add(pointerDown);

        // 添加 pointerUp 监听器
        EventTrigger.Entry pointerUp = new EventTrigger.Entry();
        pointerUp.eventID = EventTriggerType.PointerUp;
        pointerUp.callback.AddListener((data) => 
        {
            upCallback((PointerEventData)data);
        });
        trigger.triggers.Add(pointerUp);
    }

    /// <summary>
    /// Linear search by button root object; returns the last match, or null if none.
    /// </summary>
    SkillBtnInfo GetSkillBtnInfoByBtn(GameObject btn)
    {
        SkillBtnInfo target = null;
        foreach (KeyValuePair<int, SkillBtnInfo> kvPair in mSkillBtnDict)
        {
            if (kvPair.Value.btnObj == btn)
            {
                target = kvPair.Value;
            }
        }
        return target;
    }

    //暂停
    public void OnPauseDown(PointerEventData eventData)
    {
        // pointerEnter is the object under the pointer, and its parent is expected to be the
        // button root stored in btnObj. If the press lands on some other child, no entry matches
        // and nothing runs.
        SkillBtnInfo skillButtons = GetSkillBtnInfoByBtn(eventData.pointerEnter.gameObject.transform.parent.gameObject);
        if (skillButtons != null && skillButtons.btnDownEvent != null)
            skillButtons.btnDownEvent.Invoke();
    }

    public void OnPauseUp(PointerEventData eventData)
    {
    }

    //特殊
    public void OnStealthDown(PointerEventData eventData)
    {
        // Same lookup as OnPauseDown, but it checks the parent for null first and calls the bound
        // callback without checking it.
        GameObject button = eventData.pointerEnter.gameObject;
        if (button != null && button.transform.parent != null)
        {
            SkillBtnInfo skillButtons = GetSkillBtnInfoByBtn(button.transform.parent.gameObject);
            if(skillButtons != null)
                skillButtons.btnDownEvent();
        }
    }
    
    public void OnStealthUp(PointerEventData eventData)
    {
    }

	//技能4：窥探，当此技能可用（该按钮可见且按钮可交互）且技能冷却时间已过且主客户端存活，则客户端请求服务器进行该技能
    protected void RequestScout()
	{
        if (mSkillBtnDict.ContainsKey((int)skill_type.DETECT))
        {
            Button btn = GetButton(mSkillBtnDict[(int)skill_type.DETECT].btnObj);
            if (btn == null || !btn.interactable)
            {
                ZennemexUnit snake = zennemexMgr.MainSnake;
                if (snake != null)
                {
                    ZennemexUnitView snakeView = snake.View as ZennemexUnitView;
                    if (snakeView)
                    {
                        snakeView.ShowCanNotSkillTip();
                    }
                }
                return;
            }

            float remainTime = mSkillBtnDict[(int)skill_type.DETECT].remainTime;
            if (btn && remainTime <= 0 && zennemexMgr.isMainPlayerAlive)
            {
                // Disabling the Button component marks a request as in flight. OnStartSkill or
                // OnStartSkillFailed turns it back on.
                btn.enabled = false;
                // The second argument 1 is the same value every skill start request sends;
                // RequestPauseEnd sends 2 for ACC.
                Manager.Get<WBattleNetHandler>().RequestSkill((int)skill_type.DETECT, 1);
            }
        }
	}

	//技能3：召唤
    protected void RequestSummon()
	{
        if (mSkillBtnDict.ContainsKey((int)skill_type.SUMMON))
        {
            Button btn = GetButton(mSkillBtnDict[(int)skill_type.SUMMON].btnObj);
            if (btn == null || !btn.interactable)
            {
                ZennemexUnit snake = zennemexMgr.MainSnake;
                if (snake != null)
                {
                    ZennemexUnitView snakeView = snake.View as ZennemexUnitView;
                    if (snakeView)
                    {
                        snakeView.ShowCanNotSkillTip();
                    }
                }
                return;
            }

            float remainTime = mSkillBtnDict[(int)skill_type.SUMMON].remainTime;
            if (btn && remainTime <= 0 && zennemexMgr.isMainPlayerAlive)
            {
                btn.enabled = false;
                Manager.Get<WBattleNetHandler>().RequestSkill((int)skill_type.SUMMON, 1);
            }
        }
	}

	//技能2：隐身
    protected void RequestStealth()
	{
        if (mSkillBtnDict.ContainsKey((int)skill_type.STEALTH))
        {
            Button btn = GetButton(mSkillBtnDict[(int)skill_type.STEALTH].btnObj);
            if (btn == null || !btn.interactable)
            {

                ZennemexUnit snake = zennemexMgr.MainSnake;
                if (snake != null)
                {
                    ZennemexUnitView snakeView = snake.View as ZennemexUnitView;
                    if (snakeView)
                    {
                        snakeView.ShowCanNotSkillTip();
                    }
                }
                return;
            }

            float remainTime = mSkillBtnDict[(int)skill_type.STEALTH].remainTime;
            if (btn && remainTime <= 0 && zennemexMgr.isMainPlayerAlive)
            {
                btn.enabled = false;
                Manager.Get<WBattleNetHandler>().RequestSkill((int)skill_type.STEALTH, 1);
            }
        }
	}

	//技能1：加速启动
    protected void RequestPauseStart()
	{
        if (mSkillBtnDict.ContainsKey((int)skill_type.ACC))
		{
            Button btn = GetButton(mSkillBtnDict[(int)skill_type.ACC].btnObj);
            if (btn == null || !btn.interactable)
            {

                ZennemexUnit snake = zennemexMgr.MainSnake;
                if (snake != null)
                {
                    ZennemexUnitView snakeView = snake.View as ZennemexUnitView;
                    if(snakeView)
                    {
                        snakeView.ShowCanNotSkillTip();
                    }
                }
                return;
            }

            float remainTime = mSkillBtnDict[(int)skill_type.ACC].remainTime;
            if (btn && btn.enabled && remainTime <= 0 && zennemexMgr.isMainPlayerAlive)
            {
                btn.enabled = false;
				Manager.Get<WBattleNetHandler>().RequestSkill((int)skill_type.ACC, 1);
                mSkillPressStartTime = Time.timeSinceLevelLoad;
            }
        }
    }

    /// <summary>
    /// Asks the server to end ACC early. No cooldown check applies, and the call uses the
    /// non-queued request with argument 2.
    /// </summary>
    protected void RequestPauseEnd()
    {
        if (mSkillBtnDict.ContainsKey((int)skill_type.ACC))
        {
            Button btn = GetButton(mSkillBtnDict[(int)skill_type.ACC].btnObj);
            if (btn == null || !btn.interactable)
                return;

            if (zennemexMgr.isMainPlayerAlive)
            {
                Manager.Get<WBattleNetHandler>().RequestSkillNoQueue((int)skill_type.ACC, 2);
            }
        }
    }


	/// <summary>
	/// Requests an early ACC end only while its active timer is still running. Expects an ACC entry
	/// to exist in mSkillBtnDict.
	/// </summary>
	protected void OnStartAcc(Zalvolio.Event evt)
	{
		float remainTime = mSkillBtnDict[(int)skill_type.ACC].skillingTime;
		if (remainTime > 0) {
			//如果可以松手停止加速
			RequestPauseEnd ();
		}
	}

    protected void OnEnterBattle(Zalvolio.Event evt)
    {
        btnPanel.SetActive(true);
    }

    /// <summary>
    /// args[0] is the SnakeSkillRsp and args[1] the result id. Any response for a known skill
    /// re-enables its button and restarts its cooldown from the server value, in milliseconds: 8000
    /// becomes 8.0 s.
    /// </summary>
    protected void OnStartSkill(Zalvolio.Event evt)
    {
        SnakeSkillRsp rsp = evt.args[0] as SnakeSkillRsp;
        int iResultID = (int)evt.args[1];
        if (mSkillBtnDict.ContainsKey(rsp.iSkillType))
        {
            //其它操作都设置为可用(因为"加速"操作中松手会是该技能逻辑提前结束因此无法在这个消息里判断，这样判断的话将导致技能2、3的客户端冷却时间与服务器冷却时间有一定误差)
            Button btn = GetButton(mSkillBtnDict[rsp.iSkillType].btnObj);
            if (btn != null)
                btn.enabled = true;
            float cdTime = rsp.iSKillRemainCD / 1000.0f;
            StartSkillCd(rsp.iSkillType, cdTime);

            //技能进行状态
            if (iResultID == -54)
            {
                if(cdTime > 0)
                    ShowBtnCdMask(mSkillBtnDict[rsp.iSkillType].btnObj, true);
            }
            else
            {
                float skillingTime = 0;
                if (mSkillBtnDict.ContainsKey(rsp.iSkillType))
                {
                    skillingTime = mSkillBtnDict[rsp.iSkillType].totalSkillingTime;
                }
                // With an active duration, the cooldown mask waits until Update ends the active
                // timer. Without one, the mask shows at once.
                if (skillingTime > 0)
                    ShowSkillingState(rsp.iSkillType, skillingTime);
                else
                    ShowBtnCdMask(mSkillBtnDict[rsp.iSkillType].btnObj, true);

                //加速技能特殊处理（播放加速光效）
                Manager.Get<EventManager>().Dispatch(EventID.START_ACC, rsp.iSkillType);
            }
        }
    }

    /// <summary>
    /// Only ACC is handled: its active display is cut off at once, and STOP_ACC is sent even if the
    /// timer had already ended.
    /// </summary>
    protected void OnStopSkill(Zalvolio.Event evt)
    {
        SnakeSkillRsp rsp = evt.args[0] as SnakeSkillRsp;
        if (mSkillBtnDict.ContainsKey(rsp.iSkillType))
        {
            //修正加速技能被控制的客户端时间进度，假设 客户端A释放加速技能，收到其它客户端的被控制消息时立即停止该技能
            if (rsp.iSkillType == (int)skill_type.ACC)
            {
                SkillBtnInfo btnInfo = mSkillBtnDict[(int)skill_type.ACC];
                if (btnInfo.skillingTime > 0)
                {
                    btnInfo.skillingTime = 0;
                    UpdateBtnSkilling(btnInfo.btnObj, 0);
                    if (btnInfo.skillingTime <= 0)
                    {
                        ShowBtnSkilling(btnInfo.btnObj, false);
                        if (btnInfo.remainTime > 0)
                        {
                            ShowBtnCdMask(btnInfo.btnObj, true);
                        }
                    }
                }
                Manager.Get<EventManager>().Dispatch(EventID.STOP_ACC);
            }
        }
    }

    protected void OnSkillTurnOff(Zalvolio.Event evt)
    {
        SnakeSkillRsp rsp = evt.args[0] as SnakeSkillRsp;
        if (mSkillBtnDict.ContainsKey(rsp.iSkillType))
        {
            // Only hides the object. The entry stays in the dictionary, so Update keeps running
            // its timers.
            mSkillBtnDict[rsp.iSkillType].btnObj.SetActive(false);
        }
    }

    /// <summary>
    /// A failed start does not name the skill, so every button disabled by a pending request is
    /// re-enabled.
    /// </summary>
    protected void OnStartSkillFailed(Zalvolio.Event evt)
	{
		foreach (KeyValuePair<int, SkillBtnInfo> kvPair in mSkillBtnDict) {
			Button btn = GetButton(mSkillBtnDict[kvPair.Key].btnObj);
			if (btn != null && !btn.enabled) {
				btn.enabled = true;
			}
		}
	}

	//@技能冷却时间
	void StartSkillCd(int buttonType, float cdTime)
	{
		GameObject btnObj = null;
		if (mSkillBtnDict.ContainsKey (buttonType)) {
			btnObj = mSkillBtnDict[buttonType].btnObj;
			mSkillBtnDict[buttonType].remainTime = cdTime;
		}
	}
	//冷却遮罩
	void ShowBtnCdMask(GameObject btnObj, bool show)
	{
		Image mask = btnObj.transform.FindChild ("cdMask").GetComponent<Image> ();
		if (mask != null) {
            mask.gameObject.SetActive(show);
			// The fill resets to 1 whether showing or hiding, so the next display starts full.
			mask.fillAmount = 1;
		}
	}
	void UpdateBtnCdMask(GameObject btnObj, float fillRate)
	{
		Image mask = btnObj.transform.FindChild ("cdMask").GetComponent<Image> ();
		if (mask != null) {
			mask.fillAmount = fillRate;
		}
	}

	//@技能时长
	void ShowSkillingState(int buttonType, float skillTime)
	{
		GameObject btnObj = null;
		if (mSkillBtnDict.ContainsKey (buttonType)) {
			btnObj = mSkillBtnDict[buttonType].btnObj;
			mSkillBtnDict [buttonType].skillingTime = skillTime;
			ShowBtnSkilling (btnObj, true);
		}
	}
	void ShowBtnSkilling(GameObject btnObj, bool show)
	{
        Image skilling = btnObj.transform.FindChild("skilling").GetComponent<Image>();
        if (skilling != null)
        {
            skilling.gameObject.SetActive(show);
            skilling.fillAmount = 1;
        }
	}
	void UpdateBtnSkilling(GameObject btnObj, float fillRate)
	{
		Image mask = btnObj.transform.FindChild("skilling").GetComponent<Image> ();
		if (mask != null) {
			mask.fillAmount = fillRate;
		}
	}

	//@按键特效
	void ShowBtnEffect(GameObject btnObj, bool show) 
	{
		// Buttons without this child get no effect. When shown, the animation of the same name is
		// played from the start.
		Transform t = btnObj.transform.FindChild("Effect_stealthCD");
		if (t != null) {
			t.gameObject.SetActive(show);
			if(show)
			{
				Animation a = t.GetComponent<Animation>();
				a.Play("Effect_stealthCD");
			}
		}
	}
	/// <summary>
	/// The clickable Button sits on the "btn" child of the button root; other helpers look up
	/// "btnImg", "cdMask" and "skilling" the same way.
	/// </summary>
	Button GetButton(GameObject btnParent) 
	{
		Button btn = btnParent.transform.FindChild ("btn").GetComponent<Button>();
		if (btn != null) {
			return btn;
		}
		return null;
	}
	void ShowBtnInteractable(GameObject btnParent, bool interactable)
	{
        Image btnImg = btnParent.transform.FindChild("btnImg").GetComponent<Image>();
		if (btnImg != null) {
			// Grays the icon when not interactable and restores it otherwise.
			if(interactable)
                btnImg.SetGray(false);
			else
                btnImg.SetGray(true);
		}
	}

    protected void OnSettingChanged(Zalvolio.Event evt)
	{
		ResetPosition ();
	}
	void ResetPosition()
	{

		// When the player setting swaps joystick sides, the panel and both buttons are mirrored;
		// otherwise they use unit scale.
		bool needSwitch = PlayerManager.IsJoystickSwitchLeftRight();

		btnPanel.transform.localScale = needSwitch ? mirrorScale : Vector3.one;
        mPauseBtn.transform.localScale = needSwitch ? mirrorScale : Vector3.one;
        mStealth.transform.localScale = needSwitch ? mirrorScale : Vector3.one;
		
	}

    /// <summary>
    /// Rebuilds all button state from the server list. The first skill goes to mStealth and the
    /// second to mPauseBtn; once buttonType reaches visibleMax (2) the loop breaks, and any further
    /// skills are ignored.
    /// </summary>
    private void OnSkillSet(Zalvolio.Event evt)
    {
        CSSnakeSkillSetNtf ntf = evt.args[0] as CSSnakeSkillSetNtf;
        if(ntf != null)
        {
            mSkillBtnDict.Clear();

            int buttonType = 1;
            int visibleMax = 2;
            for (int i = 0; i < ntf.iCount; ++i)
            {
                SkillBtnInfo btnInfo = new SkillBtnInfo();
                btnInfo.active = true;
                btnInfo.leastEnergy = ntf.astSkill[i].iLeastEnergy;
                // Server times are milliseconds: iDurationTime 3000 becomes 3.0 s.
                btnInfo.totalSkillingTime = ntf.astSkill[i].iDurationTime / 1000.0f;
                btnInfo.totalCdTime = ntf.astSkill[i].iCooldownTime / 1000.0f;

                if(buttonType == 1)
                    btnInfo.btnObj = mStealth;
                else
                    btnInfo.btnObj = mPauseBtn;

                SetBtnInfoRes(btnInfo, ntf.astSkill[i].iType);

                // Dictionary.Add throws if the list repeats a skill type.
                mSkillBtnDict.Add(ntf.astSkill[i].iType, btnInfo);

                float cdTime = ntf.astSkill[i].iRemainTime / 1000.0f;
                if(cdTime > 0)
                {
                    StartSkillCd(ntf.astSkill[i].iType, cdTime);
                }

                if (buttonType >= visibleMax)
                {
                    break;
                }
                ++buttonType;
            }
            // Both objects are hidden first, so a button with no assigned skill stays hidden.
            mPauseBtn.SetActive(false);
            mStealth.SetActive(false);
            foreach (KeyValuePair<int, SkillBtnInfo> kvPair in mSkillBtnDict)
            {
                if(mSkillBtnDict[kvPair.Key].active)
                {
                    ShowBtnCdMask(mSkillBtnDict[kvPair.Key].btnObj, false);
                    ShowBtnSkilling(mSkillBtnDict[kvPair.Key].btnObj, false);
                    // Buttons start non-interactable and gray. Update's energy check enables them
                    // on the first frame the player has enough energy.
                    GetButton(mSkillBtnDict[kvPair.Key].btnObj).interactable = false;
                    ShowBtnInteractable(mSkillBtnDict[kvPair.Key].btnObj, false);
                    ShowBtnEffect(mSkillBtnDict[kvPair.Key].btnObj, false);
                    mSkillBtnDict[kvPair.Key].btnObj.SetActive(true);
                    if (mSkillBtnDict[kvPair.Key].remainTime > 0)
                    {
                        ShowBtnCdMask(mSkillBtnDict[kvPair.Key].btnObj, true);
                    }
                }
                else
                {
                    mSkillBtnDict[kvPair.Key].btnObj.SetActive(false);
                }
            }
        }
       
        ResetPosition();
    }

    /// <summary>
    /// Reapplies mirroring each time the HUD is enabled. It uses only inspector fields, so it is
    /// fine to run before Start.
    /// </summary>
    void OnEnable()
    {
        ResetPosition();
    }

	/// <summary>
	/// Moves the HUD canvas between the battle-room display and its invisible counterpart. The
	/// canvas is fetched in OnAwake, so this needs Start to have run.
	/// </summary>
	public void SetActive(bool isActive)
	{
		if (isActive) {
			canvas.targetDisplay = (int)Display.Type.BATTLE_ROOM;
		} else {
			canvas.targetDisplay = (int)Display.Type.INVISBLE_BATTLE_ROOM;
		}
	}
}
