using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

/// <summary>
/// The in-battle HUD of the state-sync battle (on "InGameRoot/Canvas"): the radar with one pooled dot a player
/// (coloured panels for the team colours, the revenge target, big snakes and team signals), the rank list and the
/// length label, the server's remaining time, team scores, the signal and ping indicator and the FPS readout.
/// GameData feeds it from the battle's rank and overview notifications; Lua reaches it through hudWrap.
/// </summary>
public class hud : MonoBehaviour
{
    public static bool HUD_ONOFF = true;

    // sprite names under Sprites/hud/ that the radar dots and markers use
    public static string GreenStr = "green";
    public static string RedStr = "red";
    public static string WhiteStr = "white";
    public static string YellowStr = "yellow";
    public static string CrownStr = "crown";
    public static string CrownSilverStr = "crown_silver";
    public static string CrownBronzeStr = "crown_bronze";
    public static string RevengeStr = "RevengeTargetIcon";
    public static string WhiteStarStr = "white_star";
    public static string WhiteStarStrWin = "white_star_win";
    public static string LightWhiteStr = "light_white";
    public static string EffectStr = "effect";
    public static string ZombieEliteStr = "zombie_elite";
    public static string ZRedStr = "z_red";
    public static string ZGreenStr = "z_green";
    public static string ZBlueStr = "z_blue";
    public static string BigDeadStr = "big_dead";
    public static string CallForAttackStr = "call_for_attack";
    public static string FallInStr = "fall_in";
    public static string RunStr = "run";
    public static string DiscoverZStr = "discover_z";
    public static string DiscoverSStr = "discover_s";

    public Image mRadar;
    public GameObject GreenPanel;
    public GameObject RedPanel;
    public GameObject YellowPanel;
    public GameObject WhitePanel;
    public GameObject EffectPanel;
    public GameObject SignalPanel;
    public Text mCountDown;
    public Text mRankLabel;
    public Text mLengthLabel;
    public Text mLenghLabelDesc;
    public Image preloadRed;
    public Image preloadYellow;
    public Image preloadWhite;
    public Image preloadGreen;
    public Image preloadRevenge;
    public GameObject preloadDead;
    public GameObject preloadAttack;
    public GameObject preloadRun;
    public GameObject preloadGroup;
    public GameObject hudSub;
    public Transform fpsPanel;
    public Text fpsValue;

    // energies from which a snake counts as big (its dot grows one size a step)
    public float energy1 = 1000f;
    public float energy2 = 3000f;
    public float energy3 = 6000f;

    public Color teamColorBlue = new Color(0.2f, 0.5f, 1f);
    public Color teamColorRed = new Color(1f, 0.25f, 0.25f);
    public Color teamColorYellow = new Color(1f, 0.85f, 0.2f);
    public Color teamColorGreen = new Color(0.3f, 0.9f, 0.3f);
    public Color teamColorPurple = new Color(0.7f, 0.35f, 1f);

    public RectTransform EnemyIndicatorContainer;
    public Image EnemyIndicator;
    public bool EnemyIndicatorHiding;
    public Sprite[] spritesWifi;
    public Sprite[] sprites4G;
    public Image indicatorWifi;
    public Image indicator4g;
    public Text pingTimeLabel;

    public int warningTime = 30;
    public float radarSpriteSizeScale = 1f;
    public int revengeImgSize = 20;
    public int playerImgSize = 12;
    public int teamPlayerImgSize = 10;
    public int mRadarTexSize = 200;
    public float timeLeft;
    public bool stop;

    public Dictionary<UInt64, PosImg> mPosImgDict = new Dictionary<UInt64, PosImg>();
    public Dictionary<UInt64, PosImg> mBigSnakeImgDict = new Dictionary<UInt64, PosImg>();
    public Dictionary<UInt64, PosImg> mTeamSignalImgDict = new Dictionary<UInt64, PosImg>();
    public float LocalUpdateInterval = 0.5f;
    public WatchHUDInGame WatchGameUIInHUD;

    public Dictionary<UInt64, PosImg> PosImgDict
    {
        get { return mPosImgDict; }
    }

    private readonly Dictionary<string, PosImgPool> mPools = new Dictionary<string, PosImgPool>();
    private readonly Dictionary<PosImg, PosImgPool> mOwners = new Dictionary<PosImg, PosImgPool>();
    private readonly Dictionary<string, Sprite> mSprites = new Dictionary<string, Sprite>();
    private GameObject mPlayerImg;
    private float mLocalUpdateTime;
    private float mSignalTime;
    private bool mInited;

    void Awake()
    {
        GameData.Instance.GameHud = this;
    }

    // the radar's dot pools are made once the view is in the scene
    void Start()
    {
        StartCoroutine(Init());
    }

    void OnDestroy()
    {
        if (GameData.Instance.GameHud == this)
            GameData.Instance.GameHud = null;
    }

    public IEnumerator Init()
    {
        if (mInited)
            yield break;
        mInited = true;
        timeLeft = GameData.Instance.ServerLeftTime;
        AddPool(GreenStr, preloadGreen, GreenPanel);
        AddPool(RedStr, preloadRed, RedPanel);
        AddPool(YellowStr, preloadYellow, YellowPanel);
        AddPool(WhiteStr, preloadWhite, WhitePanel);
        AddPool(RevengeStr, preloadRevenge, EffectPanel);
        yield return null;
        if (preloadWhite != null)
        {
            mPlayerImg = GameObject.Instantiate(preloadWhite.gameObject);
            mPlayerImg.transform.SetParent(WhitePanel != null ? WhitePanel.transform : transform);
            mPlayerImg.GetComponent<RectTransform>().sizeDelta = new Vector2(playerImgSize, playerImgSize);
            mPlayerImg.SetActive(true);
        }
        Manager.Get<EventManager>().AddListen(BattleEvents.BattleMapSizeChange, OnBattleMapSizeChange);
    }

    private void AddPool(string name, Image preload, GameObject panel)
    {
        if (preload == null)
            return;
        PosImgPool pool = new PosImgPool();
        pool.Init(0, preload.gameObject, panel != null ? panel : gameObject);
        mPools[name] = pool;
    }

    public void OnUse()
    {
        stop = false;
        SetActive(true);
        ResetLocalUpdate();
    }

    public void OnRecycle()
    {
        stop = true;
        RecycleMiniMapObj();
        ReSetRank();
        Manager.Get<EventManager>().RemoveListen(8, OnBattleMapSizeChange);
    }

    public void SetHudActive(bool show)
    {
        if (hudSub != null)
            hudSub.SetActive(show && HUD_ONOFF);
    }

    public void SetActive(bool show)
    {
        gameObject.SetActive(show);
    }

    void Update()
    {
        if (stop)
            return;
        float dt = Time.deltaTime;
        timeLeft = Mathf.Max(0f, timeLeft - dt);
        ShowLeftTime();

        mLocalUpdateTime += dt;
        if (mLocalUpdateTime >= LocalUpdateInterval)
        {
            mLocalUpdateTime = 0f;
            UpdateSelfImg();
        }
        mSignalTime += dt;
        if (mSignalTime >= 2f)
        {
            mSignalTime = 0f;
            UpdateSignalState();
        }
        if (fpsValue != null && fpsPanel != null && fpsPanel.gameObject.activeSelf)
            fpsValue.text = ((int)GameData.Instance.LastFps).ToString();
    }

    public void ResetLocalUpdate()
    {
        mLocalUpdateTime = 0f;
    }

    /// <summary>
    /// World position to radar position: the map's radius fills half the radar texture.
    /// </summary>
    private Vector2 ToRadar(Vector2 pos)
    {
        int mapSize = GameData.Instance.MapSize;
        if (mapSize <= 0)
            return Vector2.zero;
        return pos * (mRadarTexSize / (2f * mapSize));
    }

    private void UpdateSelfImg()
    {
        if (mPlayerImg == null)
            return;
        Vector3 p = GameData.Instance.playerPos;
        mPlayerImg.GetComponent<RectTransform>().anchoredPosition = ToRadar(new Vector2(p.x, p.y));
    }

    private Sprite GetSprite(string name)
    {
        Sprite sprite;
        if (!mSprites.TryGetValue(name, out sprite))
        {
            sprite = Manager.Get<AssetsManager>().Load<Sprite>("Sprites/hud/" + name);
            mSprites[name] = sprite;
        }
        return sprite;
    }

    private PosImg GetPosImg(Dictionary<UInt64, PosImg> dict, UInt64 uin, string poolName)
    {
        PosImg img;
        if (dict.TryGetValue(uin, out img))
            return img;
        PosImgPool pool;
        if (!mPools.TryGetValue(poolName, out pool) && !mPools.TryGetValue(WhiteStr, out pool))
            return null;
        img = pool.GetIdleObj();
        mOwners[img] = pool;
        img.uin = uin;
        dict[uin] = img;
        return img;
    }

    private void SetPosImg(PosImg img, Vector2 pos, float size)
    {
        img.pos = pos;
        RectTransform rt = img.ImgObj.GetComponent<RectTransform>();
        rt.anchoredPosition = ToRadar(pos);
        rt.sizeDelta = new Vector2(size, size);
        if (!img.ImgObj.activeSelf)
            img.ImgObj.SetActive(true);
    }

    private int SizeForEnergy(float energy)
    {
        int size = teamPlayerImgSize;
        if (energy >= energy1) size += 2;
        if (energy >= energy2) size += 2;
        if (energy >= energy3) size += 2;
        return size;
    }

    /// <summary>
    /// The normal mode's radar: the top of the rank list as white dots, the revenge target marked, crowns for the
    /// first three.
    /// </summary>
    public void UpdateRadar()
    {
        List<GameData.RankInfo> list = GameData.Instance.NewRankList;
        if (list == null)
            return;
        for (int i = 0; i < list.Count; i++)
        {
            GameData.RankInfo info = list[i];
            if (info.energy < 0 || info.uin == GameData.Instance.MainPlayerUin)
                continue;
            bool revenger = IsRevenger(info.uin);
            PosImg img = GetPosImg(mPosImgDict, info.uin, revenger ? RevengeStr : WhiteStr);
            if (img == null)
                continue;
            img.level = i;
            string spriteName = revenger ? RevengeStr : i == 0 ? CrownStr : i == 1 ? CrownSilverStr : i == 2 ? CrownBronzeStr : WhiteStr;
            if (img.mImage != null)
                img.mImage.sprite = GetSprite(spriteName);
            SetPosImg(img, info.pos, (revenger ? revengeImgSize : SizeForEnergy(info.energy)) * radarSpriteSizeScale);
        }
    }

    public void UpdateTeamModeRadar()
    {
        foreach (KeyValuePair<int, List<GameData.RankInfo>> team in GameData.Instance.TeamDict)
        {
            for (int i = 0; i < team.Value.Count; i++)
            {
                GameData.RankInfo info = team.Value[i];
                if (info.energy == -1 || info.uin == GameData.Instance.MainPlayerUin)
                    continue;
                PosImg img = GetPosImg(mPosImgDict, info.uin, WhiteStr);
                if (img == null)
                    continue;
                img.teamId = team.Key;
                bool lead = GameData.Instance.IsTeamLead(team.Key, info.uin);
                if (img.mImage != null)
                {
                    img.mImage.sprite = GetSprite(lead ? WhiteStarStr : WhiteStr);
                    img.mImage.color = GetColorByTeamId(team.Key);
                }
                SetPosImg(img, info.pos, (lead ? teamPlayerImgSize * 2 : teamPlayerImgSize) * radarSpriteSizeScale);
            }
        }
    }

    public void UpdateRadarZombieMode(Protocol.CSZombieModeOverviewNtf info)
    {
        for (int i = 0; i < info.iMiniMapCount; i++)
        {
            Protocol.MiniMapElem elem = info.astMiniMapArray[i];
            if (elem.ullUin == GameData.Instance.MainPlayerUin)
                continue;
            PosImg img = GetPosImg(mPosImgDict, elem.ullUin, WhiteStr);
            // no dot when the hud has no pool to take one from (Init not run, or no preload image)
            if (img == null)
                continue;
            img.level = i;
            SetPosImg(img, new Vector2(elem.stPosition.fPosX, elem.stPosition.fPosY), elem.iRole == 4 ? 36 : 8);
            img.teamId = elem.iTeam;
            if (img.mImage != null)
                img.mImage.sprite = GetSprite(elem.iRole == 4 ? ZombieEliteStr : elem.iTeam == 1 ? ZBlueStr : elem.iTeam == 2 ? ZRedStr : WhiteStr);
        }
    }

    public void UpdatePosImgDictZombieMode(UInt64 userID, Vector2 pos, int index, int imgSize)
    {
        PosImg img = GetPosImg(mPosImgDict, userID, WhiteStr);
        if (img == null)
            return;
        img.level = index;
        SetPosImg(img, pos, imgSize);
    }

    /// <summary>
    /// Hides and returns the dots of players no longer in the notification.
    /// </summary>
    public void DisableUnusedImg(Protocol.SnakeBattleRankInfoNtf info)
    {
        HashSet<UInt64> used = new HashSet<UInt64>();
        for (int i = 0; i < info.iCountRank; i++)
            used.Add(info.astSnakeBattleRankInfo[i].ullUin);
        if (info.stEnemyInfo != null)
            used.Add(info.stEnemyInfo.ullUin);
        foreach (KeyValuePair<int, List<GameData.RankInfo>> team in GameData.Instance.TeamDict)
            foreach (GameData.RankInfo member in team.Value)
                if (member.energy != -1)
                    used.Add(member.uin);
        DisableExcept(used);
    }

    public void DisableUnusedImgZombieMode(Protocol.CSZombieModeOverviewNtf info)
    {
        HashSet<UInt64> used = new HashSet<UInt64>();
        for (int i = 0; i < info.iMiniMapCount; i++)
            used.Add(info.astMiniMapArray[i].ullUin);
        DisableExcept(used);
    }

    private void DisableExcept(HashSet<UInt64> used)
    {
        List<UInt64> unused = new List<UInt64>();
        foreach (UInt64 uin in mPosImgDict.Keys)
            if (!used.Contains(uin))
                unused.Add(uin);
        foreach (UInt64 uin in unused)
            DelPosImg(uin);
    }

    public void DelPosImg(UInt64 userID)
    {
        PosImg img;
        if (!mPosImgDict.TryGetValue(userID, out img))
            return;
        mPosImgDict.Remove(userID);
        ReturnImg(img);
    }

    private void ReturnImg(PosImg img)
    {
        PosImgPool pool;
        if (mOwners.TryGetValue(img, out pool))
            pool.ReturnObj(img);
        else if (img.ImgObj != null)
            img.ImgObj.SetActive(false);
    }

    public void RecycleMiniMapObj()
    {
        foreach (Dictionary<UInt64, PosImg> dict in new[] { mPosImgDict, mBigSnakeImgDict, mTeamSignalImgDict })
        {
            foreach (PosImg img in dict.Values)
                ReturnImg(img);
            dict.Clear();
        }
    }

    public void RecyclePanels()
    {
        foreach (GameObject panel in new[] { GreenPanel, RedPanel, YellowPanel, WhitePanel, EffectPanel, SignalPanel })
            if (panel != null)
                panel.SetActive(false);
    }

    public void UpdateSignalState()
    {
        int ping = GameData.Instance.AvgPingTime;
        if (pingTimeLabel != null)
            pingTimeLabel.text = ping + "ms";
        int level = ping < 120 ? 0 : ping < 220 ? 1 : 2;
        bool wifi = Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
        if (indicatorWifi != null)
        {
            indicatorWifi.gameObject.SetActive(wifi);
            if (wifi && spritesWifi != null && level < spritesWifi.Length)
                indicatorWifi.sprite = spritesWifi[level];
        }
        if (indicator4g != null)
        {
            indicator4g.gameObject.SetActive(!wifi);
            if (!wifi && sprites4G != null && level < sprites4G.Length)
                indicator4g.sprite = sprites4G[level];
        }
    }

    public void UpdateTeamCtrlPanel(Protocol.BattleSignalButtonArray buttons, int stage)
    {
        if (SignalPanel == null)
            return;
        SignalPanel.SetActive(buttons != null && buttons.iCount > 0);
        if (buttons == null)
            return;
        Transform root = SignalPanel.transform;
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);
            bool used = i < buttons.iCount;
            child.gameObject.SetActive(used);
            if (!used)
                continue;
            Text label = child.GetComponentInChildren<Text>();
            if (label != null)
                label.text = buttons.astCSBattleSignalButton[i].szDesc;
        }
    }

    public Color GetColorByTeamId(int id)
    {
        switch (id)
        {
            case 1: return teamColorYellow;
            case 2: return teamColorRed;
            case 3: return teamColorBlue;
            case 4: return teamColorGreen;
            case 5: return teamColorPurple;
        }
        return Color.white;
    }

    public void UpdatePlayerImgColor(int teamID)
    {
        if (mPlayerImg == null)
            return;
        Image image = mPlayerImg.GetComponent<Image>();
        image.sprite = GetSprite(LightWhiteStr);
        image.color = GetColorByTeamId(teamID);
    }

    public void UpdatePlayerImgColorZombieMode(int pCamp)
    {
        if (mPlayerImg == null)
            return;
        Image image = mPlayerImg.GetComponent<Image>();
        image.sprite = GetSprite(pCamp == 2 ? ZRedStr : ZBlueStr);
        image.color = pCamp == 2 ? teamColorRed : teamColorBlue;
        mPlayerImg.SetActive(true);
    }

    /// <summary>
    /// The angle in degrees from v1 to v2 around the axis n, negative when clockwise.
    /// </summary>
    public float AngleSigned(Vector3 v1, Vector3 v2, Vector3 n)
    {
        return Mathf.Atan2(Vector3.Dot(n, Vector3.Cross(v1, v2)), Vector3.Dot(v1, v2)) * Mathf.Rad2Deg;
    }

    public bool IsRevenger(UInt64 uid)
    {
        GameData.RankInfo target = GameData.Instance.RevengeTargetInfo;
        return target != null && target.uin == uid;
    }

    /// <summary>
    /// Writes the rank list's names and the player's own rank and length.
    /// </summary>
    public void UpdateRankList()
    {
        List<GameData.RankInfo> list = GameData.Instance.NewRankList;
        if (list == null)
            return;
        System.Text.StringBuilder names = new System.Text.StringBuilder();
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].energy < 0)
                break;
            string name = string.IsNullOrEmpty(list[i].displayName) ? list[i].szNickname : list[i].displayName;
            names.Append(i + 1).Append(". ").Append(name).Append('\n');
        }
        if (mRankLabel != null)
            mRankLabel.text = names.ToString();
        if (mLengthLabel != null)
            mLengthLabel.text = ((int)GameData.Instance.PlayerEnergy).ToString();
    }

    public void ReSetRank()
    {
        if (mRankLabel != null)
            mRankLabel.text = string.Empty;
        if (mLengthLabel != null)
            mLengthLabel.text = "0";
    }

    public void UpdateServerLeftTime(float msec)
    {
        timeLeft = msec / 1000f;
        ShowLeftTime();
    }

    private void ShowLeftTime()
    {
        if (mCountDown == null)
            return;
        int sec = Mathf.CeilToInt(timeLeft);
        mCountDown.text = string.Format("{0:D2}:{1:D2}", sec / 60, sec % 60);
        mCountDown.color = sec <= warningTime ? Color.red : Color.white;
    }

    public void UpdateTeamScore(float val, int id)
    {
        if (mLengthLabel != null)
            mLengthLabel.text = ((int)val).ToString();
        if (mLenghLabelDesc != null)
            mLenghLabelDesc.text = id.ToString();
    }

    public void UpdateCoupleTeamScore(float hp, int id)
    {
        UpdateTeamScore(hp, id);
    }

    public void OnBattleMapSizeChange(Zalvolio.Event arg)
    {
        foreach (PosImg img in mPosImgDict.Values)
            img.ImgObj.GetComponent<RectTransform>().anchoredPosition = ToRadar(img.pos);
        UpdateSelfImg();
    }

    public void OnBackLobbyStage(Zalvolio.Event arg0)
    {
        OnRecycle();
    }

    public void ShowCoolDownText(bool bEnable)
    {
        if (mCountDown != null)
            mCountDown.gameObject.SetActive(bEnable);
    }
}
