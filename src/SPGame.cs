/*
 * Holds the single running snake match and owns its managers, which are exposed as public fields,
 * with the instance reached through the static TheGame. InitMode picks the game object for a mode.
 * Init builds the managers in a fixed order, and the game loop calls Step each frame. Reset clears
 * match state while keeping the managers. ShutDown tears everything down through Clear and drops
 * the instance.
 */
using UnityEngine;

public class SPGame
{
	/// <summary>
	/// Set only by InitMode and cleared by ShutDown; subclasses are created for the pre-battle and
	/// PVP modes.
	/// </summary>
	protected static SPGame theGame;
	public static SPGame TheGame{
		get{ return theGame; }
	}

	/// <summary>
	/// NULL and PVP_PRACTICE both have the value 0, so they compare equal to PreBattle.
	/// </summary>
	public enum SpMode {PreBattle=0, Normal=1, PVP=2, SinglemodeRoom=3, WATCHGAME=4, NULL=PreBattle, PVP_PRACTICE=PreBattle};
	/// <summary>
	/// Static, so the mode outlives any one game instance; defaults to Normal.
	/// </summary>
	public static SpMode Mode = SpMode.Normal;

    public SPSnakeMgr SnakeMgr;
	public SpFoodMgr FoodMgr;
    
    public SpWorld World;
	
	public Transform ViewRoot = null;
    public SpKillFeedbackMgr KillFeedbackMgr;
    public SpGameData Data;
    public SpStaticstic Staticstic;
    public SPCullingManager Culling;
    public SpSkillManager SkillMgr;
    public SpEffectManager EffectMgr;
    protected SPGame()
	{
	}

    /// <summary>
    /// Only PreBattle, Normal and PVP create a new instance. For SinglemodeRoom or WATCHGAME the
    /// mode changes but theGame keeps whatever it held before. Because NULL and PVP_PRACTICE equal
    /// PreBattle, they also create a PreGame.
    /// </summary>
    public static void InitMode(SpMode mode)
    {
        Mode = mode;
        switch (Mode)
        {
            case SpMode.PreBattle:
                theGame = new PreGame();
                break;
            case SpMode.Normal:
                theGame = new SPGame();
                break;
            case SpMode.PVP:
                theGame = new AsynPVPGame();
                break;
        }
    }
    
	public virtual void Init()
	{
        /* Debug 这个初始化放这里增加执行的优先性 */
        Application.targetFrameRate = 60;
        // GameObject.Find returns null when no active object named InGameRoot exists, and setting
        // the parent would then throw, so the scene must provide that root before Init.
        GameObject inGameRoot = GameObject.Find("InGameRoot");
        ViewRoot = new GameObject("SpRoot").transform;
        ViewRoot.SetParent(inGameRoot.transform);

        Data = new SpGameData();
        Zalvolio.Manager.Get<OblaRex.ProfileMgr>().RobotNames.Reset();
        InitStatistic();
        // Allocates the shared buffers that SpSimulator's snake methods write into, so it must
        // come before any snake data is passed to SpSimulator.
        SpSimulator.Init();

        Culling = new SPCullingManager();
        Culling.Init();

        //战斗场景管理
        World = new SpWorld();
        World.Init();

        EffectMgr = new SpEffectManager();
        EffectMgr.Init();

        SkillMgr = new SpSkillManager();
        SkillMgr.Init();

        SnakeMgr = new SPSnakeMgr();
        SnakeMgr.Init();

        //Debug 提前 为了生成蛇的金刚石
        SnakeMgr.RebornPlayer(true);

        //食物管理初始化
        FoodMgr = new SpFoodMgr();
        FoodMgr.Init();

        // Spawning runs after FoodMgr.Init, while the player rebirth above runs before FoodMgr
        // exists.
        SnakeMgr.SpawnEnter(true);

        KillFeedbackMgr = new SpKillFeedbackMgr();
        KillFeedbackMgr.Init();

        if(GameData.Instance.GameHud)
        {
            GameData.Instance.GameHud.SetHudActive(true);
        }

        PbProtocol.SnakeConf snakeConf = Zalvolio.Manager.Get<SpConfig>().SnakeConf;
        // Falls back to 10 when no snake configuration is loaded.
        AccBtn.canAccEnergy = snakeConf == null ? 10 : snakeConf.AccEnergy;

        
    }
    
    /// <summary>
    /// Virtual so a subclass can replace how statistics are created; the base version creates,
    /// initialises and starts them immediately.
    /// </summary>
    protected virtual void InitStatistic()
    {
        Staticstic = new SpStaticstic();
        Staticstic.Init();
        Staticstic.Start();
    }

    /// <summary>
    /// 这个函数是由GameLoop调用的主要逻辑 
    /// </summary>
    /// <param name="deltaTime">每帧速度</param>
	public void Step(float deltaTime)
	{
        // Managers run in a fixed order each frame: culling, skills, snakes, food, kill feedback,
        // then statistics. The null checks make Step skip managers not yet built or already
        // cleared.
        if (Culling != null)
        {
            Culling.Step(deltaTime);
        }
        if (SkillMgr != null)
        {
            SkillMgr.Step(deltaTime);
        }	
		if(SnakeMgr!=null)
		{
			SnakeMgr.Step(deltaTime);	// 生成自己，包括是否死亡重生等
		}
		
		if(FoodMgr!=null)
		{
			FoodMgr.Step(deltaTime);
		}
        
        if (KillFeedbackMgr != null)
        {
            KillFeedbackMgr.Step(deltaTime);
        }

        if (Staticstic != null)
        {
            Staticstic.Step(deltaTime);
        }
	}
	
    /// <summary>
    /// Clears per-match state but keeps every manager object, unlike Clear; food only has its
    /// effectiveness data reset, and the robot name pool is reset as in Init.
    /// </summary>
    public void Reset()
    {
        if (SkillMgr != null)
        {
            SkillMgr.Reset();
        }

        if (SnakeMgr != null)
        {
            SnakeMgr.Reset();
        }

        if (KillFeedbackMgr != null)
        {
            KillFeedbackMgr.Reset();
        }

        if(FoodMgr != null)
        {
            FoodMgr.ResetEffective();   //add for datareport
        }
        
        Zalvolio.Manager.Get<OblaRex.ProfileMgr>().RobotNames.Reset();
    }

	/// <summary>
	/// Releases managers and nulls their fields, so Init must run again before Step does anything.
	/// World is dropped without a Clear call of its own, and SpSimulator's buffers are released
	/// last.
	/// </summary>
	public virtual void Clear()
	{
        ViewRoot = null;

        if (World != null)
        {
            World = null;
        }

        if (SkillMgr != null)
        {
            SkillMgr.Clear();
            SkillMgr = null;
        }

        if (SnakeMgr != null)
        {
            SnakeMgr.Clear();
            SnakeMgr = null;
        }

        if (FoodMgr != null)
        {
            FoodMgr.Clear();
            FoodMgr = null;
        }

        if (KillFeedbackMgr != null)
        {
            KillFeedbackMgr.Clear();
            KillFeedbackMgr = null;
        }

        if (Staticstic != null)
        {
            Staticstic.Clear();
            Staticstic = null;
        }

        if (Data != null)
        {
            Data.Reset();
            Data = null;
        }

        if (Culling != null)
        {
            Culling.Clear();
            Culling = null;
        }
        SpSimulator.Clear();
    }

    /// <summary>
    /// After Clear the static instance is gone, so TheGame returns null, and the frame rate goes
    /// back from the 60 set in Init to 30.
    /// </summary>
    public void ShutDown()
    {
        Clear();
        theGame = null;
        Application.targetFrameRate = 30;
    }

    #region GM

    public void OnDrawGizmos()
    {
    }

    #endregion
}
