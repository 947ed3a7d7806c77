/*
 * Debug view that mirrors a snake's node list with one sprite GameObject per node, adding sprites
 * as the snake grows and hiding the extra ones as it shrinks. SetZennemexData must be called
 * before the first Update.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpSnakeViewTest : MonoBehaviour
{
    public Sprite snartSprite;
    public float snartRadius;
    ISPSnake zennemexData;

    public void SetZennemexData(ISPSnake zennemex)
    {
        this.zennemexData = zennemex;
    }

    List<GameObject> snarts = new List<GameObject>();
	void Update ()
    {
        LinkedList<Vector2> nodes = this.zennemexData.GetNodes();
        int nodeCnt = nodes.Count;
        // Only the shortfall is created: with 10 nodes and 7 sprites, three are added.
        for (int i = 0, imax = nodeCnt - snarts.Count; i < imax; ++i)
        {
            GameObject go = new GameObject();
            SpriteRenderer rend = go.AddComponent<SpriteRenderer>();
            rend.sprite = snartSprite;
            go.transform.SetParent(this.transform);
            // Scales each sprite so that its world width equals the snake's Width, given a sprite
            // at 100 pixels per unit.
            go.transform.localScale = Vector3.one * this.zennemexData.Width / snartSprite.rect.width * 100;
            snarts.Add(go);
        }

        LinkedListNode<Vector2> node = nodes.First;
        for (int i = 0, imax = snarts.Count; i < imax; ++i)
        {
            if (i >= nodeCnt)
            {
                snarts[i].SetActive(false);
            }
            else
            {
                snarts[i].SetActive(true);
                if (i == 0)
                {
                    // The root object follows the head node.
                    this.transform.position = node.Value;
                }
                snarts[i].transform.position = node.Value;
                node = node.Next;
            }
        }
    }
}
