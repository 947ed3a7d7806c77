using System;

namespace GCloud
{
	/// <summary>
	/// GCloud counterpart of ApolloLogDelegate. The message again arrives as a native pointer.
	/// </summary>
	internal delegate void LogDelegate(LogPriority pri, IntPtr msg);

    /// <summary>
    /// 回调日志信息 
    /// </summary>
	public delegate void LogHandler(LogPriority pri, string msg);

    /// <summary>
    /// 错误优先级
    /// </summary>
	public enum LogPriority
	{
		/// <summary>
		/// Same numbers as ApolloLogPriority, so one casts to the other by value.
		/// </summary>
		Debug = 0, /*!< 调试 */
		Info = 1,	/*!< 信息 */
		Warning = 2, /*!< 警告 */
        Event = 3, /*!< 事件 */
        Error = 4, /*!< 错误 */
        None = 5, /*!< 静默 */
	};

}
