/*
 * Wraps UnityEngine.Object.Instantiate in virtual methods so a subclass can change how objects are
 * cloned; Init, Shutdown and Reset do nothing.
 */
using UnityEngine;
using Zalvolio;

namespace Zalvolio
{
    public class DefalutInstantiate : IManager
    {
        public bool Init()
        {
            return true;
        }
        public void Shutdown()
        {
            return;
        }
        public void Reset()
        {
            return;
        }
        public virtual GameObject Instantiate(GameObject _res)
        {
            return UnityEngine.Object.Instantiate(_res);
        }
        /// <summary>
        /// This overload and the generic one return null for a null _res without calling Unity; the
        /// GameObject overload passes it straight through.
        /// </summary>
        public virtual Object Instantiate(Object _res, Vector3 pos, Quaternion rot)
        {
            if (_res != null)
            {
                return UnityEngine.Object.Instantiate(_res, pos, rot);
            }
            return null;
        }
        public virtual T Instantiate<T>(T _res) where T : UnityEngine.Object
        {
            if (_res != null)
            {
                return UnityEngine.Object.Instantiate(_res);
            }
            return null;
        }
    }
}
