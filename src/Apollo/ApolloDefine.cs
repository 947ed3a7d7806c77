/*
 * Declares the delegate shapes used to pass messages, results and raw byte buffers between native
 * code and managed objects, the public callbacks for actions and received data, and two small
 * enums. Each internal delegate targets a managed object by a 64-bit id, and those with a function
 * argument name the method to call as an ANSI string.
 */
using System;
using System.Runtime.InteropServices;

namespace Apollo
{
    internal delegate void TXPerformSelectorDelegate(IntPtr selector);

    /// <summary>
    /// 通告回调函数定义
    /// </summary>
    /// <param name="result">
    /// 结果对象
    /// </param>
    /// <param name="action">
    /// 通告数据包
    /// </param>
    public delegate void ApolloActionDelegate(ApolloResult result, ApolloActionBufferBase action);
    /// <summary>
    /// 接收数据用的回调函数
    /// </summary>
    public delegate void RecvedDataHandler();
    /// <summary>
    /// 接收Udp数据用的回调函数
    /// </summary>
    public delegate void RecvedUdpDataHandler();

    /// <summary>
    /// MethodID
    /// </summary>
    public enum MethodID
    {
        /// <summary>
        /// Values are set explicitly, so the numbers stay stable if members are reordered or added.
        /// </summary>
        OnDataRecvedProc = 0,
        OnUdpDataRecvedProc = 1,
    };

    internal delegate void ApolloSendMessageDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, [MarshalAs(UnmanagedType.LPStr)] string param);

    internal delegate void ApolloSendStructDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr param);

    internal delegate void ApolloSendResultDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, int result);

    /// <summary>
    /// The buffer arrives as a raw pointer with its byte length in size, so it has to be copied
    /// into managed memory to be read.
    /// </summary>
    internal delegate void ApolloSendResultBufferDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, int result, IntPtr buffer, int size);

    internal delegate void ApolloSendBufferDelegate(UInt64 objectId, [MarshalAs(UnmanagedType.LPStr)] string function, IntPtr buffer, int size);

    internal delegate void ApolloSendVoidMethodDelegate(UInt64 objectId, int methodId);

    /// <summary>
    /// Every argument is an IntPtr, so none is marshalled automatically and the callee must convert
    /// them itself.
    /// </summary>
    internal delegate void UnitySendMessageDelegate(IntPtr obj, IntPtr method, IntPtr msg);



    /// <summary>
    /// 证件类型
    /// </summary>
    public enum ApolloIDType { 
        IDCards = 0 /*!< 身份证 */, 
        HKMacaoPass = 1 /*!< 港澳通行证，若号码为证件最后一栏，上传时需要在末尾添加(英文括号) */, 
        HKMacaoTaiwanID = 2 /*!< 港澳居住证 */, 
        PassPort = 3 /*!< 护照，若号码为证件最后一栏，上传时需要在末尾添加(英文括号) */, 
        PoliceCertificate = 4 /*!< 警官证 */
    }

}
