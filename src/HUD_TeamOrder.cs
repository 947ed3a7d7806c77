/*
 * Drives the team-order HUD, which shows a timed message banner for incoming battle signals and up
 * to four command buttons with cooldowns. Button data arrives through UpdatePanel, which caches it
 * with SaveBtnInfo and then lays it out with UpdateValidBtn. OnRoleChange repeats that layout from
 * the cached data. Start must run OnAwake first, because OnAwake fills msgTypeIcon and
 * ctrlBtnList, and Update and the button code read them every frame. Sprites are loaded once by
 * PresetBtnRes and are then picked by button id or team id as list indexes.
 */
using System;
using System.Collections.Generic;
using Protocol;
using UnityEngine;
using Zalvolio;
using UnityEngine.UI;
using UnityEngine.Events;

public class HUD_TeamOrder : MonoBehaviour, RecycleInterface
{
    public GameObject messageObj;
    public Text msgText;
    private Canvas canvas;
    /// <summary>
    /// Holds one icon per message type and is filled from the children of Message/MessageIcon;
    /// SetMsgTypeIcon shows the icon for type at index type - 1.
    /// </summary>
    private Image[] msgTypeIcon = new Image[5];
    /// <summary>
    /// Counts down in Update; the banner is hidden on the frame this reaches zero or below.
    /// </summary>
    private float curMsgShowTime = 0.0f;
    public float msgShowTime = 3.0f;
    /// <summary>
    /// Slots are created in OnAwake only for the children under Panel/BtnPanel, so a slot with no
    /// matching child stays null.
    /// </summary>
    public CtrlBtnInfo[] ctrlBtnList = new CtrlBtnInfo[4];

    /// <summary>
    /// Caches the last button set received from the server, so a role change can rebuild the
    /// buttons without new data.
    /// </summary>
    List<SignalBtn> mBtnInfoList = new List<SignalBtn>();
    private string[] mPreLoadSpriteName = new string[]
    {
        "gatherOder", "good", "attackOrder", "attackOrder", "attackOrder",
        "zOrderzGroup", "zOrderzZan", "zOrderS", "zOrdersGroup", "zOrderZan", "zOrderZ"
    };
    private string[] mPreLoadBgSpriteName = new string[] { "btn", "zOrderZBg" };
    /// <summary>
    /// Kept in the same order as mPreLoadSpriteName, so InitBtnImg can use btnId - 1 as an index.
    /// </summary>
    private List<Sprite> mPreLoadSprite = new List<Sprite>();
    /// <summary>
    /// Kept in the same order as mPreLoadBgSpriteName; SetBtnBgById always uses entry 0, and
    /// SetBtnBgByTeamId uses curTeamId - 1.
    /// </summary>
    private List<Sprite> mPreLoadBgSprite = new List<Sprite>();

    /// <summary>
    /// Runtime state of one on-screen button slot; remainCdTime above zero means the slot is
    /// cooling down.
    /// </summary>
    public class CtrlBtnInfo
    {
        public int btnId = -1;
        public GameObject btnObj;
        public float remainCdTime = 0.0f;
        public float cdTime = 0.0f;
    }
    /// <summary>
    /// A copy of one server button entry; conf is read as a team id by FilterValidButtonInfo, and
    /// cd becomes the slot's cooldown in seconds.
    /// </summary>
    public class SignalBtn
    {
        public int btnId;
        public string desc;
        public string conf;
        public int cd;
    }

    /// <summary>
    /// Returns null for a missing transform instead of throwing, so a missing child path gives a
    /// null component.
    /// </summary>
    private T GetComp<T>(Transform t) where T : Component
    {
        if (t == null)
        {
            return null;
        }
        return t.GetComponent<T>();
    }

    /// <summary>
    /// Clears both lists before loading, so calling this again does not append duplicates and break
    /// the index mapping.
    /// </summary>
    private void PresetBtnRes()
    {
        this.mPreLoadSprite.Clear();
        for (int i = 0; i < mPreLoadSpriteName.Length; i++)
        {
            var imgSpriteResPath = string.Format("Sprites/hud/{0}", this.mPreLoadSpriteName[i]);
            Sprite sprPreLoadImg = Manager.Get<AssetsManager>().Load<Sprite>(imgSpriteResPath);
            mPreLoadSprite.Add(sprPreLoadImg);
        }

        this.mPreLoadBgSprite.Clear();
        for (int i = 0; i < mPreLoadBgSpriteName.Length; i++)
        {
            var imgBgSpriteResPath = string.Format("Sprites/hud/{0}", this.mPreLoadBgSpriteName[i]);
            Sprite sprPreLoadBgImg = Manager.Get<AssetsManager>().Load<Sprite>(imgBgSpriteResPath);
            mPreLoadBgSprite.Add(sprPreLoadBgImg);
        }
    }

    /// <summary>
    /// Called from Start rather than by Unity, so these lookups are done before the event listeners
    /// are registered.
    /// </summary>
    private void OnAwake()
    {
        this.canvas = GetComponent<Canvas>();
        messageObj = this.transform.FindChild("Message").gameObject;
        msgText = GetComp<Text>(this.transform.FindChild("Message/MessageText"));
        var tempIconTrans = this.transform.FindChild("Message/MessageIcon");
        int count = tempIconTrans.childCount;
        for (int i = 0; i < count; i++)
        {
            msgTypeIcon[i] = GetComp<Image>(tempIconTrans.GetChild(i));
        }

        var btnParentTran = this.transform.FindChild("Panel/BtnPanel");
        count = btnParentTran.childCount;
        for (int i = 0; i < count; i++)
        {
            ctrlBtnList[i] = new CtrlBtnInfo();

            // Each slot starts hidden; UpdateValidBtn shows only the slots that receive button
            // data.
            ctrlBtnList[i].btnObj = GetComp<Button>(btnParentTran.GetChild(i)).gameObject;
            ctrlBtnList[i].btnObj.SetActive(false);
        }

        this.PresetBtnRes();
    }

    /// <summary>
    /// Null slots are skipped, because OnAwake creates slots only for buttons that exist in the
    /// hierarchy.
    /// </summary>
    void HideAllBtn()
    {
        for (int i = 0; i < ctrlBtnList.Length; i++)
        {
            if (ctrlBtnList[i] != null)
            {
                ctrlBtnList[i].btnObj.SetActive(false);
            }
        }
    }


    void Start()
    {
        OnAwake();
        // Registers for the event ids that OnRecieveMsg and OnRoleChange handle; OnDestroy removes
        // the same pair.
        Manager.Get<EventManager>().AddListen(10, OnRecieveMsg, this);
        Manager.Get<EventManager>().AddListen(54, OnRoleChange, this);
    }

    void OnDestroy()
    {
        // The check avoids recreating or reaching a manager that is already gone during teardown.
        if (Manager.Contains<EventManager>())
        {
            var eventMgrRef = Manager.Get<EventManager>();
            eventMgrRef.RemoveListen(10, OnRecieveMsg);
            eventMgrRef.RemoveListen(54, OnRoleChange);
        }
    }

    #region 实现RecycleInterface接口
    /// <summary>
    /// When the object is taken from a pool, every button slot is hidden until new button data is
    /// laid out.
    /// </summary>
    public void OnUse()
    {
        HideAllBtn();
    }

    public void OnRecycle()
    {

    }
    #endregion

    void OnRoleChange(Zalvolio.Event e)
    {
        // Uses only iTeam from the notification to choose which cached buttons to show.
        var ntf = e.args[0] as CSSnakeRoleChangeNtf;
        UpdateValidBtn(ntf.iTeam);
    }

    /// <summary>
    /// Ignores signals while the HUD is inactive in the hierarchy. szConf must split on '|' into at
    /// least five fields, and field 0 must parse to a positive message type. Field 2 is used as the
    /// sound name. For example, a szConf of "2|x|snd|a|b" shows the title with icon index 1 and
    /// plays "snd".
    /// </summary>
    void OnRecieveMsg(Zalvolio.Event e)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        BattleSignalNtf ntf = e.args[0] as BattleSignalNtf;
        string[] strArray = ntf.szConf.Split('|');
        if (strArray.Length < 5)
        {
            return;
        }
        int msgType = -1;
        if (!int.TryParse(strArray[0], out msgType))
        {
            return;
        }
        if (msgType <= 0)
        {
            return;
        }
        var sfxName = strArray[2];
        var msg = StringUtility.UTF8BytesToString(ntf.szTitle, '\n', false);
        DisplayMsg(msg, msgType);
        PlaySound(sfxName);
    }

    // Update is called once per frame
    void Update()
    {
        //更新提示消息
        if (curMsgShowTime > 0.0f)
        {
            // Hides the banner on the frame the timer expires.
            curMsgShowTime -= Time.deltaTime;
            if (curMsgShowTime <= 0.0f)
            {
                messageObj.SetActive(false);
            }
        }

        //更新Cd按钮
        for (int i = 0; i < ctrlBtnList.Length; i++)
        {
            // Only slots that are cooling down are updated. The mask fill is the remaining
            // fraction, so cd 5 with 2.5 seconds left gives 0.5. When the time runs out, the mask
            // is hidden and the button is re-enabled.
            if (ctrlBtnList[i].remainCdTime > 0.0f)
            {
                ctrlBtnList[i].remainCdTime -= Time.deltaTime;
                var fillRate = ctrlBtnList[i].remainCdTime / ctrlBtnList[i].cdTime;
                UpdateBtnCdMask(ctrlBtnList[i].btnObj, fillRate);
                if (ctrlBtnList[i].remainCdTime <= 0.0f)
                {
                    ShowBtnCdMask(ctrlBtnList[i].btnObj, false);
                    ctrlBtnList[i].btnObj.GetComponent<Button>().interactable = true;
                }
            }
        }

    }


    /// <summary>
    /// Only the slot whose object matches go sends a team-order request with its btnId. Every slot,
    /// however, has its cooldown restarted, is made non-interactable and shows a full mask, so one
    /// click puts all buttons on their own cooldowns.
    /// </summary>
    public void OnCtrlBtnClicked(GameObject go)
    {
        for (int i = 0; i < ctrlBtnList.Length; i++)
        {
            if (ctrlBtnList[i].btnObj == go)
            {
                Manager.Get<WBattleNetHandler>().RequestTeamOrder(ctrlBtnList[i].btnId);
            }
            ctrlBtnList[i].remainCdTime = ctrlBtnList[i].cdTime;
            ctrlBtnList[i].btnObj.GetComponent<Button>().interactable = false;
            ShowBtnCdMask(ctrlBtnList[i].btnObj, true);
        }

    }

    /// <summary>
    /// Types outside 1 to msgTypeIcon.Length leave the icons as they are; otherwise only the icon
    /// at type - 1 stays visible.
    /// </summary>
    void SetMsgTypeIcon(int type)
    {
        //type从1开始
        if (type >= 1 && type <= msgTypeIcon.Length)
        {
            for (int i = 0; i < msgTypeIcon.Length; i++)
            {
                msgTypeIcon[i].gameObject.SetActive(false);
            }
            msgTypeIcon[type - 1].gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Hides every child under "bg", giving the plain background used in zombie mode.
    /// </summary>
    void hideBtnBg(GameObject btnObj)
    {
        var bgTran = btnObj.transform.FindChild("bg");
        var count = bgTran.childCount;
        for (int i = 0; i < count; i++)
        {
            bgTran.GetChild(i).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Resets the button to the first background sprite and hides every "bg" child. It then shows
    /// the child at btnId - 3 only for ids 3 to 5; for example, btnId 4 shows child 1, and other
    /// ids show no overlay.
    /// </summary>
    void SetBtnBgById(int btnId, GameObject btnObj)
    {
        var bgTran = btnObj.transform.FindChild("bg");
        var btnImg = btnObj.GetComponent<Image>();
        btnImg.sprite = mPreLoadBgSprite[0];
        Util.CheckImageMaterial(btnImg);
        var count = bgTran.childCount;
        for (int i = 0; i < count; i++)
        {
            bgTran.GetChild(i).gameObject.SetActive(false);
        }

        var index = btnId - 3;
        if (index >= 0 && index <= 2)
        {
            bgTran.GetChild(index).gameObject.SetActive(true);
        }
    }


    /// <summary>
    /// Makes a slot ready for use: the button is interactable and the mask is hidden with a full
    /// fill, ready for the next cooldown.
    /// </summary>
    void InitBtnCdMask(GameObject btnObj)
    {
        btnObj.GetComponent<Button>().interactable = true;
        var maskImg = btnObj.transform.FindChild("cdMask").GetComponent<Image>();
        if (maskImg != null)
        {
            maskImg.gameObject.SetActive(false);
            maskImg.fillAmount = 1.0f;
        }
    }

    /// <summary>
    /// Resets the fill to full each time, so a cooldown that starts always shows a full mask first.
    /// </summary>
    void ShowBtnCdMask(GameObject btnObj, bool show)
    {
        var maskImg = btnObj.transform.FindChild("cdMask").GetComponent<Image>();
        if (maskImg != null)
        {
            maskImg.gameObject.SetActive(show);
            maskImg.fillAmount = 1.0f;
        }
    }

    void UpdateBtnCdMask(GameObject btnObj, float fillRate)
    {
        var maskImg = btnObj.transform.FindChild("cdMask").GetComponent<Image>();
        if (maskImg != null)
        {
            maskImg.fillAmount = fillRate;
        }
    }

    /// <summary>
    /// In zombie mode a button belongs only to the team given in its conf; in every other mode all
    /// buttons are kept.
    /// </summary>
    bool IsTeamBtn(int curTeamid, int btnTeamId)
    {
        bool ret = false;
        if (GameData.Instance.CurGameMode == BattleMode.BM_Zombie)
        {
            ret = curTeamid == btnTeamId;
        }
        else
        {
            ret = true;
        }
        return ret;
    }
    public List<SignalBtn> FilterValidButtonInfo(int curTeamId, List<SignalBtn> teamCtrlInfo)
    {
        List<SignalBtn> ret = new List<SignalBtn>();
        for (int i = 0; i < teamCtrlInfo.Count; i++)
        {
            int btnTeamId = 0;
            // A conf that does not parse leaves btnTeamId at 0, so in zombie mode such a button
            // matches only team id 0.
            int.TryParse(teamCtrlInfo[i].conf, out btnTeamId);
            bool isTeamBtn = IsTeamBtn(curTeamId, btnTeamId);
            if (isTeamBtn)
            {
                ret.Add(teamCtrlInfo[i]);
            }
        }
        return ret;
    }

    private void SetBtnBgByTeamId(CtrlBtnInfo btnInfo, int curTeamId)
    {
        var btnImg = btnInfo.btnObj.GetComponent<Image>();
        // Team ids start at 1, so team 2 uses background sprite index 1; ids beyond the list leave
        // the sprite unchanged.
        if (curTeamId - 1 < this.mPreLoadBgSprite.Count)
        {
            btnImg.sprite = this.mPreLoadBgSprite[curTeamId - 1];
            Util.CheckImageMaterial(btnImg);
        }
    }
    private void InitBtnImg(CtrlBtnInfo btnInfo)
    {
        var btnImg = btnInfo.btnObj.transform.FindChild("Image").GetComponent<Image>();
        // Button ids start at 1, so btnId 3 uses sprite index 2; ids beyond the list keep the
        // current sprite.
        if (btnInfo.btnId - 1 < this.mPreLoadSprite.Count)
        {
            btnImg.sprite = this.mPreLoadSprite[btnInfo.btnId - 1];
            Util.CheckImageMaterial(btnImg);
        }
    }

    /// <summary>
    /// If the count differs, the cache is rebuilt from the protocol array. Otherwise each entry is
    /// updated in place field by field. The result is true if anything differed.
    /// </summary>
    bool SaveBtnInfo(BattleSignalButtonArray teamCtrlInfo)
    {
        bool is_change = false;
        if (mBtnInfoList.Count != teamCtrlInfo.iCount)
        {
            mBtnInfoList.Clear();
            for (int i = 0; i < teamCtrlInfo.iCount; i++)
            {

                var btnInfoTemp = teamCtrlInfo.astCSBattleSignalButton[i];
                mBtnInfoList.Add(new SignalBtn
                {
                    btnId = btnInfoTemp.iButtonId,
                    desc = btnInfoTemp.szDesc,
                    conf = btnInfoTemp.szConf,
                    cd = btnInfoTemp.iClickCD
                });
            }
            is_change = true;
        }
        else
        {
            for (int i = 0; i < teamCtrlInfo.iCount; i++)
            {
                var btnInfo = mBtnInfoList[i];
                var protocolBtnInfo = teamCtrlInfo.astCSBattleSignalButton[i];
                if (btnInfo.btnId != protocolBtnInfo.iButtonId)
                {
                    is_change = true;
                    btnInfo.btnId = protocolBtnInfo.iButtonId;
                }
                if (btnInfo.desc != protocolBtnInfo.szDesc)
                {
                    is_change = true;
                    btnInfo.desc = protocolBtnInfo.szDesc;
                }
                if (btnInfo.conf != protocolBtnInfo.szConf)
                {
                    is_change = true;
                    btnInfo.conf = protocolBtnInfo.szConf;
                }
                if (btnInfo.cd != protocolBtnInfo.iClickCD)
                {
                    is_change = true;
                    btnInfo.cd = protocolBtnInfo.iClickCD;
                }
            }
        }
        return is_change;
    }

    /// <summary>
    /// Fills slots starting at a mode-dependent index: 1 for zombie, 2 for two-player team, 0
    /// otherwise. Extra buttons past the last slot are dropped, and slots below the start index are
    /// not touched. For example, in two-player team mode, three valid buttons fill slots 2 and 3
    /// and drop the third. In other modes, two buttons fill slots 0 and 1 and hide slots 2 and 3.
    /// </summary>
    public void UpdateValidBtn(int curTeamId)
    {
        var validBtnInfo = FilterValidButtonInfo(curTeamId, mBtnInfoList);
        var btnIndex = 0;
        if (GameData.Instance.CurGameMode == BattleMode.BM_Zombie)
        {
            btnIndex = 1;
        }
        else if (GameData.Instance.CurGameMode == BattleMode.BM_Team2P)
        {
            btnIndex = 2;
        }
        for (int i = 0; i < validBtnInfo.Count; i++)
        {
            if (btnIndex < this.ctrlBtnList.Length)
            {
                if (!this.ctrlBtnList[btnIndex].btnObj.activeSelf)
                {
                    this.ctrlBtnList[btnIndex].btnObj.SetActive(true);
                }
                this.ctrlBtnList[btnIndex].btnId = validBtnInfo[i].btnId;
                if (GameData.Instance.CurGameMode == BattleMode.BM_Zombie)
                {
                    this.hideBtnBg(this.ctrlBtnList[btnIndex].btnObj);
                    this.SetBtnBgByTeamId(this.ctrlBtnList[btnIndex], curTeamId);
                }
                else
                {
                    this.SetBtnBgById(validBtnInfo[i].btnId, this.ctrlBtnList[btnIndex].btnObj);
                }
                this.ctrlBtnList[btnIndex].cdTime = validBtnInfo[i].cd;
                // A rebuild clears any running cooldown, so the button becomes usable at once.
                this.ctrlBtnList[btnIndex].remainCdTime = 0;
                this.InitBtnCdMask(this.ctrlBtnList[btnIndex].btnObj);
                this.InitBtnImg(this.ctrlBtnList[btnIndex]);
                // Copied to a local inside the loop, so each click handler refers to its own
                // slot's object.
                GameObject go = this.ctrlBtnList[btnIndex].btnObj;
                var onClick = this.ctrlBtnList[btnIndex].btnObj.GetComponent<Button>().onClick;
                // Removing old listeners first keeps repeated layouts from stacking click handlers
                // on the same button.
                onClick.RemoveAllListeners();
                onClick.AddListener(() =>
                {
                    OnCtrlBtnClicked(go);
                });
            }
            btnIndex++;
        }
        for (; btnIndex < this.ctrlBtnList.Length; btnIndex++)
        {
            if (this.ctrlBtnList[btnIndex] != null)
            {
                this.ctrlBtnList[btnIndex].btnObj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// The change flag is not used, so the buttons are laid out again on every call.
    /// </summary>
    public void UpdatePanel(BattleSignalButtonArray teamCtrlInfo, int TeamId)
    {
        bool is_change = SaveBtnInfo(teamCtrlInfo);
        UpdateValidBtn(TeamId);
    }

    /// <summary>
    /// Restarts the display timer, so a new message extends the banner to the full msgShowTime.
    /// </summary>
    void DisplayMsg(string msg, int displayType)
    {
        if (messageObj != null)
        {
            messageObj.SetActive(true);
            msgText.text = msg;
            SetMsgTypeIcon(displayType);
            curMsgShowTime = msgShowTime;
        }
    }

    void PlaySound(string sfxName)
    {
        var audioMgr = Manager.Get<AudioManager_WwiseImpl>();
        // Only a null name is skipped; any other string, including an empty one, is passed to the
        // audio manager.
        if (sfxName != null)
        {
            audioMgr.PlaySound(sfxName, null);
        }
    }

    void ShowControlBtn()
    {

    }

    /// <summary>
    /// Instead of deactivating the object, this moves the canvas to target display 0 when active
    /// and display 2 when not, so Update and the event handlers keep running.
    /// </summary>
    public void SetActive(bool isActive)
    {
        this.canvas.targetDisplay = isActive ? 0 : 2;
    }
}
