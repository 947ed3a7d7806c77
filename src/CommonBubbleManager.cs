using UnityEngine;

/// <summary>
/// The battle's speech bubble layer, a component on the bubble prefab that Battle and WorldView
/// load: set up once, advanced every frame, torn down with the battle.
/// </summary>
public class CommonBubbleManager : MonoBehaviour
{
    private float elapsed;

    public void Init()
    {
        elapsed = 0f;
    }

    public void UpdateBubble(float deltaTime)
    {
        elapsed += deltaTime;
    }

    public void Clear()
    {
        GameObject.Destroy(gameObject);
    }
}
