// Stand-in for the TDR C# runtime (namespace tsf4g_tdr_csharp): the error codes the generated protocol code returns and tests.
namespace tsf4g_tdr_csharp
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
            TDR_ERR_SHORT_BUF_FOR_WRITE = -1,
            TDR_ERR_SHORT_BUF_FOR_READ = -2,
            TDR_ERR_STR_LEN_TOO_SMALL = -3,
            TDR_ERR_STR_LEN_TOO_BIG = -4,
            TDR_ERR_STR_LEN_CONFLICT = -5,
            TDR_ERR_MINUS_REFER_VALUE = -6,
            TDR_ERR_REFER_SURPASS_COUNT = -7,
            TDR_ERR_INVALID_BUFFER_PARAMETER = -8,
            TDR_ERR_CUTVER_TOO_SMALL = -9,
            TDR_ERR_VAR_ARRAY_CONFLICT = -10,
            TDR_ERR_UNION_SELECTE_FIELD_IS_NULL = -11,
            TDR_ERR_HAVE_NOT_SET_SIZEINFO = -12,
            TDR_ERR_NOT_ENOUGH_MEMORY = -13,
        }

        public static string getErrorString(ErrorType error)
        {
            return error.ToString();
        }
    }
}
