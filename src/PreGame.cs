/*
 * Builds the pre-battle tutorial match. Init creates the view root, game data, statistics,
 * culling, world, skill, effect, snake and food managers in a fixed order, spawns the player with
 * a fixed skin, and creates the overlay views. TeachFinish ends the tutorial: it switches the
 * snake and food managers to normal play, raises the in-fight end event, and re-initialises
 * statistics and kill feedback.
 */
using UnityEngine;
using Zalvolio;
using OblaRex;

public class PreGame : SPGame
{
    public static int PlayerSkinId = 10053;
    public static int PlayerSkinLv = 1;

    public static int TeachAISkinId = 9;
    public static int TeachAISkinLv = 1;

    public PreViewMgr ViewHandler;

    /// <summary>
    /// Static, so it survives between matches. Init sets it back to false.
    /// </summary>
    public static bool TeachFinished = false;



    public override void Init()
    {
        Application.targetFrameRate = 60;
        GameObject goInGame = GameObject.Find("InGameRoot");
        ViewRoot = new GameObject("SpRoot").transform;
        ViewRoot.SetParent(goInGame.transform);
        Data = new SpGameData();
        Manager.Get<ProfileMgr>().RobotNames.Reset();
        Staticstic = new PreStaticstic();
        SpSimulator.Init();
        Culling = new SPCullingManager();
        Culling.Init();
        World = new SpWorld();
        World.Init();
        SkillMgr = new SpSkillManager();
        SkillMgr.Init();
        EffectMgr = new SpEffectManager();
        EffectMgr.Init();
        // PreSnakeMgr.Init reads SPGame.TheGame.Data and World, so both are assigned before this
        // point.
        SnakeMgr = new PreSnakeMgr();
        SnakeMgr.Init();
        // The main snake must exist before its skin is set on the next lines.
        SnakeMgr.RebornPlayer(true);
        var main = SnakeMgr.MainSnake;
        main.SetSkin(PlayerSkinId, PlayerSkinLv, 0, 0, 0, 0, 0);
        FoodMgr = new PreFoodManager();
        FoodMgr.Init();
        KillFeedbackMgr = new SpKillFeedbackMgr();
        ViewHandler = new PreViewMgr();
        var parent = goInGame.transform.Find("Canvas/OtherPanel").gameObject;
        ViewHandler.Init(parent);
        TeachFinished = false;
        if (GameData.Instance.GameHud)
        {
            GameData.Instance.GameHud.SetHudActive(true);
        }
    }

    public override void Clear()
    {
        base.Clear();
        if (ViewHandler != null)
        {
            ViewHandler.Clear();
            ViewHandler = null;
        }
    }

    public void TeachFinish(float seconds)
    {
        TeachFinished = true;
        (SnakeMgr as PreSnakeMgr).TeachFinish();
        (FoodMgr as PreFoodManager).TeachFinish();
        Manager.Get<EventManager>().Dispatch(EventID.UIEvent_InFightNormalEnd, seconds);
        // Statistics and kill feedback are initialised again here, so counting starts when the
        // tutorial ends rather than at Init.
        Staticstic.Init();
        KillFeedbackMgr.Init();
    }
}
