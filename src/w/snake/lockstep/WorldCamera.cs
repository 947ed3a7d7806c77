/*
 * Chooses which snake the in-game camera follows and keeps the world's view bounds matched to the
 * camera. When a snake that is followed or queued dies, OnSnakeDied queues its killer, or else the
 * top snake, as NextTarget and starts a 0.583-second countdown. DoUpdate runs down that timer and
 * calls SetNextTarget once it goes negative. Each frame it also drives InGameCamera scaling and
 * updates, then pushes the camera rectangle into World through SyncBounds.
 */
using UnityEngine;

namespace w.snake.lockstep
{
	public class WorldCamera
	{
		private WorldView mWorld;
		
		private float mScreenRatio = 1f;
		private float mSetTargetDelayTime = 0.583f;
		/// <summary>
		/// A negative value means no switch countdown is running. OnSnakeDied only restarts it
		/// while it is negative, so several deaths in a row don't lengthen the delay.
		/// </summary>
		private float mTimer = -1f;
		private Vector3 mVelocity = Vector3.zero;
		
		public Snake NextTarget { get; private set; }

		public Snake CurrTarget { get; private set; }

		public WorldCamera(GameObject go, WorldView world)
		{
			mWorld = world;
			
			mScreenRatio = (float)Screen.width / Screen.height;
			SyncBounds();
			mWorld.SnakeDiedEvent += OnSnakeDied;
			NextTarget = null;
			CurrTarget = null;
		}
		
		public void SetNextTarget()
		{
			if (InGameCamera.Instance == null || NextTarget == null) {
				return;
			}

			bool isMySnake = World.inst.mySnake != null && NextTarget == World.inst.mySnake;
			InGameCamera.Instance.Follow (NextTarget.Uid, isMySnake);
			if (NextTarget != null && NextTarget.view == null) {
				mWorld.CreateSnake (NextTarget);
				NextTarget.view.DoUpdate (0);
			}
			if (isMySnake) {
				mTimer = -1;
			}
			CurrTarget = NextTarget;
			NextTarget = null;
		}
		
		public void DoUpdate(float dt)
		{
			if(mWorld == null)
				return;
			if(NextTarget != null)
			{
				mTimer -= dt;
				if(mTimer < 0f)
				{
					SetNextTarget();
				}
			}
			if(InGameCamera.Instance)
			{
				InGameCamera.Instance.UpdateCameraScale( dt);
				InGameCamera.Instance.DoUpdate();
			}

			SyncBounds();
		}
		
		private void SyncBounds()
		{
			if(InGameCamera.Instance) {
				Camera camera = InGameCamera.Instance.MainCamera;
				float h = 2f * camera.orthographicSize;
				float w = h * mScreenRatio;
				// Example: orthographicSize 10 on a 16:9 screen gives h = 20 and w ≈ 35.6, so the
				// bounds are about 95.6 by 80, centred on the camera position.
				World.inst.SetViewBounds(camera.transform.position, w + 60, h + 60);
			}
		}
		
		private void OnSnakeDied(Snake caster, Snake targ)
		{
			// 镜头目标死亡了，需要切换镜头，如果是killer死亡了，不需要切换镜头
			if(targ == null) {
				return;
			}

			// The dying snake may be the one being followed or the one already queued. With no
			// killer and no top snake, the queued target is left as it was.
			if(InGameCamera.Instance.IsTarget(targ.Uid) || 
				(NextTarget != null && targ == NextTarget)) {
				if(caster != null) {// 改成击杀自己的人
					NextTarget = caster;
				}
				else {
					Snake top = World.inst.GetTopSnake();
					if(top != null) {
						NextTarget = top;
					}
				}
				if(mTimer < 0f) {
					mTimer = mSetTargetDelayTime;
				}
			}
		}
		public void OnMySnakeCreated()
		{
			if(InGameCamera.Instance)
			{
				NextTarget = World.inst.mySnake;
				SetNextTarget();
			}
		}

		public void OnDestroy()
		{
			mWorld.SnakeDiedEvent -= OnSnakeDied;
		}
	}
}
