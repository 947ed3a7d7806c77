/*
 * Draws zombie-mode radar markers from a CSZombieModeOverviewNtf. SetData copies the message's
 * minimap entries into the inherited _items list, restyles the static player marker when the
 * player's team changes and sets _dirty. Each Update moves the player marker first, then, when
 * IsDirty allows, sizes the pool against _items and restyles one pooled marker per entry by role
 * and team. The player's own entry is hidden because the shared player marker shows it.
 */
using UnityEngine;
using UnityEngine.UI;
using Protocol;
using Zalvolio;

public class ZombieRadarWidget : IRadarWidget
{
    /// <summary>
    /// This holds the last team id applied to the player marker and starts at 0, so a first message
    /// whose iMyTeam is 0 leaves the blue marker set in OnCreate.
    /// </summary>
    private int playerTeamId;

    public ZombieRadarWidget(GameObject obj):base(obj)
    {
        OnCreate();
    }

    /// <summary>
    /// The base setup runs first, then the player marker gets the light white sprite tinted blue
    /// until SetData reports a team.
    /// </summary>
    protected override void OnCreate(params object[] args)
    {
        base.OnCreate(args);
        Image playerImage = IRadarWidget.mPlayerPosImg.GetComponent<Image>();
        playerImage.sprite = GetSpriteByName(IRadarWidget.LightWhiteStr);
        playerImage.color = teamColorBlue;
    }

    protected override void Update(float dt)
    {
        // This runs every frame, before the dirty check, so the player marker tracks the main
        // player between messages.
        UpdateSelf();

        if (!IsDirty(dt))
        {
            return;
        }

        // The pool is sized before the loop, which reads _posItems at each index of _items.
        CheckPoolCapacity(_items);

        for (int i = 0; i < _items.Count; i++)
        {
            UpdateView(_posItems[i], _items[i]);
        }
    }

    private void UpdateView(PosImg curPosImg, MapItem data)
    {
        if (curPosImg == null)
        {
            return;
        }

        if (data.isSelf)
        {
            if (curPosImg.ImgObj.activeSelf) { curPosImg.ImgObj.SetActive(false); }
            return;
        }

        // Every non-self entry is shown, and its sprite, material check and size are reapplied on
        // each redraw.
        curPosImg.ImgObj.SetActive(true);
        Image curImage = curPosImg.ImgObj.GetComponent<Image>();
        int rank = data.rank;
        curImage.sprite = GetSpriteByZmodeType(data.teamID, data.roleID);
        Util.CheckImageMaterial(curImage);
        curPosImg.ImgObj.GetComponent<RectTransform>().sizeDelta = GetSizeForZmode(data.roleID);
        curPosImg.teamId = data.teamID;

        // When the manager's skill id is 4, markers of team 1 play their Animation unless the
        // named clip is already running.
        if (ZombieManager.Instance.UsingSkillId == 4 && curPosImg.teamId == 1)
        {
            Animation animation = curPosImg.ImgObj.GetComponent<Animation>();
            if (!animation.IsPlaying("redpointshine"))
            {
                animation.Play();
            }
        }

        // Markers are moved under the panel named by WhiteStr when one exists, otherwise they keep
        // their current parent.
        GameObject whitePanel = GetPanelByName(IRadarWidget.WhiteStr);
        if (whitePanel != null)
        {
            curPosImg.ImgObj.transform.SetParent(whitePanel.transform);
        }
        UpdatePosImg(curPosImg.ImgObj, data.pos + mMapffset);
    }

    public void SetData(CSZombieModeOverviewNtf posInfoArr)
    {
        this._items.Clear();
        
        // Only the first iMiniMapCount array entries are read, and rank is the array index.
        for (int i = 0; i < posInfoArr.iMiniMapCount; i++)
        {
            MiniMapElem member = posInfoArr.astMiniMapArray[i];
            Vector2 pos = new Vector2(posInfoArr.astMiniMapArray[i].stPosition.fPosX, posInfoArr.astMiniMapArray[i].stPosition.fPosY);
            int teamId = posInfoArr.astMiniMapArray[i].iTeam;

            MapItem info = default(MapItem);
            info.isSelf = GameData.Instance.MainPlayerUin == member.ullUin;
            info.isKiller = GameData.Instance.RevengeTargetInfo != null && GameData.Instance.RevengeTargetInfo.uin == member.ullUin;
            info.pos = pos;
            info.uid = member.ullUin;
            info.rank = i;
            info.roleID = member.iRole;
            info.teamID = member.iTeam;
            this._items.Add(info);
        }
        // The player marker is restyled only when the team changes, not on every message.
        if (playerTeamId != posInfoArr.iMyTeam)
        {
            playerTeamId = posInfoArr.iMyTeam;
            UpdatePlayerImgColorZombieMode(playerTeamId);
        }
        _dirty = true;
    }

    public void UpdatePlayerImgColorZombieMode(int teamId)
    {
        Image playerImage = IRadarWidget.mPlayerPosImg.GetComponent<Image>();
        playerImage.sprite = GetPlayerSpriteByZombieTeamId(teamId);
        // The material check follows the sprite swap, the same order UpdateView uses.
        Util.CheckImageMaterial(playerImage);
        
        playerImage.color = GetColorForZmode(teamId, 1);
        IRadarWidget.mPlayerPosImg.SetActive(true);
    }

    private void UpdateSelf()
    {
        if (Manager.Get<ZennemexMgr>().GetMainPlayer() != null && GameData.Instance.NewRankList != null)
        {
            UpdatePosImg(IRadarWidget.mPlayerPosImg, Manager.Get<ZennemexMgr>().GetMainPlayer().GetHeadPos() + mMapffset);
        }
    }

    /// <summary>
    /// The elite zombie role takes precedence over team, so elites get the elite sprite, while
    /// other roles get ZBlue on team 1, ZRed on team 2 and the white sprite on any other team.
    /// </summary>
    private Sprite GetSpriteByZmodeType(int teamId, int roleType)
    {
        Sprite sprite = GetSpriteByName(IRadarWidget.WhiteStr);
        if (roleType == Protocol.MACROS_KEYWORDS.ZMR_ZombieElite)
        {
            sprite = GetSpriteByName(IRadarWidget.ZombieEliteStr);
        }
        else
        {
            if (teamId == 1)
            {
                sprite = GetSpriteByName(IRadarWidget.ZBlueStr);
            }
            else if (teamId == 2)
            {
                sprite = GetSpriteByName(IRadarWidget.ZRedStr);
            }
        }
        return sprite;
    }

    /// <summary>
    /// Elites get 36 by 36 and every other role 8 by 8, with no size scale applied.
    /// </summary>
    private Vector2 GetSizeForZmode(int roleId)
    {
        Vector2 size = new Vector2(8f, 8f);
        if (roleId == Protocol.MACROS_KEYWORDS.ZMR_ZombieElite)
        {
            size = new Vector2(36f, 36f);
        }
        return size;
    }
}
