using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

/// <summary>
/// Base of the battle radars (TeamRadarWidget, ZombieRadarWidget): a pool of dots under the radar's colour panels,
/// the items of the last SetData, redrawn at most every LocalUpdateInterval once marked dirty, and the player's own
/// marker, shared by every radar.
/// </summary>
public class IRadarWidget : IWidget
{
    public static GameObject mPlayerPosImg;

    public static string WhiteStr = hud.WhiteStr;
    public static string WhiteStarStr = hud.WhiteStarStr;
    public static string WhiteStarStrWin = hud.WhiteStarStrWin;
    public static string LightWhiteStr = hud.LightWhiteStr;
    public static string ZombieEliteStr = hud.ZombieEliteStr;
    public static string ZRedStr = hud.ZRedStr;
    public static string ZBlueStr = hud.ZBlueStr;

    public Color teamColorBlue = new Color(0.2f, 0.5f, 1f);
    public Color teamColorRed = new Color(1f, 0.25f, 0.25f);
    public Color teamColorYellow = new Color(1f, 0.85f, 0.2f);
    public Color teamColorGreen = new Color(0.3f, 0.9f, 0.3f);
    public Color teamColorPurple = new Color(0.7f, 0.35f, 1f);
    public float radarSpriteSizeScale = 1f;
    public float LocalUpdateInterval = 0.5f;

    protected List<MapItem> _items = new List<MapItem>();
    protected List<PosImg> _posItems = new List<PosImg>();
    protected bool _dirty;
    // radar position of the map's centre
    protected Vector2 mMapffset = Vector2.zero;

    private PosImgPool mPool;
    private float mTimeSinceDraw;
    private readonly Dictionary<string, Sprite> mSprites = new Dictionary<string, Sprite>();

    public IRadarWidget(GameObject obj) : base(obj)
    {
    }

    /// <summary>
    /// Finds the player's marker ("PlayerPosImg") and the dot template ("PosImg") under the radar and starts the
    /// frame updates.
    /// </summary>
    protected override void OnCreate(params object[] args)
    {
        Transform player = gameObject.transform.Find("PlayerPosImg");
        if (player != null)
            mPlayerPosImg = player.gameObject;
        Transform template = gameObject.transform.Find("PosImg");
        if (template != null)
        {
            mPool = new PosImgPool();
            mPool.Init(0, template.gameObject, gameObject);
        }
        ScheduleUpdate();
    }

    /// <summary>
    /// True when the items changed and LocalUpdateInterval has passed since the last redraw.
    /// </summary>
    protected bool IsDirty(float dt)
    {
        mTimeSinceDraw += dt;
        if (!_dirty || mTimeSinceDraw < LocalUpdateInterval)
            return false;
        _dirty = false;
        mTimeSinceDraw = 0f;
        return true;
    }

    /// <summary>
    /// Makes _posItems hold a dot for every item, hiding the dots left over.
    /// </summary>
    protected void CheckPoolCapacity(List<MapItem> items)
    {
        while (_posItems.Count < items.Count && mPool != null)
            _posItems.Add(mPool.GetIdleObj());
        for (int i = items.Count; i < _posItems.Count; i++)
        {
            if (_posItems[i].ImgObj.activeSelf)
                _posItems[i].ImgObj.SetActive(false);
        }
    }

    protected void UpdatePosImg(GameObject img, Vector2 pos)
    {
        if (img == null)
            return;
        int mapSize = GameData.Instance.MapSize;
        Vector2 size = gameObject.GetComponent<RectTransform>().sizeDelta;
        float ratio = mapSize > 0 ? size.x / (2f * mapSize) : 0f;
        img.GetComponent<RectTransform>().anchoredPosition = pos * ratio;
    }

    protected Sprite GetSpriteByName(string name)
    {
        Sprite sprite;
        if (!mSprites.TryGetValue(name, out sprite))
        {
            sprite = Manager.Get<AssetsManager>().Load<Sprite>("Sprites/hud/" + name);
            mSprites[name] = sprite;
        }
        return sprite;
    }

    /// <summary>
    /// The radar's panel for a sprite name ("white" → child "whitePanel"), or null.
    /// </summary>
    protected GameObject GetPanelByName(string name)
    {
        Transform panel = gameObject.transform.Find(name + "Panel");
        return panel != null ? panel.gameObject : null;
    }

    /// <summary>
    /// Zombie mode's colour of a camp: humans (1) blue, zombies (2) red, the player's own marker lighter.
    /// </summary>
    protected Color GetColorForZmode(int teamId, int type)
    {
        Color color = teamId == 2 ? teamColorRed : teamId == 1 ? teamColorBlue : Color.white;
        return type == 1 ? Color.Lerp(color, Color.white, 0.3f) : color;
    }

    protected Sprite GetPlayerSpriteByZombieTeamId(int teamId)
    {
        return GetSpriteByName(teamId == 2 ? ZRedStr : teamId == 1 ? ZBlueStr : LightWhiteStr);
    }
}
