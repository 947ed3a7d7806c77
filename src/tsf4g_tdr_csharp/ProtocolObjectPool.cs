/*
 * Pools released protocol objects in one FIFO queue per class id: Release enqueues, and Get
 * dequeues and calls OnUse, or builds a new T when the queue is empty. All of this state is static
 * and shared by every caller.
 */
using System.Collections.Generic;

namespace tsf4g_tdr_csharp {
    public class ProtocolObjectPool {
        public ProtocolObjectPool () {
        }

        //pool对象数量
        public static int totalPoolObjNum = 0;

        //新建对象数量
        public static int totalNewObjNum = 0;

        /// <summary>
        /// Indexed directly by class id, so every id passed in must be from 0 to 999, or the array
        /// access throws IndexOutOfRangeException.
        /// </summary>
        private static Queue<ProtocolObject>[] mObjectPoolArr = new Queue<ProtocolObject>[1000];

        private static bool inited = false;

        public static ProtocolObject Get<T> (int classId) where T : ProtocolObject, new () {
            ProtocolObject pooled = null;
            Queue<ProtocolObject> objPool = mObjectPoolArr[classId];
            if (null == objPool) {
                objPool = new Queue<ProtocolObject> (50);
                mObjectPoolArr[classId] = objPool;
            }
            // Only a dequeued object gets OnUse; a newly built one is returned as is, and the
            // result is typed ProtocolObject, so callers cast to T.
            if (objPool.Count == 0) {
                ProtocolObject obj = new T();
                totalNewObjNum += 1;
                return obj;
            } else {
                pooled = objPool.Dequeue ();
                pooled.OnUse ();
                totalPoolObjNum -= 1;
                return pooled;
            }
        }

        public static void Release (ProtocolObject obj) {
            Queue<ProtocolObject> objPool = mObjectPoolArr[obj.GetClassID ()];
            if (null == objPool) {
                objPool = new Queue<ProtocolObject> (50);
                mObjectPoolArr[obj.GetClassID ()] = objPool;
            }
            objPool.Enqueue (obj);
            totalPoolObjNum += 1;
        }

        public static bool IsSameType(ProtocolObject obj, int classId)
        {
        	bool isSameType = false;
        	if(obj.GetClassID() == classId)
        	{
                isSameType = true;
        	}

        	return isSameType;
        }
    }
}
