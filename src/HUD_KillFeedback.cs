/*
 * Shows one HUD feedback message at a time, such as a kill notice, a team progress notice or a
 * teammate-join notice. Three event handlers turn network notifications into KillFeedbackMsg
 * records and add them to msgQueue. Update runs a three-state cycle (NoMsg, Showing, Hiding): it
 * dequeues a message, hands it to the MsgWidget whose DisplayType matches, waits out the display
 * time and then the hide animation. Visibility is switched through the canvas's targetDisplay and
 * gated by canShow, not by activating the object. Widgets share a dictionary cache of sprite and
 * material pairs, which they fill as sprites are first requested.
 */
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;
using Protocol;
using KillReflectType = PbProtocol.KillReflectType;

/// <summary>
/// 表示sprite的信息
/// </summary>
public class SpriteInfo
{
    /// <summary>
    /// sprite
    /// </summary>
    public Sprite sprite;
    /// <summary>
    /// ugui material
    /// </summary>
    public Material material;
}

/// <summary>
/// 击杀反馈（HUD_KillFeedback）界面，负责界面的加载、显示、切换
/// </summary>
public class HUD_KillFeedback : MonoBehaviour
{
    /// <summary>
    /// Parent of the widget children; each child's name is the DisplayType number it serves.
    /// </summary>
    GameObject objRoot;
    Transform transRoot;

    /// <summary>
    /// Index i holds the widget for DisplayType i + 1, because Start builds them from child names
    /// "1" to "N".
    /// </summary>
    MsgWidget[] msgWidgets;

    /// <summary>
    /// Pending messages in FIFO order; only the head is taken, and only when curStatus is NoMsg.
    /// </summary>
    Queue<KillFeedbackMsg> msgQueue = new Queue<KillFeedbackMsg>();

    /// <summary>
    /// Copied from the message being shown. The minimum replaces the current duration whenever more
    /// messages are waiting.
    /// </summary>
    float maxDisplayDuration;
    float minDisplayDurarion;
    /// <summary>
    /// Hide animation length of the widget last displayed; Hiding ends once curTime reaches it.
    /// </summary>
    float curAnimHideLength;

    /// <summary>
    /// Seconds spent in the current status, accumulated from Time.deltaTime and reset on each
    /// status change.
    /// </summary>
    float curTime = 0;

    Status curStatus = Status.NoMsg;

    /// <summary>
    /// How long Showing lasts before HideMsg runs. Setting it to 0 ends a shown message on the next
    /// Update.
    /// </summary>
    float curDisplayDuration;
    
    AssetsManager assetsMgr;
    Vector3 hiddenPos = Vector3.one * -9999f;

    /// <summary>
    /// While true, all three event handlers drop incoming notifications.
    /// </summary>
    bool showingWinningSoon = false;

    /// <summary>
    /// 1-based team id whose winning-soon notice is active, or 0 for none.
    /// </summary>
    int highScoreTeam = 0;

    Canvas mCanvas;

    /// <summary>
    /// Drops queued messages and returns to NoMsg. It leaves curTime and the widget positions as
    /// they are.
    /// </summary>
    void ResetShowWinningState()
    {
        showingWinningSoon = false;
        highScoreTeam = 0;
        msgQueue.Clear();
        curStatus = Status.NoMsg;
        curDisplayDuration = 0;
    }

    /// <summary>
    /// Registers for team progress and teammate join events here. The kill event is registered in
    /// Start, after the widgets exist.
    /// </summary>
    void Awake()
    {
        transRoot = transform.Find("root");
        objRoot = transform.Find("root").gameObject;
        
        mCanvas = gameObject.GetComponent<Canvas>();

        // Starts hidden; SetShow needs mCanvas, so it must come after the GetComponent call above.
        SetShow(false);

        assetsMgr = Manager.Get<AssetsManager>();

        Manager.Get<EventManager>().AddListen(EventID.EVT_RecieveBattleProcessNtf, OnRecieveTeamProcessMsg,this);
		Manager.Get<EventManager>().AddListen(EventID.EVT_NewPlayerJoinTipsNtf, OnRecieveTeammateMsg, this);

        ResetShowWinningState();
    }

    /// <summary>
    /// targetDisplay 0 draws the canvas on the main display and 1 moves it off it. Showing requires
    /// both the request and canShow.
    /// </summary>
    private void SetShow(bool isshow)
    {
        mCanvas.targetDisplay = isshow && canShow ? 0 : 1;
    }

    /// <summary>
    /// Builds one MsgWidget per child of root, passing i + 1 so the constructor finds the child
    /// named "1", "2" and so on. All widgets share the sprite cache.
    /// </summary>
    void Start()
    {
        int count = objRoot.transform.childCount;
        msgWidgets = new MsgWidget[count];
        for (int i = 0; i < count; i++)
        {
            msgWidgets[i] = new MsgWidget(assetsMgr,objRoot.transform, i + 1,mPreloadSpriteInfoDict);
            msgWidgets[i].mFeedbackWnd = this;
        }

        // Registered only after msgWidgets is filled, since OnRecieveMsg reads
        // msgWidgets[0].lbTxt.
        Manager.Get<EventManager>().AddListen(EventID.EVT_RecieveKillReflectionArray, OnRecieveMsg, this);
        
    }

    Dictionary<string, SpriteInfo> mPreloadSpriteInfoDict = new Dictionary<string, SpriteInfo>();
    /// <summary>
    /// 预加载的sprite
    /// </summary>
    string[] preloadSpriteName = new string[] { "yellow_bg", "red_bg", "blue_bg" };

    /// <summary>
    /// 通过teamId获得预加载sprite
    /// </summary>
    /// <param name="teamId"></param>
    /// <returns></returns>
    public SpriteInfo GetPreloadSpriteByTeamId(int teamId)
    {
        // Team 1 maps to yellow, team 2 to red, and any other id to blue. The result is null if
        // that name was never cached.
        string bgName = "blue_bg";
        switch (teamId)
        {
            case 1: bgName = "yellow_bg"; break;
            case 2: bgName = "red_bg"; break;
            case 3: bgName = "blue_bg"; break;
        }
        SpriteInfo si = GetPreloadSprite(bgName);
        return si;
    }

    /// <summary>
    /// 获取预加载的sprite
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public SpriteInfo GetPreloadSprite(string name)
    {
        // Returns null for names not in the cache; it does not load anything.
        SpriteInfo si = null;
        if (mPreloadSpriteInfoDict.ContainsKey(name))
        {
            si = mPreloadSpriteInfoDict[name];
        }
        return si;
    }

    void PreloadSprite()
    {
        // Reads sprites from Image components under the "preload" child and caches each with its
        // material. Names already cached are left as they are.
        Transform tPreload = transform.FindChild("preload");
        if (tPreload != null)
        {
            // 缓存背景图片的数据，维护他的material以免切换的时候造成batch
            for (int i = 0; i < preloadSpriteName.Length; i++)
            {
                Transform t = tPreload.FindChild(preloadSpriteName[i]);
                if (t == null) continue;
                Image image = t.GetComponent<Image>();
                if (image && !mPreloadSpriteInfoDict.ContainsKey(preloadSpriteName[i]))
                {
                    SpriteInfo si = new SpriteInfo();
                    si.sprite = image.sprite;
                    si.material = Util.GetSpriteMaterial(si.sprite);
                    mPreloadSpriteInfoDict.Add(preloadSpriteName[i], si);
                }
            }
        }
    }

    /// <summary>
    /// For every child under "PreloadIcon", loads Sprites/ingame/&lt;child name&gt; and stores it
    /// under that name. Existing entries are overwritten.
    /// </summary>
    void PreloadIcon()
    {
        Transform tPreload = transform.Find("PreloadIcon");
        if (tPreload == null)
        {
            return;
        }

        foreach (Transform t in tPreload)
        {
            string name = t.name;
            SpriteInfo si = new SpriteInfo();
            si.sprite = assetsMgr.Load<Sprite>(string.Format("Sprites/ingame/{0}",name));
            si.material = Util.GetSpriteMaterial(si.sprite);
            mPreloadSpriteInfoDict[name] = si;
        }
    }

	/// <summary>
	/// Only acts in GM_Free and GM_MARVEL modes. HighScoreTeamId is 1-based, so it indexes
	/// TeamScores at id - 1.
	/// </summary>
	bool CheckShowWinningSoon()
	{
		bool isshow = false;
		if ((GameData.Instance.GameMode == GameMode.GM_Free) || (GameData.Instance.GameMode == GameMode.GM_MARVEL))
		{
			if (GameData.Instance.HighScoreTeamId != 0)
			{
				int highScore = GameData.Instance.TeamScores[GameData.Instance.HighScoreTeamId - 1];
				// Fires once per new leading team. It replaces the whole queue with a single
				// winning-soon notice and sets showingWinningSoon, which makes the handlers ignore
				// other notifications.
				if (highScore >= GameData.Instance.WinningSoonScore && highScoreTeam != GameData.Instance.HighScoreTeamId)
				{
					highScoreTeam = GameData.Instance.HighScoreTeamId;
                    KillFeedbackMsg msg = new KillFeedbackMsg();
                    msg.DisplayType = 3;
					msg.Txt = GetTeamProcessMsgByTeamId(0, highScoreTeam, highScore);
					PlayTeamProcessSound(0);
					msg.Priority = 10;
					msg.MinDisplayDuration = 1000;
					msg.MaxDisplayDuration = 1000;
					msg.teamId = highScoreTeam;
					msgQueue.Clear();
					curStatus = Status.NoMsg;
					msgQueue.Enqueue(msg);
					curDisplayDuration = 0;
					showingWinningSoon = true;
				}
			}
			// Clears the winning-soon state once the tracked team's score falls back below
			// WinningSoonScore, so handlers accept messages again.
			if (showingWinningSoon && highScoreTeam != 0)
			{
				int highScore = GameData.Instance.TeamScores[highScoreTeam - 1];
				if (highScore < GameData.Instance.WinningSoonScore)
				{
					curDisplayDuration = 0;
					showingWinningSoon = false;
					highScoreTeam = 0;
				}
			}

		}
		return isshow;
	}

    /// <summary>
    /// On the first enable msgWidgets is still null, because Unity runs OnEnable before Start. On
    /// later enables, animations are stopped and the queue is cleared.
    /// </summary>
    void OnEnable()
    {
        if (msgWidgets != null)
        {
            foreach (MsgWidget widget in msgWidgets)
            {
                widget.StopAnim();
            }
        }
        SetShow(false);
        ResetShowWinningState();
    }

    #region 团队战报信息

    /// <summary>
    /// Maps a BattleProcessNtfType value to its localized text from the "Snake" table; unknown
    /// types give an empty string.
    /// </summary>
    string GetTeamProcessMsgByType(int type)
    {
        string msg = string.Empty;
        switch ((BattleProcessNtfType)type)
        {
            case BattleProcessNtfType.BPNT_ReachLength: msg = Manager.Get<LocalizationManager>().Get("BPNT_ReachLength", "Snake"); break;
            case BattleProcessNtfType.BPNT_GoWinning: msg = Manager.Get<LocalizationManager>().Get("BPNT_GoWinning", "Snake"); break;
            case BattleProcessNtfType.BPNT_WinningSoon: msg = Manager.Get<LocalizationManager>().Get("BPNT_WinningSoon", "Snake"); break;
        }
        return msg;
    }

    /// <summary>
    /// Team ids 1 to 5 map to localized team names; other ids give an empty string.
    /// </summary>
    string GetTeamName(int teamId)
    {
        string msg = string.Empty;
        switch (teamId)
        { 
            case 1: msg = Manager.Get<LocalizationManager>().Get("YellowTeam", "Snake"); break;
            case 2: msg = Manager.Get<LocalizationManager>().Get("RedTeam", "Snake"); break;
            case 3: msg = Manager.Get<LocalizationManager>().Get("BlueTeam", "Snake"); break;
            case 4: msg = Manager.Get<LocalizationManager>().Get("GreenTeam", "Snake"); break;
            case 5: msg = Manager.Get<LocalizationManager>().Get("PurpleTeam", "Snake"); break;
        }
        return msg;
    }

    string GetTeamColor(int teamId)
    { 
        string msg = Util.ColorToHex(GameData.Instance.GetColorByTeamId(teamId));
        return msg;
    }
    /// <summary>
    /// Returns the localized team name wrapped in a rich-text colour tag built from the team's hex
    /// colour.
    /// </summary>
    string GetTeamProcessMsgByTeamId(int type, int teamId ,int length)
    {
        string msg1 = GetTeamProcessMsgByType(type);

        string teamName = GetTeamName(teamId);

        string msg2 = GetTeamName(teamId);
        string displayTeamMsg = string.Format("<color={0}>{1}</color>", GetTeamColor(teamId), msg2);

        return displayTeamMsg;
    }


    /// <summary>
    /// Plays the voice or sound tied to each progress type. Types without a case play nothing, and
    /// the winning-soon path passes 0.
    /// </summary>
    void PlayTeamProcessSound(int type)
    {
        switch ((BattleProcessNtfType)type)
        {
            case BattleProcessNtfType.BPNT_ReachLength: Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_Winning", null); break;
            case BattleProcessNtfType.BPNT_GoWinning: Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_Voice_Own_Age", null); break;
            case BattleProcessNtfType.BPNT_WinningSoon: Manager.Get<AudioManager_WwiseImpl>().PlaySound("Play_Voice_Victory_is_coming", null); break;
        }
    }


    /// <summary>
    /// For a team-progress message and a team message type of 0, zeroes curDisplayDuration so the
    /// shown message ends on the next Update.
    /// </summary>
    void AcitionForCurMsg(KillFeedbackMsg msg, int teamMsgType)
    {
        if (msg.DisplayType == 3 && teamMsgType == 0)
        {
            curDisplayDuration = 0;
        }
    }


	/// <summary>
	/// Uses only the first tip. The player name is shortened against widget 3's label, so at least
	/// four widgets must exist. The coloured name fills {0} of the localized "JointTeam" format.
	/// Returns null when iCount is 0.
	/// </summary>
	string GetTeamMateJoinmsg(CSNewPlayerJoinTipsNtf joinTipNtf)
	{
        if (joinTipNtf.iCount > 0)
        {
            int teamId = joinTipNtf.astTips[0].iTeam;
            string teamName = StringUtility.GetDisplayName(joinTipNtf.astTips[0].szName, msgWidgets[3].lbTxt,12);

            string msg = Manager.Get<LocalizationManager>().Get("JointTeam", "Snake");
            string displayTeamMsg2 = string.Format("<color={0}>{1}</color>", GetTeamColor(teamId), teamName);

            return string.Format(msg, displayTeamMsg2);
        }
        return null;
       
	}
        
    /// <summary>
    /// Joins use DisplayType 4 with fixed durations of 2 minimum and 3 maximum. Txt can be null
    /// here and the message is still queued.
    /// </summary>
    void OnRecieveTeammateMsg(Zalvolio.Event e)
    {
        if (!gameObject.activeInHierarchy) return;
        if (showingWinningSoon)
        {
            return;
        }
        CSNewPlayerJoinTipsNtf joinTipNtf = e.args[0] as CSNewPlayerJoinTipsNtf;
        if (joinTipNtf != null)
        {       
            KillFeedbackMsg msg = new KillFeedbackMsg();
            msg.DisplayType = 4;
            msg.Txt = GetTeamMateJoinmsg(joinTipNtf);
            msg.Priority = 10;
            msg.MinDisplayDuration = 2;
            msg.MaxDisplayDuration = 3;

            if (msg.MinDisplayDuration > 0)
            {
                msgQueue.Enqueue(msg);
            }
        }
    }

    /// <summary>
    /// Server times arrive in milliseconds and are integer-divided to seconds, so 2500 ms becomes
    /// 2.
    /// </summary>
    void OnRecieveTeamProcessMsg(Zalvolio.Event e)
    {
        if (!gameObject.activeInHierarchy) return;
		if (showingWinningSoon)
		{
			return;
		}
        CSBattleProcessNtf teamNtf = e.args[0] as CSBattleProcessNtf;
        if (teamNtf != null)
        {
            KillFeedbackMsg msg = new KillFeedbackMsg();
            msg.DisplayType = 3;
			msg.Txt = GetTeamProcessMsgByTeamId(teamNtf.iType, teamNtf.iTeamId, teamNtf.iLength);
			PlayTeamProcessSound(teamNtf.iType);
            msg.Priority = 10;
			msg.MinDisplayDuration = teamNtf.iMinTimeMS / 1000;
			msg.MaxDisplayDuration = teamNtf.iMaxTimeMS / 1000;
            msg.teamId = teamNtf.iTeamId;
            msg.teamProcessType = teamNtf.iType;
			msg.reachLength = teamNtf.iLength;

            // A minimum under 1000 ms divides to 0. The message is then not queued, and the
            // current message is cut short instead.
            if (msg.MinDisplayDuration > 0)
            {
                msgQueue.Enqueue(msg);
            }
            else
            {
                curDisplayDuration = 0;
            }
        }
    }

	/// <summary>
	/// Decodes each reflection element into a message, skipping elements whose client config has
	/// fewer than four fields or a type that is missing, non-numeric or not positive.
	/// </summary>
	void OnRecieveMsg(Zalvolio.Event e)
    {
        if (!gameObject.activeInHierarchy) return;
		if (showingWinningSoon)
		{
			return;
		}
        KillReflectionArray arrayMsg = e.args[0] as KillReflectionArray;

        List<KillFeedbackMsg> msgList = new List<KillFeedbackMsg>(arrayMsg.iCount);
        for (int i = 0; i < arrayMsg.iCount; i++)
        {
            KillReflectionElem elem = arrayMsg.astKillReflectionElem[i];
            string confStr = StringUtility.UTF8BytesToString(elem.szClientConf, '\n',false).TrimEnd('\n');
            string[] confList = confStr.Split('|');

            // 类型|icon|soundname|bg后缀
            if (confList.Length < 4)
            {
                continue;
            }

            int type = -1;
            if (!int.TryParse(confList[0], out type))
            {
                continue;
            }
            if (type <= 0)
            {
                continue;
            }

            string icon = confList[1];

            KillFeedbackMsg msg = new KillFeedbackMsg();
            msg.DisplayType = type;
			// The hint text is used later as a localization key whose format receives the killer
			// and victim names.
			msg.Txt = StringUtility.UTF8BytesToString(elem.szHint, '\n', false).TrimEnd('\n');
            msg.IconName = icon;
            msg.SoundName = confList[2];
            msg.Priority = elem.iPriority;
            msg.MinDisplayDuration = elem.iMinShowTime;
            msg.MaxDisplayDuration = elem.iMaxShowTime;

            msg.Type = (KillReflectType)elem.iType;
            // Both names are shortened against widget 0's label, so widget "1" must exist. The
            // original winner name is kept separately for comparison with the main player's
            // nickname.
            msg.KillerName = ProcessName(elem.szWinnerName, elem.szWinnerNameConf, msgWidgets[0].lbTxt, out msg.KillerBgPostfix);
            msg.VictimName = ProcessName(elem.szLoserName, elem.szLoserNameConf, msgWidgets[0].lbTxt, out msg.VictimBgPostfix);
            msg.oriKillerName = elem.szWinnerName.TrimEnd('\n');
            msg.IconBgPostfix = confList[3];

            msgList.Add(msg);
        }
        // Sorts ascending by Priority, so lower values are queued first; priorities 5 and 2 are
        // queued as 2 then 5. List.Sort is not stable, so equal priorities may change order.
        msgList.Sort((KillFeedbackMsg a, KillFeedbackMsg b) =>
        {
            return a.Priority - b.Priority;
        });
        foreach (KillFeedbackMsg msg in msgList)
        {
            msgQueue.Enqueue(msg);
        }

    }

    /// <summary>
    /// The config is "colour|postfix". For example, "#FF0000|_red" wraps the name in a colour tag
    /// and returns "_red" as the postfix. With fewer than two fields, the name stays plain and the
    /// postfix is empty.
    /// </summary>
    private string ProcessName(string name, string conf, Text lbTxt, out string bgPostfix)
    {
        string proName = StringUtility.UTF8BytesToString(name, '\n', false).TrimEnd('\n');
        proName = StringUtility.GetDisplayName(proName, lbTxt, 20);

        string confStr = StringUtility.UTF8BytesToString(conf, '\n', false).TrimEnd('\n');
        string[] confList = confStr.Split('|');

        if (confList.Length < 2)
        {
            bgPostfix = string.Empty;
            return proName;
        }
        bgPostfix = confList[1];
        return string.Format("<color={0}>{1}</color>", confList[0], proName);
    }

    /// <summary>
    /// The timer runs only outside NoMsg. A message finishing Hiding sets NoMsg and hides the
    /// canvas, and the next frame's ProcessMsg dequeues the next message.
    /// </summary>
    void Update()
    {
        if (curStatus != Status.NoMsg)
        {
            curTime += Time.deltaTime;
        }
        ProcessMsg();

        if (curStatus == Status.Showing && curTime >= curDisplayDuration)
        {
            HideMsg();
        }
        if (curStatus == Status.Hiding && curTime >= curAnimHideLength)
        {
            curTime = 0f;
            curStatus = Status.NoMsg;
            SetShow(false);
        }

    }

    /// <summary>
    /// A backlog shortens the message on screen from its maximum to its minimum. For example, with
    /// min 2 and max 3, a queued message makes Showing end at 2 seconds instead of 3.
    /// </summary>
    void ProcessMsg()
    {
        if (msgQueue.Count == 0)
        {
            return;
        }
        if (curStatus == Status.NoMsg)
        {
            KillFeedbackMsg msg = msgQueue.Dequeue();
            DisplayMsg(msg);
        }
        if (msgQueue.Count > 0)
        {
            curDisplayDuration = minDisplayDurarion;
        }
    }

    /// <summary>
    /// Widgets with other display types are moved off-screen at once, so only the matching one
    /// stays visible. If no widget matches, curAnimHideLength keeps its previous value.
    /// </summary>
    void DisplayMsg(KillFeedbackMsg msg)
    {
        SetShow(true);

        for (int i = 0, max = msgWidgets.Length; i < max; i++)
        {
            MsgWidget widget = msgWidgets[i];
            if (widget.DisplayType == msg.DisplayType)
            {
                widget.Display(msg);
                curAnimHideLength = widget.AnimHideLength;
            }
            else
            {
                widget.HideImmediately();
            }
        }

        curTime = 0f;
        curStatus = Status.Showing;
        minDisplayDurarion = msg.MinDisplayDuration;
        maxDisplayDuration = msg.MaxDisplayDuration;
        // Each message starts at its maximum; ProcessMsg may then lower this to the minimum.
        curDisplayDuration = maxDisplayDuration;
    }

    /// <summary>
    /// Calls Hide on every widget. Widgets already off-screen return early, so in practice only the
    /// displayed widget plays a hide animation.
    /// </summary>
    void HideMsg()
    {
        if (msgWidgets != null)
        {
            foreach (MsgWidget widget in msgWidgets)
            {
                widget.Hide();
            }
        }

        curTime = 0f;
        curStatus = Status.Hiding;
    }

    #endregion

    /// <summary>
    /// Fields are filled by the three event handlers. Which ones are set depends on the source, so
    /// a widget may receive null names or postfixes.
    /// </summary>
    class KillFeedbackMsg
    {
        public string Txt;
        public string IconName;

        public int Priority;
        public int MinDisplayDuration;
        public int MaxDisplayDuration;

        public string oriKillerName = null;
        public string KillerName;
        public string VictimName;
        public KillReflectType Type;

        /// <summary>
        /// Picks the widget whose child name equals this number.
        /// </summary>
        public int DisplayType;

        public string SoundName;

        public string KillerBgPostfix;
        public string VictimBgPostfix;
        public string IconBgPostfix;

        public int teamId = 0;
        public int teamProcessType = 0;
		public int reachLength = 0;
    }

    /// <summary>
    /// Set by SetActive. When false, SetShow can never make the canvas visible.
    /// </summary>
    bool canShow = true;

    /// <summary>
    /// Disabling hides the canvas at once. Enabling only lets the next DisplayMsg show it.
    /// </summary>
    public void SetActive(bool isActive)
    {
        canShow = isActive;
        if (!isActive)
        {
            SetShow(isActive);
        }
    }

    /// <summary>
    /// Wraps one child of root named after its display type. Every sub-element is looked up by path
    /// and may be null, so each use checks before touching it.
    /// </summary>
    class MsgWidget
    {
        public Text lbKiller;
        public Text lbVictim;
        public Text lbTxt;
        public Image KillerNameBg;
        public Image VictimNameBg;
        public Image MsgBg;

        private Image teamMsgIcon;
        private Transform transTeamMsgIcon;
        private Vector3 originTeamMsgIconPos;

        private Transform teamMsgReach;
        private Vector3 originTeamMsgReachPos;

        private Text lbTeamLength;

        Animation anim;
        Image imgIcon;
        Image iconBg;
        Image iconFxBg;
		Transform transform;

        AssetsManager assetsMgr;
		string animShowName,animHideName;

        public HUD_KillFeedback mFeedbackWnd;

        public int DisplayType { get; private set; }
        public float AnimShowLength { get; private set; }
        public float AnimHideLength { get; private set; }


        Vector3 originPos;
        AudioManager_WwiseImpl audioMgr;
        Dictionary<string, SpriteInfo> mPreloadSpriteInfoDict;

        /// <summary>
        /// Widget-local off-screen position; Hide compares against this value to tell whether the
        /// widget is shown.
        /// </summary>
        Vector3 hiddenPos = Vector3.one * -99999f;

        /// <summary>
        /// Finds the child named after displayType and records its home position, which Display
        /// restores. Clip lengths stay 0 when a clip is missing, so Hiding then ends on the next
        /// frame.
        /// </summary>
        public MsgWidget(AssetsManager mgr, Transform root, int displayType, Dictionary<string, SpriteInfo> mPreloadSpriteInfoDict)
        {
            DisplayType = displayType;
            string name = displayType.ToString();
            transform = root.Find(name);
            originPos = transform.localPosition;

            imgIcon = GetComp<Image>(transform.FindChild("MsgRoot/Icon"));
            iconBg = GetComp<Image>(transform.FindChild("MsgRoot/Effect_IconBg"));
            iconFxBg = GetComp<Image>(transform.FindChild("MsgRoot/IconBg"));
            lbKiller = GetComp<Text>(transform.FindChild("MsgRoot/KillerRoot/KillerNameBg/LbKiller"));
            lbVictim = GetComp<Text>(transform.FindChild("MsgRoot/VictimRoot/VictimNameBg/LbVictim"));
            KillerNameBg = GetComp<Image>(transform.FindChild("MsgRoot/KillerRoot/KillerNameBg"));
            VictimNameBg = GetComp<Image>(transform.FindChild("MsgRoot/VictimRoot/VictimNameBg"));
            lbTxt = GetComp<Text>(transform.FindChild("TxtBg/LbTxt"));

            MsgBg = GetComp<Image>(transform.FindChild("TxtBg"));

            transTeamMsgIcon = transform.Find("MsgRoot/TeamIcon");
            if (transTeamMsgIcon)
            {
                originTeamMsgIconPos = transTeamMsgIcon.localPosition;
            }
            teamMsgIcon = GetComp<Image>(transform.Find("MsgRoot/TeamIcon"));

            teamMsgReach = transform.Find("MsgRoot/reachIcons");
            if (teamMsgReach)
            {
                originTeamMsgReachPos = teamMsgReach.localPosition;
            }
			lbTeamLength = GetComp<Text>(transform.FindChild("MsgRoot/reachIcons/number"));

            anim = GetComp<Animation>(transform);


            assetsMgr = mgr;

            audioMgr = Manager.Get<AudioManager_WwiseImpl>();

            int animIndex = displayType;
            // 类型4实际上使用类型1的动画
            if (displayType == 4)
            {
                animIndex = 1;
            }
            animShowName = string.Format("KillFeedbackShow{0}", animIndex);
            animHideName = string.Format("KillFeedbackHide{0}", animIndex);
            if (anim)
            {
                if (anim[animShowName] != null)
                {
                    AnimShowLength = anim[animShowName].length;
                }
                if (anim[animHideName] != null)
                {
                    AnimHideLength = anim[animHideName].length;
                }
            }
            this.mPreloadSpriteInfoDict = mPreloadSpriteInfoDict;
        }

        /// <summary>
        /// 获得某组件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        T GetComp<T>(Transform t) where T : Component
        {
            // Returns null for a missing transform, letting the constructor tolerate absent paths.
            if (t == null) return null;
            return t.GetComponent<T>();
        }
        
        /// <summary>
        /// 根据sprite名字获得spriteInfo
        /// </summary>
        /// <param name="spriteName"></param>
        /// <returns></returns>
        SpriteInfo GetSprite(string spriteName)
        {
            // Checks the shared cache first, then loads from Sprites/ingame/<name> and caches a
            // hit. A failed load returns a SpriteInfo with null fields that is not cached, so the
            // load is retried on the next call.
            SpriteInfo si = null;
            if (mPreloadSpriteInfoDict != null)
            {
                mPreloadSpriteInfoDict.TryGetValue(spriteName, out si);
            }
            if (si == null)
            {
                string path = string.Format("Sprites/ingame/{0}", spriteName);
                Sprite sprite = assetsMgr.Load<Sprite>(path);
                si = new SpriteInfo();
                if (sprite != null)
                {
                    si.sprite = assetsMgr.Load<Sprite>(path);
                    si.material = Util.GetSpriteMaterial(si.sprite);
                    if (mPreloadSpriteInfoDict != null)
                    {
                        mPreloadSpriteInfoDict.Add(spriteName, si);
                    }
                }
            }
            return si;
        }


        /// <summary>
        /// 显示消息
        /// </summary>
        /// <param name="msg"></param>
        public void Display(KillFeedbackMsg msg)
        {
            if (msg == null)
            {
                return;
            }

            // Restores the home position, which undoes any earlier HideImmediately.
            transform.localPosition = originPos;

            if (imgIcon)
            {
                SetIcon(msg);
            }

            if (lbTxt)
            {
                try
                {
                    // Txt is a localization key whose format takes the killer as {0} and the
                    // victim as {1}. Any exception is swallowed, which keeps the label's previous
                    // text.
                    string str = Manager.Get<LocalizationManager>().Get(msg.Txt);
                    lbTxt.text = string.Format(str, msg.KillerName, msg.VictimName);
                }
                catch
                {

                }
            }

            if (anim)
            {
                // Rewinding first makes the show animation restart from its beginning when the
                // same widget is reused.
                anim.Rewind();
                anim.Play(animShowName);
            }
            if (lbKiller)
            {
                lbKiller.text = msg.KillerName;
            }
            if (lbVictim)
            {
                lbVictim.text = msg.VictimName;
            }
            SetNameBg(KillerNameBg, msg.KillerBgPostfix);
            SetNameBg(VictimNameBg, msg.VictimBgPostfix);
            SetIconBg(msg);


            ZennemexUnit su = Manager.Get<ZennemexMgr>().GetMainPlayer();
            if ((su != null) && (su.baseInfo != null) && (msg.oriKillerName != null) && msg.oriKillerName.Equals(su.baseInfo.szNickname) && msg.SoundName != null)
            {
            }

            // 特殊处理战队击杀提示用
            SetTeamProcessIcon(msg);
        }



        /// <summary>
        /// GoWinning and WinningSoon each have their own icon sprite. Other types request an empty
        /// name, which yields a SpriteInfo with a null sprite.
        /// </summary>
        void SetTeamIcon(KillFeedbackMsg msg, Image teamIcon)
        {
            transTeamMsgIcon.localPosition = originTeamMsgIconPos;
            string strPath = string.Empty;
            switch ((BattleProcessNtfType)msg.teamProcessType)
            {
                case BattleProcessNtfType.BPNT_GoWinning: strPath = "TeamProcess_goWin"; break;
                case BattleProcessNtfType.BPNT_WinningSoon: strPath = "TeamProcess_WinningSoon"; break;
            }
            SpriteInfo si = GetSprite(strPath);
            teamIcon.sprite = si.sprite;
            teamIcon.material = si.material;
            teamIcon.SetNativeSize();
        }

        // 团队击杀特殊处理
        void SetTeamProcessIcon(KillFeedbackMsg msg)
        {
            // For team-progress messages, both the team icon and the reach group are first moved
            // off-screen. ReachLength then shows the reach group with the length; other types show
            // the team icon.
            if (msg.DisplayType == 3)
            {
                transTeamMsgIcon.localPosition = hiddenPos;
                teamMsgReach.localPosition = hiddenPos;

                if (msg.teamProcessType == (int)BattleProcessNtfType.BPNT_ReachLength)
                {
                    lbTeamLength.text = msg.reachLength.ToString();
                    teamMsgReach.localPosition = originTeamMsgReachPos;
                }
                else
                {
                    SetTeamIcon(msg, teamMsgIcon);
                }
            }
        }

        /// <summary>
        /// The sprite name combines the KillReflectType enum name and IconName with an underscore.
        /// With no icon name, the icon object is deactivated.
        /// </summary>
        void SetIcon(KillFeedbackMsg msg)
        {
            if (string.IsNullOrEmpty(msg.IconName))
            {
                imgIcon.gameObject.SetActive(false);
                return;
            }
            imgIcon.gameObject.SetActive(true);
            string strPath = string.Format("{0}_{1}", msg.Type, msg.IconName);
            SpriteInfo si = GetSprite(strPath);
            SetImage(imgIcon, si);
            imgIcon.SetNativeSize();

        }

        /// <summary>
        /// The material is only replaced when the sprite changes. An unchanged sprite keeps
        /// whatever material the image already has.
        /// </summary>
        void SetImage(Image image, SpriteInfo si)
        {
            if (image.sprite != si.sprite)
            {
                image.sprite = si.sprite;
                if (image.material != si.material)
                {
                    image.material = si.material;
                }
            }
        }

        /// <summary>
        /// The same "KillFeedbackBg" + postfix sprite is applied to both icon backgrounds. An empty
        /// postfix requests plain "KillFeedbackBg".
        /// </summary>
        void SetIconBg(KillFeedbackMsg msg)
        {
            //后缀需要区分
            string strPath = string.Format("KillFeedbackBg{0}", msg.IconBgPostfix);
            SpriteInfo si = GetSprite(strPath);
            if (iconBg != null)
            {
                SetImage(iconBg, si);
            }
            if (iconFxBg != null)
            {
                SetImage(iconFxBg, si);
            }
        }
        /// <summary>
        /// Builds the name background sprite the same way as the icon background, from the postfix
        /// parsed in ProcessName.
        /// </summary>
        void SetNameBg(Image bg, string postfix)
        {
            if (bg == null)
            {
                return;
            }
            string strPath = string.Format("KillFeedbackBg{0}", postfix);
            SpriteInfo si = GetSprite(strPath);

            SetImage(bg, si);
        }

        /// <summary>
        /// For team messages, sets the text background from the owner's preloaded team sprites,
        /// which may be null if that sprite was not cached.
        /// </summary>
        void SetTextBg(KillFeedbackMsg msg)
        {
            if (msg.DisplayType == 3 && mFeedbackWnd)
            {
                SpriteInfo si = mFeedbackWnd.GetPreloadSpriteByTeamId(msg.teamId);
                MsgBg.sprite = si.sprite;
                MsgBg.material = si.material;
            }
        }



        /// <summary>
        /// Moves the widget off-screen without animating. DisplayMsg uses this on widgets that
        /// don't match the message type.
        /// </summary>
        public void HideImmediately()
        {
            transform.localPosition = hiddenPos;
        }



        /// <summary>
        /// Skips widgets already off-screen. Otherwise it restarts and plays the hide clip if the
        /// Animation has one; the owner waits AnimHideLength before leaving Hiding.
        /// </summary>
        public void Hide()
        {
            if (transform.localPosition == hiddenPos)
            {
                return;
            }
            if (anim)
            {
                anim.Rewind();
                if (anim.GetClip(animHideName) != null)
                {
                    anim.Play(animHideName);
                }
            }
        }

        /// <summary>
        /// Called from the owner's OnEnable so animations left running from before are halted.
        /// </summary>
        public void StopAnim()
        {
            if (anim)
            {
                anim.Stop();
            }
        }
    }

    /// <summary>
    /// Cycles NoMsg → Showing → Hiding → NoMsg. CheckShowWinningSoon and ResetShowWinningState also
    /// force it back to NoMsg.
    /// </summary>
    enum Status
    {
        NoMsg,
        Showing,
        Hiding,
    }
}
