/*
 * Holds a single public float, lifetime, on a GameObject and has no behaviour of its own.
 */
using UnityEngine;

namespace Game.UI
{
    public class ParticleWrapper : MonoBehaviour
    {
        public float lifetime;
    }
}
