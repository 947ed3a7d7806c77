// Stand-in for the classes of the uLua framework template the game's Lua layer was generated with
// (SimpleFramework's AppConst, LuaHelper, LuaBehaviour; ByteBuffer; the generated DelegateFactory).
// Nothing in the game calls a member of them: LuaBinder only names their types, so only the types stand here.
namespace SimpleFramework
{
    public class AppConst
    {
    }

    public static class LuaHelper
    {
    }

    public class LuaBehaviour : UnityEngine.MonoBehaviour
    {
    }
}

public class ByteBuffer
{
}

public static class DelegateFactory
{
}
