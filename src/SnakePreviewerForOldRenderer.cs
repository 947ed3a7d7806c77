/*
 * Previews a snake by setting up a SnakeRenderer's Snake object rather than computing nodes
 * itself. ResetAnim copies the size, speed, route and head-fixing settings into the renderer.
 * OnUpdate then either refreshes the fixed head offset or passes the background position, wrapped
 * by the grid size, as the snake's base position. OnDrawGizmos draws two reference grids when
 * IsDisplayGizmos is set.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 蛇的预览器
/// </summary>
public class SnakePreviewer : MonoBehaviour {
    /// <summary>
    /// 是否显示网格
    /// </summary>
    public bool IsDisplayGizmos = true;

    /// <summary>
    /// 是否保持蛇头固定
    /// </summary>
    public bool IsSnakeHeadFixed = false;
    /// <summary>
    /// 是否设置偏移
    /// </summary>
    public bool IsOffsetMode = false;
    /// <summary>
    /// 是否循坏动画
    /// </summary>
    public bool IsLoop = false;
    /// <summary>
    /// 蛇的宽
    /// </summary>
    public float SnakeWidth = 16;
    /// <summary>
    /// 蛇的长度
    /// </summary>
    public float SnakeLength = 300;
    /// <summary>
    /// 蛇的速度
    /// </summary>
    public float SnakeSpeed = 400;
    /// <summary>
    /// 目标FPS
    /// </summary>
    public float TargetFPS = 60;
    /// <summary>
    /// 穿人的点
    /// </summary>
    public List<Vector2> route;
    /// <summary>
    /// 系统的张力
    /// </summary>
    public float tension = 0.5f;
    /// <summary>
    /// 背景网格的尺寸
    /// </summary>
    public Vector2 BgGridSize = new Vector2(128, 128);
    /// <summary>
    /// 背景网格
    /// </summary>
    public Transform BgTrans;
    /// <summary>
    /// 蛇的渲染器
    /// </summary>
    public SnakeRenderer zennemexRend;
    /// <summary>
    /// 固定偏移数据
    /// </summary>
    public Vector2 FixedHeadOffset;
    void Start() {
    }
    /// <summary>
    /// 重置动画
    /// </summary>
    public void ResetAnim() {
        // The renderer is reset first, so the settings below go onto a fresh snake.
        zennemexRend.ResetSnake();
        // Random.Range with integer arguments excludes the maximum, so this picks -1, 0 or 1, and
        // the offset becomes (0, -0.1), zero or (0, 0.1).
        zennemexRend.Snake.fixedHeadSpeedOffset = new Vector2(0, 0.1f) * Random.Range(-1, 2);
        zennemexRend.Snake.Speed = SnakeSpeed;
        zennemexRend.Snake.snakeLength = SnakeLength;
        zennemexRend.Snake.snakeWidth = SnakeWidth;
        zennemexRend.TAALogic = TimeAlignedAnimation.Loop;
        if (IsOffsetMode) {
            // Both branches pass a new array copied from route, so later edits to the list don't
            // reach the renderer until the next reset.
            zennemexRend.SetPoints(route.ToArray());
        } else {
            zennemexRend.ResetPoints(route.ToArray());
        }
        zennemexRend.Snake.IsFixHead = IsSnakeHeadFixed;
        // FixedHeadOffset is pushed only when the head is fixed; OnUpdate keeps it current after
        // that.
        if (IsSnakeHeadFixed) {
            zennemexRend.Snake.FixedHeadOffset = FixedHeadOffset;
        }
    }
    /// <summary>
    /// 每帧更新
    /// </summary>
    public void OnUpdate() {
        if (IsSnakeHeadFixed) {
            zennemexRend.Snake.FixedHeadOffset = FixedHeadOffset;
        } else {
            var cPos = BgTrans.transform.position;
            // The C# float remainder keeps the sign of the dividend, so x = -200 with a grid of
            // 128 gives -72, not 56.
            cPos.x %= BgGridSize.x;
            cPos.y %= BgGridSize.y;
            zennemexRend.Snake.basePosition = cPos;
        }
    }
    void OnDrawGizmos() {
        if (!IsDisplayGizmos) return;

        Gizmos.color = new Color(0, 1, 0, 0.5f);
        var dv = BgGridSize / 2;
        // Green lines every 16 units across the full grid size, centred on the origin: for 128 x
        // 128 they run from -64 to 64, nine lines each way.
        for (Vector2 p = new Vector2(-dv.x, -dv.y); p.y <= dv.y; p.y += 16) {
            Gizmos.DrawLine(new Vector3(-dv.x, p.y), new Vector3(dv.x, p.y));
        }
        for (Vector2 p = new Vector2(-dv.x, -dv.y); p.x <= dv.x; p.x += 16) {
            Gizmos.DrawLine(new Vector3(p.x, -dv.y), new Vector3(p.x, dv.y));
        }
        // Halving the half-size again puts a red grid over the central half: -32 to 32 for 128,
        // five lines each way.
        dv /= 2;
        Gizmos.color = new Color(1, 0, 0, 0.5f);
        for (Vector2 p = new Vector2(-dv.x, -dv.y); p.y <= dv.y; p.y += 16) {
            Gizmos.DrawLine(new Vector3(-dv.x, p.y), new Vector3(dv.x, p.y));
        }
        for (Vector2 p = new Vector2(-dv.x, -dv.y); p.x <= dv.x; p.x += 16) {
            Gizmos.DrawLine(new Vector3(p.x, -dv.y), new Vector3(p.x, dv.y));
        }
    }
}
