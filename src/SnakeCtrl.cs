/*
 * Builds a straight diagonal chain of snake nodes spaced 10 units apart when the component starts,
 * and derives the head direction from the first two nodes. On destroy it releases the joystick and
 * accelerate-button references.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
public class SnakeCtrl : MonoBehaviour {
    public Joystick joy;
    public AccBtn acc;
    public float snake_width = 100;
    public float snake_speed = 500;
    public float snake_len = 800;
    private List<Vector2> all_nodes = new List<Vector2>();
    private Vector2 snake_dir = new Vector2();
	// Use this for initialization
	void Start () {
        // One node per 10 units of length: snake_len 800 gives 80 nodes at (0,0), (-10,-10), and
        // so on. The head direction is then (10,10) normalized, about (0.707, 0.707).
        int cnt = (int)(snake_len / 10);
        all_nodes.Clear();
        for(int i= 0;i< cnt;++i)
        {
            Vector2 v;
            v.x = i * -10;
            v.y = i * -10;
            all_nodes.Add(v);
        }
        // Falls back to (1,1) when there are fewer than two nodes to derive a direction from.
        snake_dir.x = 1;
        snake_dir.y = 1;
        if (all_nodes.Count > 1)
        {
            snake_dir.x = all_nodes[0].x - all_nodes[1].x;
            snake_dir.y = all_nodes[0].y - all_nodes[1].y;
        }
        snake_dir.Normalize();
    }

    void FixedUpdate()
    {
       
    }
    void OnDestroy()
    {
        joy = null;
        acc = null;
    }
}
