/*
 * Declares talker domain, data type, flow, format and command format values, plus the same
 * packable interface as the HTTP one without visualization.
 */
namespace apollo_talker
{
    public enum DOMAIN
    {
        DOMAIN_APP = 0x0001,
        DOMAIN_TSS  = 0x00FF
    }

    public enum DATA_TYPE
    {
        DATA_TYPE_NOTICE   = 0,
        DATA_TYPE_REQUEST  = 1,
        DATA_TYPE_RESPONSE = 2
    }

    public enum DATA_FLOW
    {
        /// <summary>
        /// The flow and format values use separate bits, 0x08 and 0x10, that do not overlap the
        /// data type values 0 to 2, so OR-ing one of each stays reversible: 2 | 0x08 | 0x10 gives
        /// 0x1A.
        /// </summary>
        DATA_FLOW_UP   = 0x00,
        DATA_FLOW_DOWN = 0x08
    }

    public enum DATA_FMT
    {
        DATA_FMT_MSG = 0x00,
        DATA_FMT_BIN = 0x10
    }

    public enum CMD_FMT
    {
        CMD_FMT_NIL = 0x00,
        CMD_FMT_STR = 0x01,
        CMD_FMT_INT = 0x02
    }

    public interface tsf4g_csharp_interface : ApolloTdr.IPackable, ApolloTdr.IUnpackable
    {
        ApolloTdr.TdrError.ErrorType construct();
        ApolloTdr.TdrError.ErrorType packTLV(ref ApolloTdr.TdrWriteBuf destBuf, bool useVarInt);
        ApolloTdr.TdrError.ErrorType unpackTLV(ref ApolloTdr.TdrReadBuf srcBuf, int length, bool useVarInt);
    }
}
