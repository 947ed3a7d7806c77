/*
 * ScriptableObject asset that wraps one Sprite reference and has no behavior.
 */
using UnityEngine;

namespace Zalvolio
{
    public class SpriteHolder : ScriptableObject
    {
        public Sprite sprite;
    }
}
