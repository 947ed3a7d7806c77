/*
 * Declares the native entry points of the SnakeDll library for node interpolation, motion-state
 * node handling, mesh building and length measurement, together with static switches and a vertex
 * limit. Every call passes raw pointers, so callers need unsafe code and must keep the buffers
 * fixed in memory for the duration of the call.
 */
using UnityEngine;
using System.Runtime.InteropServices;
public static class SnakeLib {
    public static bool TestOpen = false;
    public static bool Open = true;
    public static int VertMaxCount = 2000;
    [DllImport("SnakeDll")]
    public unsafe static extern int Interpolate(void* orign, int count, void* result, float delta);

    [DllImport("SnakeDll")]
    public unsafe static extern int MotionStateAddNode(float x, float y, void* node_verts, int node_count, float length);

    [DllImport("SnakeDll")]
    public unsafe static extern void MotionStateInterpolate(void* node_verts, int node_count, void* ref_node_verts, int ref_node_count, float smooth_time);

    /// <summary>
    /// The native side writes vertices, several UV sets, colors and bound data into caller-provided
    /// buffers. result_vert_capacity tells it how many vertices those buffers can hold.
    /// </summary>
    [DllImport("SnakeDll")]
    public unsafe static extern bool ConvertToMesh(void* logic_pnts, int logic_pnt_count, void* render_pnts, void* render_pnt_dists, void* result_verts, int result_vert_capacity
        , void* result_uv1, void* result_uv2, void* result_uv3
        , void* result_acc_uvs
        , void* result_colors
        , void* meshBoundData
        , bool isAcc
        , float snakeWidth, float headHdW, float bodyHdW, float tailHdW
        , float headExtendFactor, float tailExtendFactor, float bodyExpandFactor
        , float zOffset
        , int bodyWrapMode
        );

    [DllImport("SnakeDll")]
    public unsafe static extern float GetLength(void* points, int count);
}
