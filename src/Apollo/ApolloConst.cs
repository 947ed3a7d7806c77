using System;
using System.Runtime.InteropServices;

namespace Apollo
{
	/// <summary>
	/// Native-side log callback. The message arrives as a raw pointer and has to be turned into a
	/// string before it can reach an ApolloLogHandler.
	/// </summary>
	internal delegate void ApolloLogDelegate(ApolloLogPriority pri, IntPtr msg);

    /// <summary>
    /// 回调日志信息 
    /// </summary>
	public delegate void ApolloLogHandler(ApolloLogPriority pri, string msg);

    /// <summary>
    /// 错误优先级
    /// </summary>
	public enum ApolloLogPriority
	{
		Debug = 0, /*!< 调试 */
		Info = 1,	/*!< 信息 */
		Warning = 2, /*!< 警告 */
        Event = 3, /*!< 事件 */
        Error = 4, /*!< 错误 */
        /// <summary>
        /// Values rise with severity, and None is the highest of them.
        /// </summary>
        None = 5, /*!< 静默 */
	};

    /// <summary>
    /// 资源加密类型
    /// </summary>
    public enum ApolloEncryptMethod
    { 
        /// <summary>
        /// Aes and Aes2 carry the same description but are separate values, 3 and 4.
        /// </summary>
        None = 0, /*!< 不加密 */
        Tea = 1, /*!< TEA加密算法 */ 
		QQ = 2, /*!< QQ加密算法 */
        Aes = 3, /*!< AES加密算法 */
        Aes2 = 4, /*!< AES加密算法 */
        kNone = None, kDHXor = 5,
    };

    /// <summary>
    /// 协商密钥方式
    /// </summary>
    public enum ApolloKeyMaking
    {
        None = 0, /* NO KEY MAKING */
        Auth = 1, /* Auth Key */
        Server = 2, /* Server Key */
        RawDH = 3, /* Diffie - Hellman Encryptes cli_seed */ 
        EncDH = 4, /* Same as DH_USERECODE | DH_RAW */
    };
    
    /// <summary>
    /// 平台名称
    /// </summary>
    public enum ClientType { 
        /// <summary>
        /// None is 0, so an unassigned ClientType field reads as None.
        /// </summary>
        None = 0, /*!< None */
        Android = 1, /*!< 安卓 */
        IOS = 2, /*!< 苹果移动设备 */ 
		PC = 3, /*!< PC端 */
    };

    /// <summary>
    /// 语种设置
    /// </summary>
    public enum ApolloLanguage
    {
        Chinese = 0, /*!< 中文 */
        English = 1, /*!< 英语 */
        Dutch = 2, /*!< 荷兰语 */
        French = 3, /*!< 法语 */
        German = 4, /*!< 德语 */
        Italian = 5, /*!< 意大利语 */
        Portuguese = 6, /*!< 葡萄牙语 */
        Russian = 7, /*!< 俄语 */
        Spanish = 8, /*!< 西班牙语 */
        Turkish = 9, /*!< 土耳其语 */
        Vietnamese = 10, /*!< 越南语 */
    };

    /// <summary>
    /// 路由类型
    /// </summary>
    public enum ApolloRouteType
    {
        /// <summary>
        /// GCloud.RouteType keeps these three numbers and adds LoginPosition and Name.
        /// </summary>
        None = 0, /*!< None */
        Zone = 1, /*!< Zone */
        Server = 2, /*!< Sever */
    };
    
    /// <summary>
    /// Sequential layout keeps the fields in declared order when the struct is marshalled across to
    /// native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	internal struct ApolloResultStruct
	{
		public ApolloResult result;
	}
}
