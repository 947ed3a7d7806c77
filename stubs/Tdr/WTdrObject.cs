// Stand-in for the TDR C# runtime (namespace tsf4g_tdr_csharp): the pooled base of every generated message class
// (TPool hands objects out with use() and takes them back with release()).
using System.Runtime.InteropServices;

namespace tsf4g_tdr_csharp
{
    // sequential, so the explicit-layout unions derived from it (ProtocolBody, AttrData) load: the runtime refuses an
    // explicit-layout class over an auto-layout base
    [StructLayout(LayoutKind.Sequential)]
    public class WTdrObject
    {
        public virtual int getClassId()
        {
            return 0;
        }

        public virtual string getClassName()
        {
            return GetType().Name;
        }

        protected virtual void onRelease()
        {
        }

        protected virtual void onUse()
        {
        }

        public void use()
        {
            onUse();
        }

        public void release()
        {
            onRelease();
            TPool.Release(this);
        }
    }

    /// <summary>What a union's select() hands back: the selected member, whatever its class.</summary>
    public interface tsf4g_csharp_interface
    {
        TdrError.ErrorType construct();
        TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer);
        TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator);
    }

    public class TdrGlobal
    {
        public const int USE_REFLECTION = 0;
    }

    public class MetaBase : TdrGlobal
    {
    }
}

namespace tsf4g_tdr_csharp
{
    public class PreDefine
    {
        public const int TDR_TYPE_UINT32_SIZE = 4;
    }
}

namespace tsf4g_tdr_define
{
    public class Term
    {
        /// <summary>The byte that ends a C string on the wire.</summary>
        public const char TDR_STR_CSTR_END = '\0';
    }
}
