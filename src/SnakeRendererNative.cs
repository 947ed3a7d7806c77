/*
 * On wake, sets the sibling SnakeRenderer's mesh type to SnakeMesh_Native.
 */
using UnityEngine;

public class SnakeRendererNative : MonoBehaviour {

	private void Awake()
	{
        SnakeRenderer sr = GetComponent<SnakeRenderer>();
        sr.InitSnakeMesh<SnakeMesh_Native>();
	}
}
