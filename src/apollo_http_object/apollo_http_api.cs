/*
 * Declares HTTP request and response command codes and an interface that joins the ApolloTdr pack
 * and unpack contracts with construction, TLV packing and unpacking, and visualization to a string
 * or a visual buffer, each returning a TdrError error type.
 */
namespace apollo_http_object
{
    public enum AC_CMD
    {
        AC_CMD_HTTP_REQ    = 0x0101,
        AC_CMD_HTTP_RSP	   = 0x0102
    }

    public interface tsf4g_csharp_interface : ApolloTdr.IPackable, ApolloTdr.IUnpackable
    {
        ApolloTdr.TdrError.ErrorType construct();
        ApolloTdr.TdrError.ErrorType packTLV(ref ApolloTdr.TdrWriteBuf destBuf, bool useVarInt);
        ApolloTdr.TdrError.ErrorType unpackTLV(ref ApolloTdr.TdrReadBuf srcBuf, int length, bool useVarInt);
        ApolloTdr.TdrError.ErrorType visualize(ref string buffer, int indent, char separator);
        ApolloTdr.TdrError.ErrorType visualize(ref ApolloTdr.TdrVisualBuf destBuf, int indent, char separator);
    }
}
