using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    /// <summary>
    /// The game objects registered with the sound engine, by instance id.
    /// </summary>
    public class SoundGameObjManager
    {
        private readonly Dictionary<int, GameObject> _objects = new Dictionary<int, GameObject>();

        public void Register(GameObject obj)
        {
            if (obj != null)
                _objects[obj.GetInstanceID()] = obj;
        }
    }
}
