/*
 * Unity-side view for the ZennemexMgr game logic. On Awake it loads the snake unit prefab, fetches
 * the audio manager and registers itself as the host's view. The host then drives it through
 * SendMsg, which routes message ids to handlers that spawn unit views, set their render order,
 * play kill sounds, show the death window, show the map border and clear the object pool. InitPool
 * warms the prefab pools before play, and DoUpdate advances the camera scale each tick.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Protocol;
using Zalvolio;
using UnityEngine.Rendering;

/// <summary>
/// 游戏逻辑层View
/// </summary>
public class ZennemexMgrView : UnityEngine.MonoBehaviour, IZennemexView
{
    public ZennemexMgr Host;	//Model 逻辑层.
    public BkgBorder MapBorder;

    ZennemexUnitView snakePrefab;

    public Camera mainCamera;
    public Transform SnakesRoot;

    private AudioManager audioManager;

    // Use this for initialization
    void Awake()
    {
        // The pool source for every snake view spawned in OnCreateSnake.
        snakePrefab = Zalvolio.Manager.Get<AssetsManager>().Load<ZennemexUnitView>("SnakeUnit");

        audioManager = Zalvolio.Manager.Get<AudioManager>();

        Host = Zalvolio.Manager.Get<ZennemexMgr>();
        // Registering as the host's view means ZennemexMgr messages reach SendMsg from here on.
        Host.View = this;
    }

    public void SendMsg(int msgId, params object[] args)
    {
        // Ids that are not listed are ignored.
        switch (msgId)
        {
            case ZennemexMgr.view_msg_main_base_info:
                OnMainSnakeBaseInfo(args);
                break;
            case ZennemexMgr.view_msg_main_move_status:
                OnMainSnakeMoveStatus();
                break;
            case ZennemexMgr.view_msg_create_snake:
                OnCreateSnake(args);
                break;
            case ZennemexMgr.view_msg_main_die:
                OnMainSnakeDie();
                break;
            case ZennemexMgr.view_msg_sort_all_snakes:
                OnSortAllSnakes();
                break;
            case ZennemexMgr.view_msg_player_respawn:
                OnRespawnPlayer();
                break;
            case ZennemexMgr.view_msg_snake_del:
                OnSnakeDelInfo(args);
                break;
            case ZennemexMgr.view_msg_clear_pool:
                ClearPool();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Coroutine that grows the pools a little per frame, two snake units per step until at least
    /// 10, then six decorations per step until at least 30, and calls finish if one was given.
    /// </summary>
    public IEnumerator InitPool(System.Action finish)
    {
        int snakeCnt = snakePrefab.GetPoolCount();
        while (snakeCnt < 10)
        {
            snakePrefab.CreatePool(-1f, snakeCnt + 2);
            snakeCnt = snakePrefab.GetPoolCount();
            yield return null;
        }

        int decorationCnt = snakePrefab.snakeRenderer.prefabDecoration.GetPoolCount();
        while (decorationCnt < 30)
        {
            snakePrefab.snakeRenderer.prefabDecoration.CreatePool(-1, decorationCnt + 6);
            decorationCnt = snakePrefab.snakeRenderer.prefabDecoration.GetPoolCount();
            yield return null;
        }

        if (finish != null)
        {
            finish();
        }
    }

    private void ClearPool()
    {
        // Every pooled object is released before the pool is cleared.
        ObjectPool.Instance.ReleaseAllObj();
        ObjectPool.Instance.Clear();
    }

    /// <summary>
    /// 初始化主蛇皮肤，只在进入游戏时调用一次
    /// </summary>
    private void OnMainSnakeBaseInfo(object[] args)
    {
        if (args == null || args.Length < 1)
        {
            return;
        }

        // Only the first argument is read; anything other than a SnakeBaseInfoElem is ignored.
        var snakeBaseInfo = args[0] as SnakeBaseInfoElem;
        if (snakeBaseInfo == null)
        {
            return;
        }

        if (GameData.Instance.GameMode == Profile.GameMode.RawSingle)
        {
            FreshCameraSizeSingleMode();
        }
        else if (GameData.Instance.GameMode == Profile.GameMode.Zombie)
        {
            // In zombie mode the main snake is flagged as zombie king when its role is the elite
            // zombie role.
            ZombieManager.Instance.IsZombieKing = snakeBaseInfo.iRole == (int)ZombieModeRole.ZMR_ZombieElite;
        }
    }
    private void FreshCameraSizeSingleMode()
    {
        // Returns early in single-player PVP and when the main snake or its move status is absent.
        if(SPGame.TheGame != null && SPGame.Mode == SPGame.SpMode.PVP)
        {
            return;
        }

        if (Host == null || Host.MainSnake == null || Host.MainSnake.moveStatus == null)
        {
            return;
        }
    }

    void OnMainSnakeMoveStatus()
    {
        FreshCameraSizeSingleMode();
    }

    private void OnSnakeDelInfo(object[] args)
    {
        if (args == null || args.Length < 2)
        {
            return;
        }

        var snake = args[0] as ZennemexUnit;
        var killer = args[1] as ZennemexUnit;

        // Both the dead snake and the killer are required; otherwise no sound plays and nothing
        // goes to screen capture.
        if (snake == null || killer == null)
        {
            return;
        }

        if (snake != null && audioManager != null)
        {
            audioManager.PlaySound("Play_Kill", null, -1, -1);
            if (snake.is_main_player)
            {
                // The death sound gets the camera size times the current zoom scale and the plain
                // size, both rounded, e.g. size 10 at scale 1.5 gives 15 and 10.
                int roundIntEnegry = Mathf.RoundToInt(mainCamera.orthographicSize * InGameCamera.Instance.m_CurScale);
                int roundIntStart = Mathf.RoundToInt(mainCamera.orthographicSize);
                ZennemexUnitView killerView = killer.View as ZennemexUnitView;
                if(killerView != null)
                {
                    audioManager.PlaySound("Play_PlayerDead", killerView.gameObject, roundIntEnegry, roundIntStart);
                }
            }
        }

        //dispath to screen capture
        Manager.Get<ScreenCaptureManager>().OnNormalModeSnakeDie(snake, killer);
    }

    public void DoUpdate(float deltaTime)
    {
        // The camera scale advances by the frame's deltaTime on every tick.
        InGameCamera.Instance.UpdateCameraScale(deltaTime);
    }

    private void OnCreateSnake(object[] args)
    {
        if (args == null || args.Length < 1)
        {
            return;
        }

        var snake = args[0] as ZennemexUnit;
        if (snake == null)
        {
            return;
        }

        // Taken from the prefab's pool and linked both ways, so the unit reaches its view and the
        // view its unit.
        ZennemexUnitView snakeView = snakePrefab.Spawn();
        snake.View = snakeView;
        snakeView.zennemexUnit = snake;
    }

    private void OnMainSnakeDie()
    {
        var uiManager = Zalvolio.Manager.Get<UIManager>();
        // An existing death window is reused, and one is created only if none exists.
        var playerDeadWnd = uiManager.GetWindow(PlayerDeadWnd.WndName);
        if (playerDeadWnd == null)
        {
            playerDeadWnd = uiManager.CreateWindow(PlayerDeadWnd.WndName, true);
        }

        if (playerDeadWnd != null)
        {
            uiManager.BringToLayerTop(playerDeadWnd);
            playerDeadWnd.Show();

            Util.SetPlayerDeadWndDisplayStatus(true);
        }
    }

    private void OnSortAllSnakes()
    {
        if (Host == null)
        {
            return;
        }

        var allPlayers = Host.GetAllPlayers();
        // Render order is the player's index in the host's list, e.g. the third player gets 2;
        // null entries are skipped but still use up their index.
        for (int i = 0, cnt = allPlayers.Count; i < cnt; i++)
        {
            if (allPlayers[i] == null)
            {
                continue;
            }

            var snakeView = allPlayers[i].View as ZennemexUnitView;
            if (snakeView != null)
            {
                snakeView.SetRenderOrder(i);
            }
        }
    }

    private void OnRespawnPlayer()
    {
        // Respawning only shows the map border again.
        SetMapBorderVisual(true);
    }

    public void SetMapBorderVisual(bool visible)
    {
        if (MapBorder != null)
        {
            MapBorder.gameObject.SetActive(visible);
        }
    }

    public void OnMainPlayerDie()
    {
        // The death window is shown only for a player in battle who is not watching a game and not
        // in RawSingle mode.
        if (!GameData.Instance.WatchGameInfo.InWatchGameStatus && DataManager.Instance.IsInBattle && GameData.Instance.GameMode != Profile.GameMode.RawSingle)
        {
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Create player dead wnd");
            }

            var uiManager = Zalvolio.Manager.Get<UIManager>();
            var playerDeadWnd = uiManager.GetWindow(PlayerDeadWnd.WndName);
            if (playerDeadWnd == null)
            {
                playerDeadWnd = uiManager.CreateWindow(PlayerDeadWnd.WndName, true);
            }

            // Carries the killer's name and the player's current and maximum energy, and is
            // dispatched before the window is shown.
            Manager.Get<EventManager>().Dispatch(EventConst.EventId.Kill_Snake_Status_Change, Host.main_player_killer_name, DataManager.Instance.MyEnergy, DataManager.Instance.MyMaxEnergy);


            if (playerDeadWnd != null)
            {
                uiManager.BringToLayerTop(playerDeadWnd);
                playerDeadWnd.Show();
                Util.SetPlayerDeadWndDisplayStatus(true);
            }
        }
    }
}
