/*
 * Camera post-render hook: when showMore is on and the world has a local snake, that snake draws
 * with this mesh and material.
 */
using UnityEngine;

namespace w.snake.lockstep
{
    public class SnakeBrush : MonoBehaviour
    {
        public Mesh mesh;
        public Material mat;

        private void OnPostRender()
        {
            if (RunParams.showMore && World.inst != null && World.inst.mySnake != null)
            {
                World.inst.mySnake.PostRender(mesh, mat);
            }
        }
    }
}
