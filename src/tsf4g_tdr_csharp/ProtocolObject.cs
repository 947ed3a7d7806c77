/*
 * Base class for pooled objects: Release runs OnRelease and then queues the object in
 * ProtocolObjectPool, and the virtual hooks here do nothing.
 */
namespace tsf4g_tdr_csharp {
    public class ProtocolObject {
        public ProtocolObject () {
        }

        /// <summary>
        /// Returns true when obj is null or has another class id, in which case obj is released
        /// first; false means obj can be reused.
        /// </summary>
        public static bool CheckNull (ProtocolObject obj, int classId) {
            bool isNew = false;
            if (obj != null && obj.GetClassID () == classId) {
                isNew = false;
            } else if (obj != null) {
                obj.Release ();
                isNew = true;
            } else {
                isNew = true;
            }
            return isNew;
        }

        public virtual int GetClassID () {
            return 0;
        }

        public virtual void OnUse () {

        }

        public virtual void OnRelease () {

        }

        public void Release () {
            OnRelease();
            ProtocolObjectPool.Release(this);
        }
    }
}
