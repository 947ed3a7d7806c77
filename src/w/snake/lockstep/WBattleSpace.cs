/*
 * Owns the lifetime of the lockstep battle as a manager. Init creates the network handler,
 * profiler, feedback and sprite singletons and pre-sizes the object pools. Tick and LateTick drive
 * the network handler and the active runner every frame. Shutdown stops the runner, then destroys
 * the pools and singletons. Run picks a runner by mode and must follow Init, because the net
 * runner immediately asks the network handler to enter the battle.
 */
using UnityEngine;
using Zalvolio;

namespace w.snake.lockstep
{
public class WBattleSpace : IManager, ITickable {
  /// <summary>
  /// Group key passed when this manager is registered.
  /// </summary>
  public static char GROUP = 'B';
	WBattleProfiler mProfiler;
	bool mLastFileLogEnabled;
  
	public bool Init() {
    FeedbackCenter.Create();
    WBattleProfiler.Create();
    WLockStepNetHandler.Create();
    WorldSpriteSet.Create();
    WGameObjectPool.Create();

    WObjectPool<Food>.Create();
    // Each pool's Reset receives a starting count, for example 1000 for food items.
    WObjectPool<Food>.Inst.Reset(1000);

    WObjectPool<FoodView>.Create();
    WObjectPool<FoodView>.Inst.Reset(100);

    WObjectPool<Snake>.Create();
    WObjectPool<Snake>.Inst.Reset(30);

    WObjectPool<SnakeMeshView>.Create();
    WObjectPool<SnakeMeshView>.Inst.Reset(20);

    WObjectPool<BigSnakeDeadObject>.Create();
    WObjectPool<BigSnakeDeadObject>.Inst.Reset(3);

    // Prefabs are registered under a group name with a count, and the three food prefabs share the
    // Foods group.
    WGameObjectPool.Inst.Register("Snakes", SnakeMeshView.SNAKE_PREFAB, 20);
    WGameObjectPool.Inst.Register("Foods", FoodView.BASE_FOOD_PREFAB, 100);
    WGameObjectPool.Inst.Register("Foods", FoodView.DEAD_FOOD_PREFAB, 50);
    WGameObjectPool.Inst.Register("Foods", FoodView.MOVABLE_FOOD_PREFAB, 10);

    return true;
  }

	public void Shutdown() {
    // Shuts down the runner before destroying the pools and singletons it may use.
    StopAll();

    WObjectPool<Food>.Destroy();
    WObjectPool<FoodView>.Destroy();
    WObjectPool<Snake>.Destroy();
    WObjectPool<SnakeMeshView>.Destroy();
    WObjectPool<BigSnakeDeadObject>.Destroy();

    WLockStepNetHandler.Destroy();
    WBattleProfiler.Destroy();
    FeedbackCenter.Destroy();
    WGameObjectPool.Destroy();
    WorldSpriteSet.Destroy();
  }

  public void Reset() {}

  public bool Tick(float delta) {
    // Updates the network handler first, then the runner if one exists. Always returns true.
    WLockStepNetHandler.Inst.DoUpdate(delta);
    if(mRunner != null) {
      mRunner.DoUpdate(delta);
    }
    return true;
  }

  public bool LateTick(float delta) {
    WLockStepNetHandler.Inst.LateUpdate(delta);
    return true;
  }

  WBattleRunner mRunner;
  /// <summary>
  /// 0:net
  /// 1:replay
  /// </summary>
  public void Run(int mode) {
    // Mode 0 creates the networked runner and requests battle entry. Mode 1 sets GameMode to
    // REPLAY and creates the recorder runner. Any other mode leaves the runner unchanged.
    if(mode == 0) {
      mRunner = new WNetBattleRunner();
      mRunner.Init();

      WLockStepNetHandler.Inst.RequestBattleEnter();
    }
    else if(mode == 1) {
      GameData.Instance.GameMode = GameMode.REPLAY;
      mRunner = new WRecorderRunner();
      mRunner.Init();
    }
  }

  public void StopAll() {
    if(mRunner != null) {
      mRunner.Shutdown();
      mRunner = null;
    }
  }
}

}
