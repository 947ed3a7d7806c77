/*
 * Drives the battle floor mesh. Awake picks a random background material and subscribes to
 * game-mode and map-size events. Start then sizes the mesh to an 11000 by 11000 area and sets the
 * grid and main texture scales. Each frame the material's _Offset drifts toward the device
 * acceleration. In normal single-player PVE, a repeating FixPos snaps the floor to the grid cell
 * nearest the main snake's head. A game-mode change loads a new random material and carries the
 * existing scales over, while a map-size change writes the new size into _Param.
 */
using UnityEngine;  
  
public class Bkg_2Layer : MonoBehaviour  
{  
    const string BkgTexPath = "Textures/newBg";  
    const string BkgTexPath_Zombie = "Textures/bg_zombie";  
  
      
    /// <summary>
    /// Grid cell size in world units. Start divides the floor size by it for grid tiling, and
    /// FixPos rounds positions to multiples of it.
    /// </summary>
    const int gridWidth = 150;  
    const int gridHeight = 150;  
    public MeshRenderer FloorMesh;  
  
    public BkgCfg BkgCfgs;  
    public bool IsCenterAtZero;  
  
    /// <summary>
    /// Fraction of the remaining distance covered per frame in Update; at 0.05 the offset moves 5%
    /// of the way toward the current acceleration each frame, which smooths sensor jitter.
    /// </summary>
    float lerpCoe = 0.05f;  
    Color spriteFogColor = Color.blue;  
  
    Texture2D loadedTex;  
    float bkg_width;  
    float bkg_height;  
  
    void Awake()  
    {  
        // Runs before Start so the material exists when Start writes its texture scales; a later
        // replacement carries those scales over.
        RandomTexture();  
        Zalvolio.Manager.Get<Zalvolio.EventManager>().AddListen((uint)Zalvolio.EventID.GAMEMODE_CHANGE, OnGameModeChanged, this);  
        Zalvolio.Manager.Get<Zalvolio.EventManager>().AddListen(EC.LocalEventDef.MapSizeChange, OnMapSizeChange, this);  
    }  
  
    ZennemexMgr zennemexMgr;  
    void Start()  
    {  
        bkg_width = 11000;  
        bkg_height = 11000;  
        // The floor follows the snake only when the mode is BM_PVE and SPGame.Mode is Normal; the
        // first FixPos runs at once and then every 20 seconds.
        if (GameData.Instance.CurGameMode == Protocol.BattleMode.BM_PVE && SPGame.Mode == SPGame.SpMode.Normal)  
        {  
            zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();  
            InvokeRepeating("FixPos", 0f, 20f);  
        }  
  
        // With 11000 / 150, each scale is about 73.3, so the grid texture repeats once per 150
        // world units.
        float scaleX = bkg_width / gridWidth;  
        float scaleY = bkg_height / gridHeight;  
        FloorMesh.material.SetTextureScale("_GridTex", new Vector2(scaleX, scaleY));  
  
        Vector2 texMasScale = FloorMesh.material.GetTextureScale("_MainTex");  
        float radio = Screen.width / (float)Screen.height;  
        // Corrects the main texture for screens that are not 16:9, e.g. on a 2:1 screen with y
        // scale 1, x becomes 2 / 1.777 = 1.125.
        texMasScale.x = texMasScale.y * (radio / (16f / 9));  
        FloorMesh.material.SetTextureScale("_MainTex", texMasScale);  
  
        ////set position to let left corner have the origin point  
        if (!IsCenterAtZero)  
        {  
            FloorMesh.transform.localPosition = new Vector3(bkg_width, bkg_height, 0) / 2;  
        }  
  
        ////scale box to wide or height with image size  
        FloorMesh.transform.localScale = new Vector3(bkg_width, bkg_height, 1);  
    }  
  
    Vector2 lastOffset;  
    void Update()  
    {  
        lastOffset = Vector2.Lerp(lastOffset, Input.acceleration, lerpCoe);  
        FloorMesh.material.SetVector("_Offset", lastOffset);  
    }  
  
    void OnDisable()  
    {  
        CancelInvoke();  
    }  
  
    void OnDestroy()  
    {  
        loadedTex = null;  
        CancelInvoke();  
    }  
  
    public void FreshWatchGame()  
    {  
        RandomTexture();  
    }  
  
    void RandomTexture()  
    {  
        // Random.Range with int bounds excludes the upper bound, so rnd runs from 0 to BgCount-1
        // and the loaded asset number from 1 to BgCount.
        int rnd = Random.Range(0, BkgCfgs.BgCount);  
        Material mt = Zalvolio.Manager.Get<Zalvolio.AssetsManager>().Load<Material>(string.Format("BattleBkg/BattleBkg{0}", rnd+1));  
        Material oldMt = FloorMesh.material;  
        FloorMesh.material = mt;  
        FloorMesh.material.SetVector("_ViewScale", BkgCfgs.ViewScale);  
        FloorMesh.material.SetVector("_OffsetScale", BkgCfgs.OffsetScale);  
        // After Start has configured the floor, carry its scales and map size over to the new material.
        if (bkg_width > 0 && oldMt != null)  
        {  
            FloorMesh.material.SetTextureScale("_GridTex", oldMt.GetTextureScale("_GridTex"));  
            FloorMesh.material.SetTextureScale("_MainTex", oldMt.GetTextureScale("_MainTex"));  
            FloorMesh.material.SetVector("_Param", oldMt.GetVector("_Param"));  
        }  
    }  
  
    void OnGameModeChanged(Zalvolio.Event evt)  
    {  
        FreshWatchGame();  
    }  
  
    void FixPos()  
    {  
        if (zennemexMgr == null)  
            return;  
        ZennemexUnit zennemex = zennemexMgr.MainSnake;  
        if (zennemex == null)  
            return;  
        Vector2 headPos = zennemex.GetHeadPos();  
        Vector2 offset = FloorMesh.transform.position;  
        // A head at (310, -80) gives Round(2.07)*150 = 300 and Round(-0.53)*150 = -150, so the
        // floor only ever moves by whole grid cells.
        float xPos = Mathf.Round(headPos.x / gridWidth) * gridWidth;  
        float yPos = Mathf.Round(headPos.y / gridHeight) * gridHeight;  
        FloorMesh.transform.position = new Vector3(xPos, yPos, 0);  
    }  
  
    void OnMapSizeChange(Zalvolio.Event evt)  
    {  
        // Both components receive the same MapSize, so the map is treated as square here.
        FloorMesh.material.SetVector("_Param", new Vector2(GameData.Instance.MapSize,GameData.Instance.MapSize));  
    }  
}  
