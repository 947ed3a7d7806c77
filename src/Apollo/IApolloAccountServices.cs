namespace Apollo
{
	/// <summary>
	/// 账号初始化回调
	/// </summary>
	/// <param name="result">错误信息</param>
    /// <param name="initInfo">当前设能力下可以使用的帐号类型，支持账号类型，请查看 ApolloAccountSDK.cs</param>
	public delegate void AccountInitializeHandle(ApolloResult result, ApolloBufferBase initInfo);
    /// <summary>
    /// 账号登录回调
    /// </summary>
    /// <param name="result">错误信息</param>    
    /// <param name="accountInfo">登录信息</param>
	public delegate void AccountLoginHandle(ApolloResult result, ApolloAccountInfo accountInfo);
    /// <summary>
    /// 账户重置回调
    /// </summary>
    /// <param name="result">错误信息</param>
	public delegate void AccountResetHandle(ApolloResult result);
    /// <summary>
    /// 账户登出回调
    /// </summary>
    /// <param name="result">错误信息</param>
	public delegate void AccountLogoutHandle(ApolloResult result);
    /// <summary>
    /// 实名注册回调
    /// </summary>
    /// <param name="result">错误信息</param>
    public delegate void RealNameAuthHandler(ApolloRealNameAuthResult result);
    /// <summary>
    /// 实名注册错误码
    /// </summary>
    public enum ApolloRealNameAuthErrCode
    {
        /// <summary>
        /// Codes start at 1. No member stands for 0, so a zero cast to this enum matches no name.
        /// </summary>
        SystemError = 1,  //服务器系统繁忙，请稍后重试
        NoAuth = 2,  //没有认证权限
        /// <summary>
        /// With the five-minute spacing, a recheck four minutes after the last one gets this code,
        /// and one six minutes after does not.
        /// </summary>
        RequestFrequently = 3,  //请求过于频繁，单次检查间隔时间大于5分钟
        NoRecord= 4,  //未实名通过记录，需要用户进行实名认证
        AlreadyRegisted = 5,  //用户已经实名通过
        BindCountLimit = 6,  //用于绑定姓名和id的总数超过人数限制
        UserNoRegist = 7,  //用户未注册
        InvalidParam = 8,  //参数错误
        InvalidIDCard = 9,  //身份证号不符合要求, -A.当前费防沉迷接口, 此错误码不再触发，但保留. -B.外网认证，身份证不符合要求
        InvalidBirth = 10,  //用户生日非法
        InvalidChineseName = 11,  //姓名非法
        InvalidToken = 12  //校验不通过
    }
}
