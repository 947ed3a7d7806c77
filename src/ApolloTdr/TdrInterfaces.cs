/*
 * Declares pack and unpack contracts for byte buffers. The ApolloTdr pair uses a TLV layout, with
 * packing optionally using variable-length integers. The NonTlv pair takes an extra version
 * argument instead.
 */
namespace ApolloTdr
{
    /// <summary>
    /// TLV打包接口
    /// </summary>
    public interface IPackable
    {
        /// <summary>
        /// Reports the number of bytes written through used, which stays within size.
        /// </summary>
        TdrError.ErrorType packTLV(ref byte[] buffer, int size, ref int used, bool useVarInt);
    }

    /// <summary>
    /// TLV解包接口
    /// </summary>
    public interface IUnpackable
    {
        TdrError.ErrorType unpackTLV(ref byte[] buffer, int size, ref int used);
    }
}

namespace ApolloTdr.NonTlv
{
    /// <summary>
    /// 打包接口
    /// </summary>
    public interface IPackable
    {
        TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
    }

    /// <summary>
    /// 解包接口
    /// </summary>
    public interface IUnpackable
    {
        TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
    }
}
