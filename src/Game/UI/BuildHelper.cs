/*
 * Holds a single public string, param, on a GameObject and has no behaviour of its own.
 */
using UnityEngine;

namespace Game.UI
{
    public class BuildHelper : UnityEngine.MonoBehaviour   
    {
        public string param;
    }

}
