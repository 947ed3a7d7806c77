// Stand-in for the Apollo SDK's TDR runtime (namespace ApolloTdr): the error codes its pack/unpack interfaces return,
// its buffers (the tsf4g_tdr_csharp ones) and the NonTlv record interface.
namespace ApolloTdr
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
            TDR_ERR_SHORT_BUF_FOR_WRITE = -1,
            TDR_ERR_SHORT_BUF_FOR_READ = -2,
        }
    }

    public class TdrWriteBuf : tsf4g_tdr_csharp.TdrWriteBuf { }

    public class TdrReadBuf : tsf4g_tdr_csharp.TdrReadBuf { }

    public class TdrVisualBuf : tsf4g_tdr_csharp.TdrVisualBuf { }
}

namespace ApolloTdr.NonTlv
{
    public interface tsf4g_csharp_interface : IPackable, IUnpackable
    {
        TdrError.ErrorType construct();
    }
}
