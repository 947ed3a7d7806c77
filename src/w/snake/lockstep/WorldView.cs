/*
 * Presentation side of a lockstep World: it owns the root scene object, the WorldCamera and pooled
 * views for snakes and food. World logic calls CreateSnake/DestroySnake and
 * CreateFood/DestroyFood. Destroyed views are not removed at once; DoUpdate walks each list,
 * returns views that report destroyed to their object pools and updates the rest. Init builds the
 * HUD set for the current game mode through BattleHudMgr, and Destroy removes the reborn window,
 * the camera's event subscription, the HUD and the root object. Snake deaths go to event listeners
 * such as the camera before the death animation plays.
 */
using UnityEngine;
using Zalvolio;

namespace w.snake.lockstep
{
	public class WorldView
	{
		public WorldView (World world)
		{
			mWorld = world;
			// 创建游戏的容器对象，通过prefab创建
			GameObject prefab = AssetsManager.Inst.Load("Prefab/World") as GameObject;
			gameObject = MonoBehaviour.Instantiate(prefab);
			
			// 镜头的容器，相机在这个节点下
			mCamera = new WorldCamera(gameObject.transform.Find("Camera").gameObject, this);
			// The HUD manager singleton must exist before Init calls Enter on it, and Destroy
			// removes it again after Exit.
			WSingleton<BattleHudMgr>.Create();
		}
		
		// 事件->蛇死亡
		public delegate void SnakeDiedHandler(Snake caster, Snake targ);
		public event SnakeDiedHandler SnakeDiedEvent;
		
		// 游戏的容器对象
		protected GameObject gameObject;
		// 相机
		protected WorldCamera mCamera;
		// 世界
		private World mWorld;
		/// <summary>
		/// Time of the last chained dead-food sound; together with eatDeadFoodCount it picks a
		/// rising Play_Eat_NN clip.
		/// </summary>
		private float lastEatDeadFoodTime = 0;
		private int eatDeadFoodCount = 0;
		
		// 资源水池蛇和食物
		private Bag<SnakeMeshView> mSnakeViews = new Bag<SnakeMeshView>(16);
		private Bag<FoodView> mFoodViews = new Bag<FoodView>(16);

		// 冒泡管理
		private CommonBubbleManager bubbleMgr;
		
		// 属性->镜头
		public WorldCamera Camera
		{
			get { return mCamera; }
		}

		public World GetWorld()
		{
			return mWorld;
		}
		
		// 创建UI
		public void Init()
		{
			// CreateHud is passed to Enter as a callback rather than being called here.
			WSingleton<BattleHudMgr>.Inst.Enter(CreateHud);
			Window w = Manager.Get<UIManager>().CreateWindow("PlayerRebornWindow");
			w.Hide(true);

			// Relies on the "(Clone)" name Unity gives instantiated copies, such as the hud_bubble
			// instance CreateHud makes. The manager component is added if that object lacks one.
			GameObject hud_bubble = GameObject.Find ("hud_bubble(Clone)");
			if (hud_bubble) {
				bubbleMgr = hud_bubble.GetComponent<CommonBubbleManager> ();
				if (bubbleMgr == null) {
					bubbleMgr = hud_bubble.AddComponent<CommonBubbleManager> ();
				}
				bubbleMgr.Init ();
			}
		}

		public void Destroy()
		{
			Window win = Manager.Get<UIManager>().GetWindow ("PlayerRebornWindow");
			if (win != null) {
				win.Destroy (true);
			}
			// Unsubscribes the camera from SnakeDiedEvent. Exit runs before the HUD singleton is
			// destroyed.
			mCamera.OnDestroy ();
			WSingleton<BattleHudMgr>.Inst.Exit();
			GameObject.Destroy(gameObject);
			WSingleton<BattleHudMgr>.Destroy();
		}

		// 创建游戏UI
		private void CreateHud()
		{			
			GameObject hudJoyPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_joystick") as GameObject;
			GameObject joystickGo = Manager.Get<DefaultInstantiate>().Instantiate(hudJoyPrefab);
            // The joystick, acceleration, skill and capture HUDs are the ones added with the true
            // flag. The first three are built through DefaultInstantiate, the rest with
            // GameObject.Instantiate.
            WSingleton<BattleHudMgr>.Inst.AddHud(new JoyStickHud(joystickGo), true);

			GameObject hudArrowPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_arrow") as GameObject;
			WSingleton<BattleHudMgr>.Inst.AddHud(new ArrowHud(GameObject.Instantiate(hudArrowPrefab)));

			GameObject hudAccPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_acc") as GameObject;
			GameObject accGo = Manager.Get<DefaultInstantiate>().Instantiate(hudAccPrefab);
			WSingleton<BattleHudMgr>.Inst.AddHud(new AccHud(accGo), true);
			
			GameObject hudBubblePrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_bubble") as GameObject;
			GameObject bubbleGo = GameObject.Instantiate(hudBubblePrefab);
			WSingleton<BattleHudMgr>.Inst.AddHud(new BubbleHud(bubbleGo));
			
			GameObject hudVoicePrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_voice") as GameObject;
			GameObject voiceGo = GameObject.Instantiate(hudVoicePrefab);
			WSingleton<BattleHudMgr>.Inst.AddHud(new VoiceHud(voiceGo));

			// The two branches compare GameMode against different constants; a mode that matches
			// neither gets only the common HUDs.
			if (GameData.Instance.GameMode == GameMode.COLORTEAM_WARRIORS) {
				//小地图
				GameObject hudMiniMapPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_minimap") as GameObject;
				WSingleton<BattleHudMgr>.Inst.AddHud(new TeamMiniMapHud(GameObject.Instantiate(hudMiniMapPrefab)));
				//比分
				GameObject hudTeamScoresPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_teamscores") as GameObject;
				WSingleton<BattleHudMgr>.Inst.AddHud(new TeamScoreHud(GameObject.Instantiate(hudTeamScoresPrefab)));
				//团队信令
				GameObject hudTeamSignalPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_teamsignal") as GameObject;
				WSingleton<BattleHudMgr>.Inst.AddHud(new TeamSignalHud(GameObject.Instantiate(hudTeamSignalPrefab)));
				//自己数据
				GameObject hudScorePrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_score") as GameObject;
				WSingleton<BattleHudMgr>.Inst.AddHud(new ScoreHud(GameObject.Instantiate(hudScorePrefab)));
			} else if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_LockStepNormal){
				// 技能UI
				GameObject hudSkillPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_skill") as GameObject;
				GameObject skillGo =  Manager.Get<DefaultInstantiate>().Instantiate(hudSkillPrefab);
				WSingleton<BattleHudMgr>.Inst.AddHud(new SkillHud(skillGo), true);
				// 小地图
				GameObject hudMiniMapPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_minimap") as GameObject;
				WSingleton<BattleHudMgr>.Inst.AddHud(new NormalMiniMapHud(GameObject.Instantiate(hudMiniMapPrefab)));
				// 排行
				GameObject hudRankPrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_rank") as GameObject;
				WSingleton<BattleHudMgr>.Inst.AddHud(new RankHud(GameObject.Instantiate(hudRankPrefab)));
				// 对战时间
				GameObject hudtimePrefab = AssetsManager.Inst.Load("Prefab/UI/Battle/hud_normal_time") as GameObject;
				WSingleton<BattleHudMgr>.Inst.AddHud(new NormalTimeHud(GameObject.Instantiate(hudtimePrefab)));
			}
			
			if (Util.IsForceTutorialFinished ()) {
				//分享
				GameObject hudcaptureSharePrefab = AssetsManager.Inst.Load<GameObject>("Snake/Prefab/Hud/HUD_CaptureShare");
				WSingleton<BattleHudMgr>.Inst.AddHud (new CaptureHud (GameObject.Instantiate(hudcaptureSharePrefab)), true);
			}

			WSingleton<FeedbackCenter>.Inst.Init();
			Zalvolio.AudioManager.Inst.PlayBGM("Play_BGM");
		}
		
		// 创建蛇的显示对象
		public void CreateSnake(Snake zennemex)
		{
			// Takes a pooled GameObject for the snake prefab and a pooled SnakeMeshView bound to
			// it and to the snake. DoUpdate returns the view to its pool once it reports
			// destroyed.
			zennemex.view = WSingleton<WObjectPool<SnakeMeshView>>.Inst.Get(
				WSingleton<WGameObjectPool>.Inst.Get(SnakeMeshView.SNAKE_PREFAB), zennemex);
			mSnakeViews.Add(zennemex.view);

			// 是自己创建的
			if(zennemex.Uid == WTerminal.inst.MySnakeId)
			{
				mCamera.OnMySnakeCreated();
				WTerminal.inst.Reborned = true;
			}
		}
		
		// 销毁蛇的显示对象
		public void DestroySnake(Snake zennemex, float delayTime = -1)
		{
			// Only detaches the view. Its list entry stays until DoUpdate finds it destroyed.
			if(zennemex.view != null) {
				zennemex.view.Destroy(delayTime);
				zennemex.view = null;
			}
		}

		// 创建食物的显示对象
		public void CreateFood(Food fd)
		{
			string prefab = FoodView.BASE_FOOD_PREFAB;
			// FT_AfterAcc and any type not listed use the base prefab.
			switch (fd.type) {
			case Protocol.MACROS_KEYWORDS.FT_AfterDead:
				prefab = FoodView.DEAD_FOOD_PREFAB;
				break;
			case Protocol.MACROS_KEYWORDS.FT_Movable:
				prefab = FoodView.MOVABLE_FOOD_PREFAB;
				break;
			case Protocol.MACROS_KEYWORDS.FT_AfterAcc:
				prefab = FoodView.BASE_FOOD_PREFAB;
				break;
			}
			fd.view = WSingleton<WObjectPool<FoodView>>.Inst.Get(WSingleton<WGameObjectPool>.Inst.Get(prefab), fd);
			mFoodViews.Add(fd.view);
		}

		// 销毁食物的显示对象
		public void DestroyFood(Food fd)
		{
			if(fd.view != null) {
				fd.view.Destroy(-1f);
				fd.view = null;
			}
		}
		
		// 主循环
		public void DoUpdate(float dt)
		{
			if( !mWorld.gameover ) {
				// 蛇的显示更新
				for(int i=mSnakeViews.Count-1; i>=0; --i) {
					if(mSnakeViews[i].IsDestroyed()) {
						WSingleton<WObjectPool<SnakeMeshView>>.Inst.Put(mSnakeViews[i]);
						mSnakeViews.Remove(i);
					} else {
						// The render order is the view's current index in the list.
						mSnakeViews[i].SetRenderOrder(i);
						mSnakeViews[i].DoUpdate(dt);
					}
				}
				// 食物的显示更新
				for(int i=mFoodViews.Count-1; i>=0; --i) {
					if(mFoodViews[i].IsDestroyed()) {
						WSingleton<WObjectPool<FoodView>>.Inst.Put(mFoodViews[i]);
						mFoodViews.Remove(i);
					} else {
						mFoodViews[i].DoUpdate(dt);
					}
				}
				
				// With clipAllHud set, floating text and HUD updates are skipped, but views and
				// the camera still update.
				if(!RunParams.clipAllHud) {
					// 表现层飘字的播放
					WSingleton<FeedbackCenter>.Inst.DoUpdate(dt);
					// UI的更新
					WSingleton<BattleHudMgr>.Inst.DoUpdate(dt);
				}
				
				// 相机的移动
				mCamera.DoUpdate(dt);
			}
		}
		
		public void OnSnakeDied(Snake caster, Snake targ)
		{
			// Listeners such as the camera run first, so the next camera target is queued before
			// the death animation starts.
			if(SnakeDiedEvent != null) {
				SnakeDiedEvent(caster, targ);
			}
			// 只有targ有时才会播放死亡动画
			if( targ != null && targ.view != null ) {
				targ.view.OnSnakeDie();
			}
		}

		// 自己吃到了神秘物质
		public void OnMySnakeEatDeadFood()
		{
			// Example: eats at t=10.0, 10.5 and 10.9 play Play_Eat_01, _02 and _03. An eat at 12.0
			// comes more than a second after 10.9, so the count resets and _01 plays. A gap of
			// exactly one second plays nothing, and the count stops at 16.
			float time = Time.realtimeSinceStartup;
			if (time - lastEatDeadFoodTime > 1f) {
				eatDeadFoodCount = 1;
				lastEatDeadFoodTime = time;
			}
				
			if (time - lastEatDeadFoodTime < 1f) {
				string eatSoundName = ShareStringBuilder.Format("Play_Eat_{0:D2}", eatDeadFoodCount);
				// The count still advances when the local snake has no view, even though no sound
				// plays.
				if (mWorld.mySnake.view != null) {
					Zalvolio.AudioManager.Inst.PlaySound(eatSoundName);
				}
				eatDeadFoodCount++;
				eatDeadFoodCount = Mathf.Clamp(eatDeadFoodCount, 1, 16);
				lastEatDeadFoodTime = Time.realtimeSinceStartup;
			}
		}
	}
}
