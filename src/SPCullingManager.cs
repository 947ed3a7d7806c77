/*
 * Keeps three axis-aligned boxes centred on the in-game camera and answers whether points,
 * segments or snakes fall inside them. Init sets their half-extents, and each Step recentres the
 * food-render and snake-physics boxes on the camera position; the protect box is sized but not
 * moved here. The camera transform is looked up lazily and cached statically until Clear drops it.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;

public class SPCullingManager {
    /// <summary>
    /// Static, so the cached transform is shared by all instances and stays until Clear resets it.
    /// </summary>
    private static Transform _camera;
    private static Transform camera {
        get {
            if(_camera == null) {
                _camera = InGameCamera.Instance.transform;
            }
            return _camera;
        }
    }

    public Area FoodRenderArea = new Area();
    public Area SnakePhysicsArea = new Area();
    public Area ProtectArea = new Area();

    public SPCullingManager() {
    }

    public void Init() {
        // These are half-extents: Fresh adds them to and subtracts them from the centre, so a
        // width of 1200 spans 2400 units.
        FoodRenderArea.width = 1200f;
        FoodRenderArea.height = 1200f;
        SnakePhysicsArea.width = 2000f;
        SnakePhysicsArea.height = 2000f;
        ProtectArea.width = 1000f;
        ProtectArea.height = 1000f;
    }

    public void Step(float deltaTime) {
        if(camera == null) {
            return;
        }

        Vector3 center = camera.position;

        FoodRenderArea.Fresh(center);
        SnakePhysicsArea.Fresh(center);
        //skip protect area
    }

	public void Clear () {
		_camera = null;
	}

    public class Area {
        public float left; 
        public float right;
        public float up;
        public float down;

        public float width = 100.0f;
        public float height = 100.0f;

        public Area() {

        }

        public void Fresh(Vector2 center) {
            left = center.x - width;
            right = center.x + width;
            up = center.y + height;
            down = center.y - height;
        }

        /// <summary>
        /// Inclusive on all edges: a point exactly on left or up counts as inside.
        /// </summary>
        public bool Culling(float x, float y) {
            if(x < left || x > right || y < down || y > up) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false only when both endpoints lie beyond the same edge; a segment passing
        /// outside a corner can still return true.
        /// </summary>
        public bool Culling(Vector2 lineBegin, Vector2 lineEnd) {
            if(lineBegin.x < left && lineEnd.x < left) {
                return false;
            }
            if(lineBegin.x > right && lineEnd.x > right) {
                return false;
            }
            if(lineBegin.y < down && lineEnd.y < down) {
                return false;
            }
            if(lineBegin.y > up && lineEnd.y > up) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false as soon as any segment between consecutive body nodes touches the box, and
        /// true when none do; a null snake gives false.
        /// </summary>
        public bool Culling(SPSnake snake) {
            if(snake == null) {
                return false;
            }

            LinkedListNode<Vector2> iter1 = snake.GetNodes().First;
            LinkedListNode<Vector2> iter2 = iter1.Next;

            while(iter1.Next != null && iter2 != null) {
                bool ret = Culling(iter1.Value, iter2.Value);
                if(ret == true) {
                    return false;
                }
                iter1 = iter1.Next;
                iter2 = iter1.Next;
            }

            return true;
        }
    }
}
