/*
 * Mirrors a snake that lives in native code, reached through ptr, and is recycled through the
 * object pool. Sync copies the current native state into fields: energy, width, flags, team,
 * death, head corner and bounds. It fetches name and location only while Name is empty. SyncView
 * then runs a native shadow prediction for a frame and caches the predicted head position and
 * bounds for drawing. OnRelease clears the pointer and name so that a reused instance fetches them
 * again.
 */
using System;
using System.Text;
using UnityEngine;
using Zalvolio;

namespace w.snake.lockstep
{
    public class Snake : WPoolableObject
    {
        public ulong Uid;
        public IntPtr ptr;

        public int TeamId;
        public bool Acc;
        public bool Protecting;
        public int Energy;
        public int Width;
        public bool Hidden;

        SnakeMeshView mView;

        /// <summary>
        /// Holds the vertex count returned by the prediction in SyncView. Sync resets it to zero,
        /// so it is nonzero only after a SyncView that ran since the latest Sync.
        /// </summary>
        int mPredicateVertCnt;

        bool mDead;

        public string Name = string.Empty;
        public string Location = string.Empty;

        public int RankIndex = -1;

        Rect mViewRT = new Rect();
        Rect mRealRT = new Rect();
        Vector2 mViewHeadPos = Vector2.zero;
        Vector2 mRealHeadPos = Vector2.zero;

        static StringBuilder sBuilder = new StringBuilder(512);

        public bool Dead { get { return mDead; } }

        public int GetPredVertCount() { return mPredicateVertCnt; }
        public Vector2 GetRealPos() { return mRealHeadPos; }
        public Vector2 GetViewPos() { return mViewHeadPos; }

        public Rect GetRealBounds() { return mRealRT; }
        public Rect GetViewBounds() { return mViewRT; }

        public SnakeMeshView view { get { return mView; } set { mView = value; } }

        protected override void OnUse(params object[] args)
        {
            base.OnUse(args);
            // A pooled instance may come back marked dead from its last use, so the flag is
            // cleared until the next Sync reads it from native code.
            mDead = false;
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            this.view = null;
            // With ptr zeroed, SyncView returns early on a released instance until a new pointer
            // is assigned.
            ptr = IntPtr.Zero;
            // An empty Name makes the next Sync fetch the name and location from native code
            // again.
            Name = string.Empty;
            mPredicateVertCnt = 0;
            RankIndex = -1;
            mDead = false;
        }

        public bool CanAcc()
        {
            return NativeSnake.Snake_CanAcc(ptr);
        }

        public int GetMaxEnergy()
        {
            // Native energy values are scaled by 100, and integer division truncates them, so
            // 12345 becomes 123. Sync divides Energy the same way.
            return NativeSnake.Snake_Stat_GetMaxEnergy(ptr) / 100;
        }

        public bool IsRealBounds(int minX, int minY, int maxX, int maxY)
        {
            return NativeSnake.Snake_Shadow_InRealBounds(ptr, minX, minY, maxX, maxY);
        }

        public void Sync()
        {
            Energy = NativeSnake.Snake_GetEnergy(ptr) / 100;
            Width = NativeSnake.Snake_GetWidth(ptr);
            Acc = NativeSnake.Snake_GetAcc(ptr);
            Hidden = NativeSnake.Snake_GetHidden(ptr);
            Protecting = NativeSnake.Snake_GetProtecting(ptr);
            TeamId = NativeSnake.Snake_GetTeamId(ptr);

            mDead = NativeSnake.Unit_IsDead(ptr);

            // Name and location are fetched only once per use of the instance. Each fetch is kept
            // only when the native call returns a positive count.
            if (string.IsNullOrEmpty(this.Name))
            {
                sBuilder.Length = 0;
                try
                {
                    byte[] nameBuffer = new byte[512];
                    int ret = NativeSnake.Snake_GetName(ptr, nameBuffer, 512);
                    if (ret > 0)
                    {
                        // GetString decodes the whole 512-byte buffer, so Trim('\0') removes the
                        // unused zero padding after the text.
                        Name = Encoding.UTF8.GetString(nameBuffer).Trim('\0');
                    }
                }
                catch (Exception e) { Debug.LogErrorFormat("[Err] NativeSnake.Snake_GetName Error! {0}", e.Message); }

                try
                {
                    byte[] locationBuffer = new byte[512];
                    int ret = NativeSnake.Snake_GetLocation(ptr, locationBuffer, 512);
                    if (ret > 0)
                    {
                        Location = Encoding.UTF8.GetString(locationBuffer).Trim('\0');
                    }
                }
                catch (Exception e) { Debug.LogErrorFormat("[Err] NativeSnake.Snake_GetLocation Error! {0}", e.Message); }
            }

            float hx = 0f, hy = 0f;
            // The native call writes through the ref arguments, so the zero initial values stay
            // only if it writes nothing.
            NativeSnake.Snake_GetHeadCorner(ptr, ref hx, ref hy);
            mRealHeadPos.Set(hx, hy);

            int minX = 0, minY = 0, maxX = 0, maxY = 0;
            NativeSnake.Unit_GetBounds(ptr, ref minX, ref minY, ref maxX, ref maxY);
            mRealRT.Set(minX, minY, maxX, maxY);

            mPredicateVertCnt = 0;
        }

        public void SyncView(ulong predicate_frameId, float delta)
        {
            mPredicateVertCnt = 0;
            if (ptr == IntPtr.Zero)
                return;

            // The local player's snake gets a smoothed prediction that also uses Unity's frame
            // count, frame delta and the lerp speed. Other snakes use the plain prediction.
            if (this.Uid == WTerminal.inst.MySnakeId)
            {
                mPredicateVertCnt = NativeSnake.Snake_Shadow_SmoothPredicate(ptr, predicate_frameId, delta, Time.frameCount, Time.deltaTime, RunParams.lerpSpeed);
            }
            else
            {
                mPredicateVertCnt = NativeSnake.Snake_Shadow_Predicate(ptr, predicate_frameId, delta, 0.25f);
            }

            float hx = 0f, hy = 0f;
            NativeSnake.Snake_Shadow_GetHeadPos(ptr, ref hx, ref hy);
            mViewHeadPos.Set(hx, hy);

            float minX = 0, minY = 0, maxX = 0, maxY = 0;
            NativeSnake.Snake_Shadow_GetBounds(ptr, ref minX, ref minY, ref maxX, ref maxY);

            // Rect.Set takes x, y, width and height, so the max corner is turned into sizes. For
            // example, min (10,20) and max (40,60) give width 30 and height 40.
            mViewRT.Set(minX, minY, maxX - minX, maxY - minY);
        }

        public void PostRender(Mesh mesh, Material mat)
        {
        }

        void DrawSnake(Mesh mesh, Material mat, Vector2[] verts, int vertCnt, Color color)
        {
            // The tint must be set before SetPass(0) so that the pass applied to the following
            // DrawMeshNow calls uses it.
            mat.SetColor("_TintColor", color);
            mat.SetPass(0);
            for (int i = 0; i < vertCnt; ++i)
            {
                // Draws one mesh copy per vertex at five times its scale. Each copy's z is its
                // index, so later vertices sit at greater depth.
                Graphics.DrawMeshNow(mesh, Matrix4x4.TRS(new Vector3(verts[i].x, verts[i].y, i), Quaternion.identity, Vector3.one * 5));
            }
        }

        void DrawSnake(Mesh mesh, Material mat, System.Collections.Generic.List<Vector2> verts, Color color)
        {
            mat.SetColor("_TintColor", color);
            mat.SetPass(0);
            for (int i = 0; i < verts.Count; ++i)
            {
                Graphics.DrawMeshNow(mesh, Matrix4x4.TRS(new Vector3(verts[i].x, verts[i].y, i), Quaternion.identity, Vector3.one));
            }
        }

        void DrawBounds(Mesh mesh, Material mat, Rect bds, Color color)
        {
            mat.SetColor("_TintColor", color);
            mat.SetPass(0);
            // Places one unscaled mesh copy at each of the four corners of the rectangle.
            Graphics.DrawMeshNow(mesh, Matrix4x4.TRS(new Vector3(bds.min.x, bds.min.y, 0), Quaternion.identity, Vector3.one));
            Graphics.DrawMeshNow(mesh, Matrix4x4.TRS(new Vector3(bds.min.x, bds.max.y, 0), Quaternion.identity, Vector3.one));
            Graphics.DrawMeshNow(mesh, Matrix4x4.TRS(new Vector3(bds.max.x, bds.max.y, 0), Quaternion.identity, Vector3.one));
            Graphics.DrawMeshNow(mesh, Matrix4x4.TRS(new Vector3(bds.max.x, bds.min.y, 0), Quaternion.identity, Vector3.one));
        }

        public void ShowCanNotSkillTip()
        {
            var em = Manager.Get<EventManager>();
            // Raises the UIPropTip event with true and the localized text for the
            // "Bubble_CanNotSkill" key.
            em.Dispatch(EventTypes.UIPropTip, true, Manager.Get<LocalizationManager>().Get("Bubble_CanNotSkill"));
        }
    }
}
