// Stand-in for the Apollo SDK's TDR runtime (namespace ApolloTdr): the error codes its pack/unpack interfaces return.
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
}
