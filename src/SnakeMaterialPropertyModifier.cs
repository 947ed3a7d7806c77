/*
 * Pushes ExtraAlpha and AccCol into the MeshRenderer's shared material, writing only when a value
 * has changed since the last push. Property IDs are looked up once in Awake.
 */
using UnityEngine;

/// <summary>
/// 刷新蛇身材质属性。<br/>
/// <b>注意：请确认这个MeshRenerder.material正在使用SnakeBody.shader。</b>
/// </summary>
[ExecuteInEditMode]
public class SnakeMaterialPropertyModifier : MonoBehaviour
{
    public float ExtraAlpha;
    private float lastExtraAlpha;

    public Color AccCol;
    private Color lastAccCol;

    private Material mat;

    private int nameID_ExtraAlpha;
    private int nameID_AccCol;

    void Awake()
    {
        // Seeding the last values from the current ones means the starting values are not written
        // until one of them changes.
        lastExtraAlpha = ExtraAlpha;
        lastAccCol = AccCol;

        nameID_ExtraAlpha = Shader.PropertyToID("_ExtraAlpha");
        nameID_AccCol = Shader.PropertyToID("_AccCol");
    }

    void LateUpdate()
    {
        if (mat == null)
        {
            var mrdr = GetComponent<MeshRenderer>();
            // Uses the shared material, so the change reaches every renderer that shares it. The
            // lookup repeats each frame until a material is found.
            mat = mrdr.sharedMaterial;
        }

        if (mat == null)
            return;

        if (!Mathf.Approximately(lastExtraAlpha, ExtraAlpha))
        {
            mat.SetFloat(nameID_ExtraAlpha, ExtraAlpha);
            lastExtraAlpha = ExtraAlpha;
        }

        if (lastAccCol != AccCol)
        {
            mat.SetColor(nameID_AccCol, AccCol);
            lastAccCol = AccCol;
        }
    }
}
