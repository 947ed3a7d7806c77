/*
 * Creates every kind of snake: the player, normal AI, tutorial AI and suicide AI. Each one is
 * allocated from a pool, reset with a fresh id, name, position, heading and controller, then given
 * a skin and energy, and finally passed to the spawn listener. Normal AI spawns keep counts of all
 * AI and skinned AI. A die-event handler lowers those counts again, and NeedSkin uses them to hold
 * a target share of skinned AI. Init must run first, because it loads the AI and snake configs,
 * the usable skin list and the player name.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;
using OblaRex;

public class SPSnakeSpawner
{
    public delegate void SpawnDelegate(SPSnake snake);

    private string mainPlayerName;
    private SpawnDelegate spawnListener;
    /// <summary>
    /// Pre-incremented before each use, so the first snake gets id 1.
    /// </summary>
    private ulong nextSnakeId = 0;
    private PbProtocol.AIConf aiConf = null;
    private PbProtocol.SnakeConf snakeConf = null;
    /// <summary>
    /// Only SpawnAI increases these two counters. The player, tutorial and suicide spawns leave
    /// them unchanged.
    /// </summary>
    private int allSnakeNumber = 0;
    private int skinSnakeNumber = 0;
    private float spawnRange = 1000f;
    private SPSnakePool snakePool = new SPSnakePool();
    private List<int> skinIds = new List<int>();
    /// <summary>
    /// Minimum distance from the world center for AI that enter the scene. Init sets it to 0 when
    /// it is not below LiveRange.
    /// </summary>
    private float enterSceneProtectRange = 1000;

    private ServerConfigManager svrCfgMgr = null;

    public SPSnake SpawnTeachAI(Vector2 pos, float dir, float energy)
    {
        var snake = snakePool.Alloc();
        // Tutorial AI all use the fixed tutorial skin from PreGame. Their energy is set after
        // Reset.
        snake.Reset(++nextSnakeId, RandomName(), pos, dir, new AITeachSnakeController(snake), true);
        snake.SetSkin(PreGame.TeachAISkinId, PreGame.TeachAISkinLv, 0, 0, 0, 0, 0);
        snake.SetEnergy(energy);
        if (spawnListener != null)
        {
            spawnListener(snake);
        }
        return snake;
    }

    public SPSnake SpawnTeachSkillAI(Vector2 pos, float dir, float energy)
    {
        var snake = snakePool.Alloc();
        snake.Reset(++nextSnakeId, RandomName(), pos, dir, new AITeachSkillSnakeController(snake), true);
        snake.SetSkin(PreGame.TeachAISkinId, PreGame.TeachAISkinLv, 0, 0, 0, 0, 0);
        snake.SetEnergy(energy);
        if (spawnListener != null)
        {
            spawnListener(snake);
        }
        return snake;
    }

    public SPSnake SpawnSuicideAI()
    {
        var snake = snakePool.Alloc();
        snake.SnakeType = SpSnakeType.Suicide;
        var mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
        Vector2 mainPlayerPos = Vector2.zero;
        if (mainSnake != null)
        {
            mainPlayerPos = mainSnake.HeadPos;
        }
        float initAngle = Random.Range(0f, 2 * Mathf.PI);
        // The spawn point is 3000 units from the main snake's head, or from the origin if there is
        // no main snake. The angle uses sin for x and cos for y, so 0 points along +y.
        Vector2 spawnPos = mainPlayerPos + new Vector2(3000f * Mathf.Sin(initAngle), 3000f * Mathf.Cos(initAngle));
        // If the point is outside the live range, try a quarter turn further; if no quarter-turn
        // point fits, the first point is kept.
        int turns = 0;
        while (turns < 4 && (spawnPos - SPGame.TheGame.World.WorldCenter).sqrMagnitude >= (aiConf.LiveRange * aiConf.LiveRange))
        {
            turns++;
            initAngle += 0.5f * Mathf.PI;
            spawnPos = mainPlayerPos + new Vector2(3000f * Mathf.Sin(initAngle), 3000f * Mathf.Cos(initAngle));
        }
        // The angle passed here may have grown by up to 2π from the quarter turns.
        snake.Reset(++nextSnakeId, RandomName(), spawnPos, initAngle, new AISuicideController(snake), true);
        snake.SetSkin(PreGame.TeachAISkinId, PreGame.TeachAISkinLv, 0, 0, 0, 0, 0);
        snake.SetEnergy(1000f);
        if (spawnListener != null)
        {
            spawnListener(snake);
        }
        return snake;
    }

    public void Init(SpawnDelegate spawnListener)
	{
        svrCfgMgr = Manager.Get<ServerConfigManager>();
		Manager.Get<EventManager>().AddListen(EventID.SpEvent_SnakeDie, OnSnakeDie, this);
        aiConf = Manager.Get<SpConfig>().AIConf;
        snakeConf = Manager.Get<SpConfig>().SnakeConf;
	    // Keeps the lower bound used in SpawnAI's enterScene range below the upper bound.
	    if (enterSceneProtectRange >= aiConf.LiveRange)
	    {
	        enterSceneProtectRange = 0f;
	    }
        var skinConfs = Manager.Get<ProfileMgr>().SnakeSkin.GetAllSkinConfs();
		foreach (var skinConf in skinConfs)
		{
			// Only skins that AI may use and that are not default become candidates for skinned
			// AI.
			if (skinConf.ai_can_use && !skinConf.is_default)
			{
				skinIds.Add(skinConf.id);
			}
		}
		this.spawnListener = spawnListener;
		snakePool.Init(20);
		Data data = Manager.Get<Data>();
		mainPlayerName = data.NickName;
		// Falls back to a localized default name when the profile has no nickname.
		if (string.IsNullOrEmpty(mainPlayerName))
		{
            mainPlayerName = Manager.Get<LocalizationManager>().Get("Pre_Battle_Player_Name");
		}
		
	}

	public SPSnake SpawnPlayer(bool enterScene = false)
	{
		var snake = snakePool.Alloc();
        snake.BornTime = 0;
	    // An entering player starts at the world center facing angle 0. Otherwise the player is
	    // placed at a random point within spawnRange of the center.
	    var initAngle = enterScene ? 0 : Random.Range(0f, 2 * Mathf.PI);
	    var initRange = enterScene ? 0 : Random.Range(0f, spawnRange);

	    var spawnPos = new Vector2(initRange * Mathf.Sin(initAngle), initRange * Mathf.Cos(initAngle));
	    spawnPos += SPGame.TheGame.World.WorldCenter;

		snake.Reset(++nextSnakeId, mainPlayerName, spawnPos, initAngle, new ScreenInputController(), false);
	    FreshAttribute(snake);
		return snake;
	}

    public SPSnake SpawnPlayer(Vector2 pos)
    {
        var snake = snakePool.Alloc();
        snake.BornTime = 0;
        snake.Reset(++nextSnakeId, mainPlayerName, pos, Random.Range(0f, 2 * Mathf.PI), new ScreenInputController(), false);
        FreshAttribute(snake);
        return snake;
    }

    /// <summary>
    /// Gathers the player's equipped skin parts from the attribute manager. Any attribute that is
    /// missing leaves its part at 0. The skin, food skin and configured energy are then applied,
    /// and the listener is notified.
    /// </summary>
    private void FreshAttribute(SPSnake snake)
	{
		// skin id
		int skinId = 0;
		// skin level
		int skinLv = 0;
		// tail id
		int tailSkinId = Random.Range(1, 5);
		// 左眼
		int leftEyeSkinId = 0;
		// 右眼
		int rightEyeSkinId = 0;
		// 嘴
		int mouthSkinId = 0;
		// 背饰
		int bodySkinId = 0;
        // 食物皮肤
	    int foodSkinId = 0;

        var attributeCenter = Manager.Get<AttributeManager>();
		if (attributeCenter != null)
		{
			var skinAttr = attributeCenter.GetAttr(4, 1);
			if (skinAttr != null)
			{
                var skinCfgInfo = svrCfgMgr.GetSkinCfg(skinAttr.Data.GachaInfo.Value);
                if (skinCfgInfo != null)
                {
	                // This value is computed and clamped but not used afterwards.
	                int skinValue = skinCfgInfo.SkinBasicInfo.CurLevel - 1;
                    skinValue = Mathf.Clamp(skinValue, 0, skinCfgInfo.SkinBasicInfo.MaxLevel);
                    skinId = skinCfgInfo.SkinBasicInfo.Id;
                    skinLv = skinCfgInfo.SkinBasicInfo.CurLevel;
                }
            }
			var leftEyeAttr = attributeCenter.GetAttr(4, 3);
			if (leftEyeAttr != null)
			{
				leftEyeSkinId = leftEyeAttr.Data.GachaInfo.Value;
			}
			var rightEyeAttr = attributeCenter.GetAttr(4, 5);
			if (rightEyeAttr != null)
			{
				rightEyeSkinId = rightEyeAttr.Data.GachaInfo.Value;
			}
			var mouthAttr = attributeCenter.GetAttr(4, 9);
			if (mouthAttr != null)
			{
				mouthSkinId = mouthAttr.Data.GachaInfo.Value;
			}
			var bodyAttr = attributeCenter.GetAttr(4, 7);
			if (bodyAttr != null)
			{
				bodySkinId = bodyAttr.Data.GachaInfo.Value;
			}
			var foodSkin = attributeCenter.GetAttr(4, 15);
            if (foodSkin != null)
            {
                foodSkinId = foodSkin.Data.GachaInfo.Value;
            }
        }
		snake.SetSkin(skinId, skinLv, tailSkinId, leftEyeSkinId, rightEyeSkinId, mouthSkinId, bodySkinId);
        snake.SetFoodSkin(foodSkinId);
		snake.SetEnergy(snakeConf.SnakeEnergy);
		if (spawnListener != null)
		{
			spawnListener(snake);
		}
	}						 
	
	public SPSnake SpawnAI(float initEnergy = -1, bool enterScene = false)
	{
		var snake = snakePool.Alloc();
        snake.BornTime = 0;
	    float initAngle = Random.Range(0, 2 * Mathf.PI);
	    // AI entering the scene are kept at least enterSceneProtectRange from the center, up to
	    // LiveRange. Other AI can appear anywhere within LiveRange.
	    float initRange = enterScene ? Random.Range(enterSceneProtectRange, aiConf.LiveRange) : Random.Range(0, aiConf.LiveRange);
	    Vector2 spawnPos = new Vector2(initRange * Mathf.Sin(initAngle), initRange * Mathf.Cos(initAngle));
        spawnPos += SPGame.TheGame.World.WorldCenter;
	    // A point within 500 units of the main snake's head is moved with GetSafePos.
	    if (NearMainSnake(spawnPos))
	    {
	        spawnPos = SPSnakeMgr.GetSafePos(spawnPos);
	    }
		snake.Reset(++nextSnakeId, RandomName(), spawnPos, initAngle, new AIInputController(snake), true);
		int skinId = 0;
        // tail skinId
        int tailSkinId = 0;
        // leftEyeSkinId
        int leftEyeSkinId = 0;
        // rightEyeSkinId
        int rightEyeSkinId = 0;
        // mouthSkinId
        int mouthSkinId = 0;
        // bodySkinId
        int bodySkinId = 0;

	    // A skinned AI gets a random candidate skin and no tail. An unskinned AI gets skin 0 and a
	    // random tail from 1 to 4.
	    if (NeedSkin())
	    {
	        skinId = skinIds[UnityEngine.Random.Range(0, skinIds.Count)];
	        snake.SetSkin(skinId, 1, tailSkinId, leftEyeSkinId, rightEyeSkinId, mouthSkinId, bodySkinId);
	        skinSnakeNumber++;
	    }
	    else
	    {
	        tailSkinId = Random.Range(1, 5);
            snake.SetSkin(skinId, 1, tailSkinId, leftEyeSkinId, rightEyeSkinId, mouthSkinId, bodySkinId);
	    }
        
	    // A non-positive initEnergy, such as the default -1, keeps the energy that Reset gave.
	    if (initEnergy > 0)
	    {
	        snake.SetEnergy(initEnergy);
	    }

		if (spawnListener != null)
		{
			spawnListener(snake);
		}
		// The total is raised after NeedSkin has run, so the ratio check uses the count from
		// before this snake.
		allSnakeNumber++;
		return snake;
	}

    private bool NearMainSnake(Vector2 pos)
	{
	    if (SPGame.TheGame.SnakeMgr == null)
	    {
	        return false;
	    }
	    if (SPGame.TheGame.SnakeMgr.MainSnake == null)
	    {
	        return false;
	    }
		var mainSnake = SPGame.TheGame.SnakeMgr.MainSnake;
		// Compares squared distances, so 500 * 500 is a 500-unit radius.
		if (Vector2.SqrMagnitude(mainSnake.HeadPos - pos) <= 500 * 500)
		{
			return true;
		}
		return false;
	}

	private string RandomName()
	{
	    // In PVP with a special name configured, every AI gets that same name.
	    if (SPGame.Mode == SPGame.SpMode.PVP && !string.IsNullOrEmpty(aiConf.AISpecialName))
	    {
	        return aiConf.AISpecialName;
	    }
		return Manager.Get<ProfileMgr>().RobotNames.Random();
	}

	protected void OnSnakeDie(Zalvolio.Event evt)
	{
		// Only AI deaths change the counts. A death counts as skinned when its skin is in the
		// candidate list. Both counts stop at 0, so deaths of uncounted snakes cannot make them
		// negative.
		var died = evt.args[0] as ISPSnake;
		if (died != null && died.isAI)
		{
			if (skinIds.Contains(died.SkinId))
			{
				if (skinSnakeNumber > 0)
				{
					skinSnakeNumber--;
				}
			}
			if (allSnakeNumber > 0)
			{
				allSnakeNumber--;
			}
		}
	}

	private bool NeedSkin()
	{
	    float ratio = SPGame.Mode == SPGame.SpMode.PVP ? SpGameData.SingleAISkinRatio : SpGameData.PreBattleAISkinRatio;
        // For example, 3 skinned out of 10 with a ratio of 0.4 gives 0.3 < 0.4, so a skin is
        // chosen. When both counts are 0, 0/0 is NaN and the test is false.
        if (((float)skinSnakeNumber / allSnakeNumber) < ratio)
		{
			return true;
		}
		return false;
	}

	public void Clear()
	{
		skinSnakeNumber = 0;
		allSnakeNumber = 0;
	}

    public void Reset()
    {
        skinSnakeNumber = 0;
        allSnakeNumber = 0;
    }
}
