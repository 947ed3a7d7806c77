/*
 * Mirrors one food item of the native snake world through a native pointer and is pooled for
 * reuse. SyncAll reads type, radius and position once when the food is created. After that, only
 * movable food is repositioned, by SyncView predicting its position for a frame plus a fraction of
 * the next.
 */
using System;
using UnityEngine;
using PbProtocol;

namespace w.snake.lockstep
{
    public class Food : WPoolableObject
    {
        public ulong Uid;
        public IntPtr ptr;
        public int type = 0;
        public bool Dead = false;
        public FoodView view;
        public Vector2 pos = Vector2.zero;
        public int radius = 5;

        protected override void OnUse(params object[] args)
        {
            base.OnUse(args);
            // Reused objects start alive again; Dead is set by the world when the native food is
            // removed.
            Dead = false;
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            view = null;
            // With the pointer cleared, SyncView skips the item if it is still reached after
            // release.
            ptr = IntPtr.Zero;
        }

        public int GetStyleId()
        {
            return NativeSnake.Food_GetStyleId(ptr);
        }

        /// <summary>
        /// Does nothing, so static food keeps the position read by SyncAll.
        /// </summary>
        public void Sync() { }

        /// <summary>
        /// Reads type, radius and position from the native food at once.
        /// </summary>
        public unsafe void SyncAll()
        {
            type = NativeSnake.Food_GetType(ptr);
            radius = NativeSnake.Food_GetRadius(ptr);
            // The native call fills this two-float stack buffer with x, then y.
            float* p = stackalloc float[2];
            NativeSnake.Food_GetPos(ptr, p);
            pos.Set(p[0], p[1]);
        }

        public void SyncView(ulong frameId, float delta)
        {
            if (type != Protocol.MACROS_KEYWORDS.FT_Movable)
            {
                return;
            }
            if (ptr == IntPtr.Zero || Dead)
            {
                return;
            }
            float x = 0, y = 0;
            NativeSnake.Food_PredicatePos(ptr, frameId, delta, ref x, ref y);
            pos.Set(x, y);
        }
    }
}
