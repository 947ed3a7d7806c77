using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The native resampling of a snake's body (SnakeDll), used while SnakeLib.Open is on.
/// </summary>
public partial class ZennemexMgr
{
    /// <summary>
    /// Resamples origin into points deltaDist apart along its path with SnakeLib.Interpolate,
    /// through the manager's two point buffers; result is cleared and refilled. Both point counts
    /// stay within SnakeLib.VertMaxCount.
    /// </summary>
    private unsafe void NativeInterpolate(List<Vector2> origin, float deltaDist, List<Vector2> result)
    {
        int count = origin.Count;
        for (int i = 0; i < count; ++i)
        {
            origin_temp_points[i] = origin[i];
        }

        int resultCount;
        fixed (Vector2* src = origin_temp_points)
        fixed (Vector2* dst = result_temp_points)
        {
            resultCount = SnakeLib.Interpolate(src, count, dst, deltaDist);
        }

        result.Clear();
        for (int i = 0; i < resultCount; ++i)
        {
            result.Add(result_temp_points[i]);
        }
    }
}
