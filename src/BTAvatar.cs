/*
 * Behaviour-tree agent for the lobby avatar that counts taps and asks the server for a tip, then
 * shows the reply for a while and may play a voice line. The tree loaded in Start calls the
 * methods marked MethodMetaInfo, and they all share the click, wait and tip-state fields.
 * StartWait arms click checking, and UpdateWait and Displaying poll for a finished click. ReqTip
 * sends either the click type or the idle interval. Server replies arrive as events that set the
 * tip state and text, which DisplayTip, Displaying and DisplayFinish then consume. A repeating
 * coroutine samples lobby focus every half second.
 */
using System.Collections;
using System.Collections.Generic;
using behaviac;
using PbProtocol;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using LitJson;
using Protocol;
using Text = UnityEngine.UI.Text;
using CSGachaConfInfo = PbProtocol.CSGachaConfInfo;

[behaviac.TypeMetaInfo]
public class BTAvatar : Agent, IEventSystemHandler, IPointerDownHandler, IPointerUpHandler
{
    public enum ReceiveTipState
    {
        None,
        WaitingTip,
        ReceiveTipSuccess,
        ReceiveTipFail,
    }

    /// <summary>
    /// Stays false if the tree fails to load, which keeps Update from ever executing the tree.
    /// </summary>
    bool    btloadResult = false;
    
    /// <summary>
    /// Default idle interval in seconds; when gacha config entry 1 exists, WaitFinish and ReqTip
    /// use its Value instead.
    /// </summary>
    float   waitInterval = 5f;
    float   startWaitTime = 0f;
    int     waitFrame = 0;

    /// <summary>
    /// Written by the server reply handlers and read back by the tree through CurReceiveTipState.
    /// </summary>
    ReceiveTipState         curWaitTipState = ReceiveTipState.None;
    Text                    tipText;
    GameObject              tipObj;
    /// <summary>
    /// Seconds of tip display left; OnRecvTipSuc sets it to displayInterval and Displaying counts
    /// it down.
    /// </summary>
    float                   curDisplayTime;
    float                   displayInterval = 3f;
    bool                    displayingTip = false;
    private UIManager   uiMgr;
    private Data        dataMgr;
	private CoroutineManager crMgr;
    private bool enableFocusCheck = false;
    private bool enableCheckingClick = false;

    private string curSfxName = string.Empty;

    /// <summary>
    /// Click state: oneClick marks the first press, timerForDoubleClick holds that press time,
    /// clickCount counts presses and clickDetected latches once the group is settled.
    /// </summary>
    private bool oneClick = false;
    private float timerForDoubleClick = 0;
    private int clickCount = 0;
    private bool clickDetected = false;
    
	private Coroutine checkFocusRoutine;
	/// <summary>
	/// A single wait object is reused by every loop of CheckFocus, so none is allocated per
	/// iteration.
	/// </summary>
	private WaitForSeconds focusWait = new WaitForSeconds(0.5f);
    private bool focusLobby = true;
	private float delay = 0.5f;

    void Start () 
	{
        BTManager.Init();
        if (!btloadResult)
        {
            // The tree is loaded only once per instance; Update runs it only when loading
            // succeeded.
            btloadResult = btload( "Bt_Avatar");
            if (btloadResult)
            {
                btsetcurrent("Bt_Avatar");
            }
        }
        
        EventManager eventMgr = Manager.Get<EventManager>();
        // Passing this as the owner registers the handlers, and OnDestroy removes them again.
        eventMgr.AddListen(EventId.RecvBoundTipSuc, OnRecvTipSuc, this);
        eventMgr.AddListen(EventId.RecvBoundTipFail, OnRecvTipFail, this);
        
        // Expects a child hierarchy TipContent/bg/Text; the tip stays hidden until DisplayTip.
        tipText = transform.FindChild("TipContent/bg/Text").GetComponent<Text>();
        tipObj = transform.FindChild("TipContent").gameObject;
        tipObj.SetActive(false);
        
        uiMgr = Manager.Get<UIManager>();
        dataMgr = Manager.Get<Data>();
        crMgr = Manager.Get<CoroutineManager>();
        enableFocusCheck = false;
        
        // Needs crMgr, so it must run after the managers are fetched above.
        StartCheckFocus();
    }

    void OnDestroy()
    {
        var eventMgr = Manager.Get<EventManager>();
        if (eventMgr != null)
        {
            eventMgr.RemoveListen(EventId.RecvBoundTipSuc, OnRecvTipSuc);
            eventMgr.RemoveListen(EventId.RecvBoundTipFail, OnRecvTipFail);
        }
        // The coroutine is started through the coroutine manager, so it is stopped here
        // explicitly.
        EndCheckFocus();
    }

	void Update ()
	{
        if(btloadResult)
            btexec();
    }

    private void OnRecvTipSuc(Zalvolio.Event e)
    {
        // A reply with no string argument leaves the state at WaitingTip and the display timer
        // unchanged.
        string tip = e.args[0] as string;
        if (tip != null)
        {
            curWaitTipState = ReceiveTipState.ReceiveTipSuccess;
            tipText.text = tip;
            curDisplayTime = displayInterval;
        }
    }

    private void OnRecvTipFail(Zalvolio.Event e)
    {
        curWaitTipState = ReceiveTipState.ReceiveTipFail;
    }

    [behaviac.MethodMetaInfo]
    public
    void    EnterNofocus()
    {
        enableFocusCheck = true;
        enableCheckingClick = false;
    }

    [behaviac.MethodMetaInfo]
    public
    void UpdateNofocus()
    {
 
    }
	
	
	bool FocusLobby()
	{
		return true;
	}

    /// <summary>
    /// Loops until EndCheckFocus stops it, checking every 0.5 s and updating focusLobby only while
    /// enableFocusCheck is set.
    /// </summary>
    private IEnumerator CheckFocus()
    {
        while (true)
        {
            if (enableFocusCheck)
            {
                var curfocusLobby = FocusLobby();
                if (focusLobby != curfocusLobby)
                {
                    focusLobby = curfocusLobby;
                }
            }
            yield return focusWait;
        }
    }

    [behaviac.MethodMetaInfo]
    public
    bool  IsFocusStartGameWindow()
    {
        return focusLobby;
    }

    /// <summary>
    /// Ignored unless StartWait or DisplayTip has turned click checking on. The first press records
    /// its time, and later presses only increase the count until CheckingClick latches
    /// clickDetected.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        if (!enableCheckingClick)
            return;
        
        //1、click one times
        //2、click two times
        //3、click three times 

        if (!clickDetected)
        {
           
            if (!oneClick)
            {
                oneClick = true;
                timerForDoubleClick = Time.time;
                clickCount = 1;
            }
            else
            {
                clickCount++;
            }
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
    }

    [behaviac.MethodMetaInfo]
    public
    bool  IsUserClicked()
    {
        return clickDetected;
    } 

    [behaviac.MethodMetaInfo]
    public
    bool  WaitFinish()
    {
        // Measured from StartWait's timestamp; e.g. a start at 12.0 with no config entry reports
        // true once the level time passes 17.0.
        float durTime = Time.timeSinceLevelLoad - startWaitTime;
        float interval = waitInterval;
        CSGachaConfInfo gachaCof = dataMgr.GetGachaConfigInfo(1);
        if (gachaCof != null)
            interval = gachaCof.Value;        
        return durTime > interval;

    }
    
    /// <summary>
    /// Clears the whole click group, so the next press starts a new count.
    /// </summary>
    void ResetClickState()
    {
        oneClick = false;
        timerForDoubleClick = 0;
        clickCount = 0;
        clickDetected = false;
    }
    
    void CheckingClick()
    {
        // A group settles once delay (0.5 s) has passed since its first press; e.g. presses at
        // 10.0, 10.2 and 10.3 are settled at 10.51 with clickCount 3.
        if (!clickDetected && oneClick
             
            && (Time.time - timerForDoubleClick > delay))
        {
            
            clickDetected = true;
            // Fires only once per group, because clickDetected stays set until ResetClickState.
            Manager.Get<EventManager>().Dispatch(EventId.ClickStartGame);
        }
    }

    [behaviac.MethodMetaInfo]
    public
    void UpdateWait()
    {
        // Click detection depends on this per-tick call while the tree is waiting.
        waitFrame++;
        //#note:important function call in wait
        CheckingClick();
    }

	private void StartCheckFocus()
	{
        enableFocusCheck = true;
		// The handle is kept so that EndCheckFocus can stop this exact coroutine.
		checkFocusRoutine = crMgr.StartCoroutine(CheckFocus());
	}
	
	private void EndCheckFocus()
	{
        enableFocusCheck = false;
		if (checkFocusRoutine != null)
		{
			crMgr.StopCoroutine(checkFocusRoutine);
			checkFocusRoutine = null;
		}
	}

    [behaviac.MethodMetaInfo]
    public
    void StartWait()
    {
        // Level-relative time, matching what WaitFinish compares against.
        startWaitTime = Time.timeSinceLevelLoad;
        waitFrame = 0;
        
        ResetClickState();
        focusLobby = true;

        enableFocusCheck = true;
        enableCheckingClick = true;
    }
    

    [behaviac.MethodMetaInfo]
    public
     void ReqTip()
    {
        // Both checks are paused while the request is in flight; DisplayTip turns click checking
        // back on.
        enableFocusCheck = false;
        enableCheckingClick = false;
  
        curWaitTipState = ReceiveTipState.WaitingTip;
        GameNetHandler netHandler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork) as GameNetHandler;
       
        if (clickDetected)
        {
            int clickType = 1; //单击
            curSfxName = "Play_xiaosheniang_once";
            // Three or more presses send type 2, while one or two send type 1; the sound name
            // chosen here is played later by DisplayTip.
            if (clickCount >= 3)
            {
                clickType = 2; //双击
                curSfxName = "Play_xiaosheniang_twice";
            }
            netHandler.RequestBoundTip(0, clickType);
        }
        else
        {
            curSfxName = string.Empty;
            float interval = waitInterval;
            CSGachaConfInfo gachaCof = Manager.Get<Data>().GetGachaConfigInfo(1);
            if (gachaCof != null)
            {
                interval = gachaCof.Value;
            }
            // With no click, the idle interval is sent as an int, so a config value of 7.8 goes
            // out as 7, together with click type 0.
            netHandler.RequestBoundTip((int)interval, 0);
            
        }
    }

    [behaviac.MethodMetaInfo]
    public
     void WaitTip()
    {
        waitFrame++;
    }

    [behaviac.MethodMetaInfo]
    public
    bool ReceiveTip()
    {
        return true;
    }

    [behaviac.MethodMetaInfo]
     public
    ReceiveTipState CurReceiveTipState()
    {
        return curWaitTipState;
    }

    [behaviac.MethodMetaInfo]
     public
     void DisplayTip()
    {
        enableFocusCheck = false;
        enableCheckingClick = true;
       
        tipObj.SetActive(true);

        // The timer is only above 0.1 after a successful reply, so the voice line plays once for
        // each reply.
        if (curDisplayTime > 0.1)
        {
            displayingTip = true;

            // The preference defaults to 1 when unset, so the voice is on unless a 0 has been
            // stored.
            int iAssistantVoiceOn = PlayerPrefs.GetInt("IsAssistantVoiceOn",1);//查看音效开关
            if (iAssistantVoiceOn == 1 && curSfxName.Length > 0)
            {
                Manager.Get<AudioManager>().PlaySound(curSfxName);
            }
        }
        // Clears any taps made before the tip appeared, so Displaying starts a fresh click group.
        ResetClickState();
    }

    [behaviac.MethodMetaInfo]
    public
     void Displaying()
    {
        // Once the timer reaches zero or below, displayingTip turns false and DisplayFinish
        // reports true.
        if (curDisplayTime > 0.0f)
        {
            curDisplayTime -= Time.deltaTime;
            if (curDisplayTime <= 0.0f)
                displayingTip = false;
        }
        
        //#note:important function call in displaying
        CheckingClick();
    }

    [behaviac.MethodMetaInfo]
    public
     void DisplayEnd()
    {
        // Hides the tip panel that DisplayTip showed.
        tipObj.SetActive(false);
    }
    [behaviac.MethodMetaInfo]
    public
     bool DisplayFinish()
    {
        return !displayingTip;
    }
}
