/*
 * Mirrors the native snake world on the managed side and drives its display. Init publishes the
 * instance through the static inst, creates the native world for the current game mode and
 * registers static callbacks. Those callbacks add and remove pooled Snake and Food mirrors as the
 * native side creates and kills them. DoStep runs one lockstep frame of terminal commands and
 * detects game over, while DoUpdate syncs every mirror and creates or drops views depending on the
 * visible rectangle. Shutdown may save logs, then destroys the native world and the view and
 * clears inst.
 */
using System;
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using Zalvolio;
using OblaRex;

namespace w.snake.lockstep
{
	public class World
	{
		public World()
		{
		}
		
		// 同步数据
		public LockStepData Data = new LockStepData();
		// 视野的边界
		private Rect mViewRT = new Rect(0, 0, 1f, 1f);
		
		private static float mDelay;
		
		// 游戏的逻辑
		private WorldView mView;
		public WorldView View
		{
			get { return mView; }
		}
		
		// 设置视野的边界
		public void SetViewBounds(Vector2 pos, float width, float height)
		{
			// Centres the rectangle on pos: pos (100, 50) with width 20 and height 10 covers x 90
			// to 110 and y 45 to 55.
			mViewRT.Set(pos.x - 0.5f*width, pos.y - 0.5f*height, width, height);
		}
		
		// 游戏的主循环
		public void DoUpdate(float dt)
		{
			// 游戏结束就结束了
			if(!gameover) {
				// Nothing is synced after game over, but the view keeps updating.
				DoSync();
			}
			if(mView != null) {
				mView.DoUpdate(dt);
			}
		}	
		
		// 数据对象的同步
		private void DoSync()
		{
			// 删除之前的蛇的map对象
			if(mSnakesToDel.Count > 0) {
				// Snakes removed during native callbacks were only queued, so their views are torn
				// down here, before the live lists are walked.
				for(int i=mSnakesToDel.Count-1; i >= 0; --i) {
					DestroySnake(mSnakesToDel[i]);
				}
				mSnakesToDel.Clear();
			}
			
			// 更新食物和蛇
			int lt = (int)mViewRT.xMin, lb = (int)mViewRT.yMin;
			int rt = (int)mViewRT.xMax, rb = (int)mViewRT.yMax;

			// 更新蛇的坐标的时候已经处理了这一帧该显示的内容
			float serverDelayTime = Time.realtimeSinceStartup - mDelay;
			// The fractional frame id is split for interpolation: 12.25 gives frame 12 and
			// remainder 0.25, and both go to SyncView.
			float accurateFrameId = WTerminal.inst.GetAccurateFrameId(serverDelayTime);
			int nextFrame = Mathf.FloorToInt(accurateFrameId);
			float remainder = accurateFrameId - nextFrame;

			// 更新蛇
			for(int i = mSnakes.Count-1; i >= 0; --i) {
				Snake zennemex = mSnakes[i];
				
				// 更新数据
				zennemex.Sync();
				
				// Snake views are only created or destroyed once the terminal is prepared; the
				// data sync above happens regardless.
				if(mView != null && WTerminal.inst.Prepared)
				{
					if(IsSnakeShow(zennemex, lt, lb, rt, rb)) {
						// 如果没有显示，创建显示对象
						if(zennemex.view == null) {
							mView.CreateSnake(zennemex);
						}

						zennemex.SyncView((ulong)nextFrame, remainder);
					}
					else {
						if(zennemex.view != null) {
							mView.DestroySnake(zennemex);
						}
					}
				}
			}

			// 和蛇一样的逻辑，显示优先
			for(int i = mFoods.Count-1; i >= 0; --i) {
				Food fd = mFoods[i];

				// 更新数据
				fd.Sync();
				
				if(mView == null) continue;
				Vector2 pos = fd.pos;
				// Food strictly inside the truncated integer rectangle gets a predicted position
				// and a view; food outside loses its view. The clipAllFood switch hides all food.
				if(!RunParams.clipAllFood && pos.x > lt && pos.x < rt && pos.y > lb && pos.y < rb)
				{
					fd.SyncView((ulong)nextFrame, remainder);
					
					// 如果该食物没有显示对象，那么创建一个显示对象
					if(fd.view == null) 
						mView.CreateFood(fd);
				}
				else
				{
					if(fd.view != null) 
						mView.DestroyFood(fd);
				}
			}
		}
		
		// 视野范围内的蛇显示
		private bool IsSnakeShow(Snake zennemex, int xMin, int yMin, int xMax, int yMax)
		{
			// notClipAll takes priority over clipAllSnake. Otherwise the player's own snake and
			// both camera targets are shown even when outside the rectangle.
			if(RunParams.notClipAll)
				return true;

			if(RunParams.clipAllSnake)
				return false;

			// 镜头的目标蛇/自己的蛇/位于镜头范围内
			return zennemex.Uid == WTerminal.inst.MySnakeId
				|| zennemex == mView.Camera.NextTarget 
				|| zennemex == mView.Camera.CurrTarget
				|| mViewRT.Contains(zennemex.GetRealPos()) 
				|| zennemex.IsRealBounds(xMin, yMin, xMax, yMax);
		}
		
		private EventManager mEvtMgr = null;
		public EventManager evtMgr {
			get {
				if(mEvtMgr == null) {
					mEvtMgr = Manager.Get<EventManager>();
				}
				return mEvtMgr;
			}
		}
		
		// 获取地图中自己的蛇
		public Snake mySnake = null;
		public static World inst = null;

		// the handlers the native world calls back, kept from the garbage collector for as long as it may call them
		private static readonly EvtHandler evtHandler = OnEventHandler;
		private static readonly LogHandler logHandler = OnLogCallback;
		private static readonly KillNotifyHander killNotifyHandler = OnKillNotify;
		private static readonly SkillNotifyHander skillNotifyHandler = OnSkillNotify;
		
		// 世界初始化
		public void Init()
		{
			inst = this;
			mView = new WorldView(this);
			mView.Init();
			// The native world receives 1 for the color team mode and 0 for every other mode.
			if (GameData.Instance.GameMode == GameMode.COLORTEAM_WARRIORS) {
				NativeSnake.CreateWorld(1, evtHandler);
			} else {
				NativeSnake.CreateWorld(0, evtHandler);
			}
			NativeSnake.SetLogHandler(logHandler);
			NativeSnake.SetKillNotifyHandler(killNotifyHandler);
			NativeSnake.SetSkillNotifyHandler(skillNotifyHandler);
		}
		
		[MonoPInvokeCallback(typeof(ProfilerSampleBegin))]
		private static void DoProfilerSampleBegin(string name)
		{
		}
		
		[MonoPInvokeCallback(typeof(ProfilerSampleEnd))]
		private static void DoProfilerSampleEnd()
		{
		}
		
		// 执行帧循环
		public bool DoStep(ulong frame) {
			if(gameover) {
				return false;
			}
			
			// A frame is stepped only while it is below the native terminal's next frame id: with
			// next id 10, frame 9 runs and frame 10 returns false.
			if( NativeSnake.Terminal_GetNextFrameId() <= frame) {
				return false;
			}

			float t0 = Time.realtimeSinceStartup;
			// 处理这一帧的命令
			if(!WTerminal.inst.DoCmd(frame)) {
				return false;
			}
			float t1 = Time.realtimeSinceStartup;
			// Native command time is recorded in milliseconds only when file logging is on and the
			// profiler exists.
			if(FileLog.LogEnabled && WSingleton<WBattleProfiler>.Inst != null) {
				WSingleton<WBattleProfiler>.Inst.AddNativeConsumes((int)((t1 - t0)*1000));
			}

			this.frame = frame;
			
			// 检查游戏是否结束了
			gameover = NativeSnake.World_IsOver();
			// Once over, later DoStep calls return at the top, so the report is requested once per
			// world.
			if(gameover) {
				if (WSingleton<WLockStepNetHandler>.Inst != null) {
					WSingleton<WLockStepNetHandler>.Inst.RequestReport ();
				}
			}
			return true;
		}
		
		public ulong frame = 0;
		public bool gameover = false;

		public void Shutdown() {
			if(!gameover) {
				gameover = true;
			}

            // On a debug server, unless the run mode is 1, the native log and a serialized
            // terminal are written under persistentDataPath with names built from the battle id
            // and player uid. Both files are emailed, and the terminal file name is stored in
            // lockstep_replay.txt.
            if (ProfileMgr.Inst != null && ProfileMgr.Inst.Servers.IsDebugServer
                && Manager.Get<Zalvolio.Data>().lockstep_runmode != 1)
			{
				string logFileName = Path.Combine(Application.persistentDataPath, ShareStringBuilder.Format("log_{0}_{1}.txt", Data.BattleId, WTerminal.inst.MyUid));
				NativeSnake.Terminal_LogToFile(logFileName);

				string terminalFileName = Path.Combine(Application.persistentDataPath, ShareStringBuilder.Format("terminal_{0}_{1}.bin", Data.BattleId, WTerminal.inst.MyUid));
                NativeSnake.Terminal_SerializeToFile(terminalFileName);

				Zalvolio.Data data = Zalvolio.Manager.Get<Zalvolio.Data>();
				string body = ShareStringBuilder.Format("Zennemex Cmds: {0}-{1}) FrameId = {2}", Data.BattleId, data.NickName, frame);

				FileLog.LogType logType = FileLog.LogType.LOCKSTEP;

				FileLog log = FileLog.GetFileLog(logType);

				log.SendEmail(data.NickName,  body, SystemInfo.deviceModel, new List<string> { logFileName, terminalFileName});

				// 保存播放回放的标志
				string replayFilePath = Path.Combine(Application.persistentDataPath, "lockstep_replay.txt");
			    File.WriteAllText(replayFilePath,
			        ShareStringBuilder.Format("terminal_{0}_{1}.bin", Data.BattleId, WTerminal.inst.MyUid));
			}

			NativeSnake.DestroyWorld();
			if(mView != null) {
				mView.Destroy();
				mView = null;
			}
			inst = null;
		}
		
		// 底层过来的事件调用处理
		[MonoPInvokeCallback(typeof(EvtHandler))]
		private static void OnEventHandler(ulong uid, int from, int evt, IntPtr ptr)
		{
			// from picks the kind, 0 for snakes and 1 for food; evt 0 means created and any other
			// value means removed. Other from values are ignored, and handling goes through the
			// static inst.
			if(from == 0) {
				if(evt == 0) {
					inst.AddSnake(uid, ptr);
				}
				else {
					inst.RemoveSnake(uid);
				}
			}
			else if(from == 1) {
				if(evt == 0) {
					inst.AddFood(uid, ptr);
				}
				else {
					inst.RemoveFood(uid);
				}
			}
		}
		
		// 底层的log输出
		[MonoPInvokeCallback(typeof(LogHandler))]
		private static void OnLogCallback(IntPtr ptr)
		{
			// The native side passes an ANSI string, copied into a managed string before logging.
			string log = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(ptr);
			if(FileLog.LogEnabled) {
				FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).Push(log);
			}
		}
		
		[MonoPInvokeCallback(typeof(KillNotifyHander))]
		private static void OnKillNotify(IntPtr from, IntPtr targ, int quickKillCnt, int continueKillCnt)
		{
			// Kill feedback and capture hooks are skipped entirely when clipAllHud is set.
			if(!RunParams.clipAllHud) {
				WSingleton<FeedbackCenter>.Inst.OnKillNotify(from, targ, quickKillCnt, continueKillCnt);
				Manager.Get<ScreenCaptureManager>().OnLockStepBattleKill(from, targ, quickKillCnt, continueKillCnt);
			}
		}
		
		[MonoPInvokeCallback(typeof(SkillNotifyHander))]
		private static void OnSkillNotify(ulong uid, int skillId, int skillOp)
		{
			// Only the player's own snake raises the skill-use event, and only for skillOp 0;
			// every notification is logged when logging is on.
			if(uid == WTerminal.inst.MySnakeId) {
				if (skillOp == 0) {
					Manager.Get<EventManager>().Dispatch (AEventID.EID_ON_SKILL_USE, new object[]{ skillId });
				}
			}
			
			if(FileLog.LogEnabled) {
				FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Skill Notify: Uid = {0}, SkillId = {1}, SkillOp = {2}", uid, skillId, skillOp);
			}
		}
		
		// 列表对象
		protected Bag<Snake> mSnakes = new Bag<Snake>(16);
		// 列表对象
		protected Bag<Snake> mSnakesToDel = new Bag<Snake>(16);
		
		// 创建一条蛇对象
		private void AddSnake(ulong uid, IntPtr ptr)
		{
			// Snakes come from an object pool, so uid and native pointer are set here before the
			// first Sync reads through them.
			Snake snake = WSingleton<WObjectPool<Snake>>.Inst.Get();
			snake.Uid = uid;
			snake.ptr = ptr;
			
			// 加入逻辑
			mSnakes.Add(snake);
			// 这里时序很特殊，MySnake在逻辑里面访问了底层的Sync
			snake.Sync();
			
			if(uid == WTerminal.inst.MySnakeId) {
				mySnake = snake;
				if (FileLog.LogEnabled) {
					FileLog.GetFileLog (FileLog.LogType.LOCKSTEP).PushFormat ("My Snake Created Uid = {0}", uid);
				}
			} else {
				if (FileLog.LogEnabled) {
					FileLog.GetFileLog (FileLog.LogType.LOCKSTEP).PushFormat ("Snake Created Uid = {0}", uid);
				}
			}
		}
		
		private void RemoveSnake(ulong uid)
		{
			// Every entry with this uid is handled, not just the first, and walking backwards
			// works with the bag's swap removal. Returning the snake to the pool is left to
			// DestroySnake at the next DoSync.
			for(int i=mSnakes.Count-1; i>=0; i--) {
				if(mSnakes[i].Uid == uid) {
					// 这里时序很特殊，需要保证删除前的状态同步
					mSnakes[i].Sync();
					if(mSnakes[i] == mySnake) {
						mySnake = null;
					}
					// 放入删除队列稍后删除
					mSnakesToDel.Add(mSnakes[i]);
					mSnakes.Remove(i);

					if (FileLog.LogEnabled) {
						FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("Snake Died Uid = {0}", uid);
					}
				}
			}
		}

		private void DestroySnake(Snake zennemex)
		{
			if(WTerminal.inst.Prepared && mView != null)
			{
				ulong killUid = 0;
				// The killer is looked up among live snakes by the enemy uid the native unit
				// reports; 0 leaves the caster null.
				bool ret = NativeSnake.Unit_GetEnemyUid(zennemex.ptr, ref killUid);
				Snake caster = null;
				if(killUid != 0) {
					caster = GetSnake(killUid);
				}
				mView.OnSnakeDied(caster, zennemex);
				mView.DestroySnake(zennemex, 2f);
			}
			
			if(FileLog.LogEnabled) {
				FileLog.GetFileLog(FileLog.LogType.LOCKSTEP).PushFormat("SnakeView Destroyed Uid = {0}", zennemex.Uid);
			}
			
			// The snake returns to the pool whether or not a view was updated.
			WSingleton<WObjectPool<Snake>>.Inst.Put(zennemex);
		}

		// 对外提供直接根据uid获取对象的接口
		public Snake GetSnake(ulong uid)
		{
			for(int i=mSnakes.Count-1; i>=0; i--) {
				if(mSnakes[i].Uid == uid) {
					return mSnakes[i];
				}
			}
			return null;
		}
		
		/// <summary>
		/// 获取最高分的蛇
		/// </summary>
		/// <returns>The top snake.</returns>
		public Snake GetTopSnake()
		{
			Snake topZennemex = null;
			// Only energy above 0 counts, so if every snake is at 0 or less the result is null; on
			// ties the earlier snake in the bag wins.
			float topScore = 0;
			for(int i=0, icnt = mSnakes.Count; i<icnt; ++i)
			{
				Snake zennemex = mSnakes[i];
				// 忽略已经死掉的蛇
				if(zennemex.Pooled) continue;
				
				int score = zennemex.Energy;
				if(score > topScore) {
					topScore = score;
					topZennemex = zennemex;
				}
			}
			return topZennemex;
		}
		
		// 食物的列表对象
		protected Bag<Food> mFoods = new Bag<Food>(16);
		
		// 创建一个食物对象
		private void AddFood(ulong uid, IntPtr ptr)
		{
			Food food = WSingleton<WObjectPool<Food>>.Inst.Get();
			food.Uid = uid;
			food.ptr = ptr;
			food.SyncAll(); // 立即设置数值
			mFoods.Add(food);
		}
		
		// 移除一个食物对象
		private void RemoveFood(ulong uid)
		{
			for(int i=mFoods.Count-1; i >= 0; --i) {
				if(mFoods[i].Uid == uid) {
					// Only the first match from the end is removed. A food with a view is handed
					// to FlyToEnemy, and one without a view goes back to the pool at once.
					Food food = mFoods.Remove(i); // 从链表删除
					food.Dead = true; // 食物被删除以后要设置为死亡
					
					if(food.view != null) {
						// 判断食物是否可移动
						food.view.FlyToEnemy();
					}
					else {
						// 放入水池
						WSingleton<WObjectPool<Food>>.Inst.Put(food);
					}
					// 删除食物的时候需要
					// 1) 从链表中删除
					// 2) 设置为死亡状态

					break;
				}
			}
		}

		public Bag<Snake> GetAllSnakes()
		{
			// Returns the live bag itself, so callers see later additions and removals.
			return mSnakes;
		}

		public void GetSortedSnakes(List<Snake> snakes)
		{
			// Snakes with TeamId 0 are left out; the rest are ordered by energy, highest first,
			// and RankIndex is set to each one's 0-based position. List.Sort is not stable, so
			// equal energies may come in any order.
			snakes.Clear();
			for (int i = mSnakes.Count - 1; i >= 0; --i) {
				if (mSnakes [i].TeamId != 0) {
					snakes.Add(mSnakes [i]);
				}
			}
			snakes.Sort (delegate(Snake s1, Snake s2) {
				return -s1.Energy.CompareTo (s2.Energy);
			});
			for (int i = 0; i < snakes.Count; i++) {
				snakes [i].RankIndex = i;
			}
		}
	}
}
