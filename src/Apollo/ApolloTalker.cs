/*
 * Defines the talker message kinds and the handler signatures that deliver unpacked messages. Each
 * internal non-generic delegate is paired with a public generic one constrained to the ApolloTdr
 * pack or unpack interfaces.
 */
using ApolloTdr;

namespace Apollo
{
    /// <summary>
    /// 消息类型
    /// </summary>
    internal enum TalkerMessageType
    {
        Notice = 0,
        Request = 1,
        Response = 2,
    };

    internal delegate void TalkerMessageHandler(object request, TalkerEventArgs e);

    public delegate void TalkerMessageHandler<T>(object request, TalkerEventArgs<T> e) where T : ApolloTdr.IUnpackable;

    /// <summary>
    /// The receipt is passed by ref, so the handler can assign a new receipt object that the caller
    /// then sees.
    /// </summary>
    internal delegate void TalkerMessageWithReceiptHandler(ApolloTdr.IUnpackable resp, ref ApolloTdr.IPackable receipt);

    public delegate void TalkerMessageWithReceiptHandler<TResp, TReceipt>(TResp resp, ref TReceipt receipt)
        where TResp : ApolloTdr.IUnpackable
        where TReceipt : ApolloTdr.IPackable;

    internal delegate void TalkerMessageWithoutReceiptHandler(ApolloTdr.IUnpackable resp);

    public delegate void TalkerMessageWithoutReceiptHandler<TResp>(TResp resp) where TResp : ApolloTdr.IUnpackable;
}
