/* Stand-in for the native library "SnakeDll" (SnakeLib's [DllImport("SnakeDll")]), which is not in the tree.
 * Only the entry point the C# callers use: Interpolate, which ZennemexMgr.NativeInterpolate calls to resample a
 * snake's body, the same walk as ZennemexMgr's managed Interpolate (points delta apart along the path, the first
 * point kept, the distance left over carried into the next segment). Built by Game.csproj with gcc. */
#include <math.h>

typedef struct { float x, y; } V2;

/* The caller's point buffers hold SnakeLib.VertMaxCount points. */
#define VERT_MAX 2000

int Interpolate(void *orign, int count, void *result, float delta)
{
    const V2 *o = (const V2 *)orign;
    V2 *r = (V2 *)result;
    int n = 0;
    if (count <= 0) return 0;
    r[n++] = o[0];
    float acc = 0;
    V2 A = o[0];
    for (int i = 1; i < count; i++) {
        V2 a = A;
        A = o[i];
        float dx = A.x - a.x, dy = A.y - a.y, len = sqrtf(dx * dx + dy * dy);
        float ux = len > 1e-5f ? dx / len : 0, uy = len > 1e-5f ? dy / len : 0;
        if (len < acc) { acc -= len; continue; }
        float ab = len;
        if (acc > 0 && n < VERT_MAX) {
            r[n].x = a.x + ux * acc; r[n].y = a.y + uy * acc; n++;
            ab -= acc;
        }
        for (; ab >= delta && n < VERT_MAX; ab -= delta) {
            r[n].x = r[n - 1].x + ux * delta; r[n].y = r[n - 1].y + uy * delta; n++;
        }
        acc = delta - ab;
    }
    return n;
}
