/*
 * Per-sprite record: atlas location, rect, border, pivot, and MD5 strings for the sprite and its
 * meta.
 */
using UnityEngine;


public class SprInfo
{
    public string atlas;
    public string atlas_path;   // 文件夹
    public string name;
    public Rect rect = new Rect();
    public string path;
    public string sprMD5;
    public string metaMD5;

    public Vector4 border;  // 编辑器生成，配置9宫的边距
    public Vector2 pivot;   // 编辑器生成，配置贴图中心点
}
