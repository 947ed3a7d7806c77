/*
 * Shows a tiled background texture on a floor quad covering a 30000 by 30000 world area. Awake and
 * each game-mode-change event pick the texture through RandomTexture. Start sizes the quad, sets
 * how often the texture repeats, and places the quad either centred on the origin or with its
 * centre at half the size. In PVE watch mode, a repeating FixPos call moves the quad to follow the
 * main snake's head in whole tile steps.
 */
using UnityEngine;

public class Bkg : MonoBehaviour
{
    const string BkgTexPath = "Textures/bg_tile";
    const string BkgTexPath_Zombie = "Textures/bg_zombie";
    /// <summary>
    /// Size of one texture tile in world units; Start divides the floor size by these to get the
    /// repeat count per axis.
    /// </summary>
    const int gridWidth  = 842; 
    const int gridHeight = 507;

    public MeshRenderer  FloorMesh;
    public bool IsCenterAtZero = false; // 中心坐标是0,还是最大的一半
    
    private Texture2D            loadedTex;
    
    float                        bkg_width;
    float                        bkg_height;

    private ZennemexMgr zennemexMgr;

    private Color spriteFogColor = Color.blue;//目前用不到了

    private void Awake()
    {
        RandomTexture();
        Zalvolio.Manager.Get<Zalvolio.EventManager>().AddListen((uint)Zalvolio.EventID.GAMEMODE_CHANGE, OnGameModeChanged, this);
    }
    
    private void Start()
    {
        ///target/terrain 配置。后面可能还会改
        bkg_width = 30000f;
        bkg_height = 30000f;

        if (GameData.Instance.CurGameMode == Protocol.BattleMode.BM_PVE && SPGame.Mode == SPGame.SpMode.WATCHGAME)
        {
            zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
            // Starts at once and repeats every 20 seconds until OnDisable or OnDestroy cancels it.
            InvokeRepeating("FixPos", 0, 20);
        }

        // Repeat counts are 30000 / 842 ≈ 35.6 across and 30000 / 507 ≈ 59.2 down, so each tile
        // covers gridWidth by gridHeight world units whatever the floor size.
        float scale_x = bkg_width / gridWidth;
        float scale_y = bkg_height / gridHeight;
        FloorMesh.material.SetTextureScale("_MainTex", new Vector2(scale_x, scale_y));
        if (!IsCenterAtZero)
        {
            FloorMesh.transform.localPosition = new Vector3(bkg_width, bkg_height, 0) / 2;
        }
        else
        {
            FloorMesh.transform.localPosition = Vector3.zero;
        }
        FloorMesh.transform.localScale = new Vector3(bkg_width, bkg_height, 1f);
    }

    private void OnDisable()
    {
        CancelInvoke();
    }
    
    private void OnDestroy()
    {
        loadedTex  = null;
        CancelInvoke();
    }

    public void FreshWatchGame()
    {
        RandomTexture();
    }

    private void RandomTexture()
    {
        if (GameData.Instance.GameMode == Protocol.GameMode.GM_ZOMBIE)
        {
            loadedTex = Zalvolio.Manager.Get<Zalvolio.AssetsManager>().Load<Texture2D>(BkgTexPath_Zombie);
            spriteFogColor = new Color(50.0f / 255.0f, 30.0f / 255.0f, 80.0f / 255.0f, 200.0f / 255.0f);
        }
        else
        {
            // Random.Range with int arguments excludes the upper bound, so index is 0, 1 or 2 and
            // the loaded path is bg_tile0, bg_tile1 or bg_tile2.
            int index = Random.Range(0, 3);

            if (Zalvolio.Manager.Get<Zalvolio.StageManager>().GetCurrentStage().stageName == "PreBattleStage") // 月球的背景为了配合镜头的变化，随机数少一个，这样结束游戏的时候，随机到1的时候，确保有颜色一样的背景
            {
                index = 1;
            }

            loadedTex = Zalvolio.Manager.Get<Zalvolio.AssetsManager>().Load<Texture2D>(BkgTexPath + index.ToString());

            switch (index)
            {
                case 0:
                    spriteFogColor = new Color(25.0f / 255.0f, 30.0f / 255.0f, 85.0f / 255.0f, 255.0f / 255.0f);
                    break;
                case 1:
                    spriteFogColor = new Color(23.0f / 255.0f, 20.0f / 255.0f, 103.0f / 255.0f, 234.0f / 255.0f);
                    break;
                case 2:
                    spriteFogColor = new Color(0.0f / 255.0f, 21.0f / 255.0f, 98.0f / 255.0f, 141.0f / 255.0f);
                    break;
                case 3:
                    spriteFogColor = new Color(42.0f / 255.0f, 15.0f / 255.0f, 65.0f / 255.0f, 208.0f / 255.0f);
                    break;
                default:
                    spriteFogColor = new Color(25.0f / 255.0f, 30.0f / 255.0f, 85.0f / 255.0f, 200.0f / 255.0f);
                    break;
            }
        }

        FloorMesh.material.SetTexture("_MainTex", loadedTex);
    }
    
    private void OnGameModeChanged(Zalvolio.Event evt)
    {
        FreshWatchGame();
    }

    private void FixPos()
    {
        // zennemexMgr is only set in PVE watch mode, so FixPos does nothing in other modes; it
        // also waits until a main snake exists.
        if (zennemexMgr == null)
            return;
        ZennemexUnit unit = zennemexMgr.MainSnake;
        if (unit == null)
            return;
        //not use z
        Vector2 head_pos = unit.GetHeadPos();
        Vector2 grid_pos = FloorMesh.transform.position;

        // Snaps to the nearest multiple of the tile size so the pattern does not shift as the quad
        // moves; head x = 2000 gives round(2.375) = 2, so posx = 1684.
        float posx = Mathf.Round(head_pos.x / gridWidth) * gridWidth;
        float posy = Mathf.Round(head_pos.y / gridHeight) * gridHeight;

        FloorMesh.transform.position = new Vector3(posx, posy, 0);
    }
}
