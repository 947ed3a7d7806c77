/*
 * Draws team members on a radar map. SetData turns per-team rank lists into MapItem entries in the
 * inherited _items list and sets _dirty. Each Update first moves the shared player marker, then,
 * when IsDirty allows, sizes the pool against _items and restyles one pooled marker per entry.
 * Marker sprite, size and tint come from the team id, whether the member leads its team and
 * whether that team is close to winning. The player's own entry stays hidden in the pool because
 * the separate static player marker shows it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class TeamRadarWidget : IRadarWidget {
    private int _maxTeamCount = 5;
    private int _maxMemCount = 5;
    private List<MapItem> _teams = new List<MapItem>();

    /// <summary>
    /// OnCreate runs at construction, before any Init or SetData call.
    /// </summary>
    public TeamRadarWidget(GameObject obj) : base(obj) {
        OnCreate();
    }

    /// <summary>
    /// Overwrites the default of 5 for both limits.
    /// </summary>
    public void Init(int maxTeamCount, int maxMemCount) {
        _maxTeamCount = maxTeamCount;
        _maxMemCount = maxMemCount;
    }

    /// <summary>
    /// Restyles the static player marker shared through IRadarWidget with the light white sprite
    /// and the team's tint, so a team id outside 1 to 5 gives white.
    /// </summary>
    public void SetPlayerTeam(int teamID) {
        Image playerImage = IRadarWidget.mPlayerPosImg.GetComponent<Image>();
        playerImage.sprite = GetSpriteByName(IRadarWidget.LightWhiteStr);
        playerImage.color = GetColorByTeamId(teamID);
    }

    public void SetData(Dictionary<int, List<GameData.RankInfo>> dic) {
        // Entries are rebuilt from scratch, and teams are appended in dictionary enumeration
        // order.
        _items.Clear();
        foreach (var teamEntry in dic) {
            List<GameData.RankInfo> members = teamEntry.Value;

            for (int i = 0; i < members.Count; i++) {
                GameData.RankInfo member = members[i];
                // An energy of -1 drops the member from the radar entirely, while UpdateView later
                // hides kept entries whose energy is 0 or below.
                if (member.energy != -1) {
                    MapItem info = default(MapItem);
                    info.isSelf = GameData.Instance.MainPlayerUin == member.uin;
                    info.isKiller = GameData.Instance.RevengeTargetInfo != null && GameData.Instance.RevengeTargetInfo.uin == member.uin;
                    info.pos = member.pos;
                    info.uid = member.uin;
                    info.teamID = member.teamId;
                    info.energy = member.energy;
                    // Rank is the member's index within its own team list, not across all teams.
                    info.rank = i;

                    _items.Add(info);
                }
            }
        }

        // The view is redrawn on the next Update that IsDirty lets through.
        _dirty = true;
    }

    protected override void Update(float dt) {
        // This runs every frame, before the dirty check, so the player marker follows the main
        // player even when no new data arrived.
        UpdateSelf();

        if (!IsDirty(dt)) {
            return;
        }

        // The pool is sized first because the loop reads _posItems at each index of _items.
        CheckPoolCapacity(_items);
        for (int i = 0; i < _items.Count; i++) {
            UpdateView(_posItems[i], _items[i]);
        }
    }

    private void UpdateView(PosImg curPosImg, MapItem data) {
        if (curPosImg == null) {
            return;
        }

        if (data.isSelf) {
            if (curPosImg.ImgObj.activeSelf) { curPosImg.ImgObj.SetActive(false); }
            return;
        }

        if (data.energy > 0) {
            if (!curPosImg.ImgObj.activeSelf) { curPosImg.ImgObj.SetActive(true); }

            Image curImage = curPosImg.mImage;
            int rank = data.rank;
            Sprite sprite = GetSpriteByTeamId(data.teamID, data.uid);
            // Sprite, material check and size are reapplied only when the sprite changes, while
            // colour and position are set on every redraw.
            if (curImage.sprite != sprite) {
                curImage.sprite = sprite;
                Util.CheckImageMaterial(curImage);
                curImage.rectTransform.sizeDelta = GetSizeForTeamMember(data.teamID, data.uid);
            }

            curImage.color = GetColorByTeamId(data.teamID);

            UpdatePosImg(curPosImg.ImgObj, data.pos + mMapffset);
        } else {
            if (curPosImg.ImgObj.activeSelf) { curPosImg.ImgObj.SetActive(false); }
        }
    }

    private Sprite GetSpriteByTeamId(int teamId, ulong uin) {
        Sprite sprite = GetSpriteByName(IRadarWidget.WhiteStr);
        if (GameData.Instance.IsTeamLead(teamId, uin)) {
            if (!IsWinningScore(teamId)) {
                sprite = GetSpriteByName(IRadarWidget.WhiteStarStr);
            } else {
                sprite = GetSpriteByName(IRadarWidget.WhiteStarStrWin);
            }
        }
        return sprite;
    }

    /// <summary>
    /// Team ids are 1-based into TeamScores, so team 3 reads TeamScores[2]. The result is true only
    /// for the current high-score team with a score at or above WinningSoonScore, and an
    /// out-of-range index gives false.
    /// </summary>
    private bool IsWinningScore(int teamId) {
        bool winning = false;
        if (teamId == GameData.Instance.HighScoreTeamId) {
            int index = teamId - 1;
            if (index >= 0 && index < GameData.Instance.TeamScores.Length && GameData.Instance.TeamScores[index] >= GameData.Instance.WinningSoonScore) {
                winning = true;
            }
        }
        return winning;
    }

    /// <summary>
    /// Ids 1 to 5 map to fixed team colours, and any other id, including 0, stays white.
    /// </summary>
    public Color GetColorByTeamId(int teamId) {
        Color color = Color.white;
        switch (teamId) {
            case 1:
                color = teamColorYellow;
                break;
            case 2:
                color = teamColorRed;
                break;
            case 3:
                color = teamColorBlue;
                break;
            case 4:
                color = teamColorGreen;
                break;
            case 5:
                color = teamColorPurple;
                break;
        }
        return color;
    }

    /// <summary>
    /// Before the radarSpriteSizeScale factor, a leader of a winning team gets 50 by 50, any other
    /// leader 20 by 20, and every other member 8 by 8.
    /// </summary>
    private Vector2 GetSizeForTeamMember(int teamId, ulong uin) {
        Vector2 size = new Vector2(8f, 8f);
        if (GameData.Instance.IsTeamLead(teamId, uin)) {
            if (!IsWinningScore(teamId)) {
                size = new Vector2(20f, 20f);
            } else {
                size = new Vector2(50f, 50f);
            }
        } else if (GameData.Instance.PlayerTeamId != teamId) {
            size = new Vector2(8f, 8f);
        }

        return size * radarSpriteSizeScale;
    }

    private void UpdateSelf() {
        // Both the main player and NewRankList must exist, otherwise the marker keeps its last
        // position.
        if (Manager.Get<ZennemexMgr>().GetMainPlayer() != null && GameData.Instance.NewRankList != null) {
            UpdatePosImg(IRadarWidget.mPlayerPosImg, Manager.Get<ZennemexMgr>().GetMainPlayer().GetHeadPos() + mMapffset);
        }
    }
}
