namespace GCloud
{
    /// <summary>
    /// 登录渠道
    /// </summary>
    public enum ChannelType
    {
        /// <summary>
        /// Value 4 is not used and Guest is 5, so the members do not form a dense 0..n range.
        /// </summary>
        None = 0,
        Wechat = 1,
        QQ = 2,
        WTLogin = 3,
        Guest = 5,
        AutoLogin = 6,
    };

    /// <summary>
    /// 资源加密类型
    /// </summary>
    public enum EncryptMethod
    {
        /// <summary>
        /// Same numbers as Apollo.ApolloEncryptMethod, so a cast by value maps one onto the other.
        /// </summary>
        None = 0, /*!< 不加密 */
        Tea = 1, /*!< TEA加密算法 */
        QQ = 2, /*!< QQ加密算法 */
        Aes = 3, /*!< AES加密算法 */
        Aes2 = 4, /*!< AES加密算法 */
    };

    /// <summary>
    /// 协商密钥方式
    /// </summary>
    public enum KeyMaking
    {
        None = 0,
        Auth = 1,
        Server = 2,
        RawDH = 3,
        EncDH = 4,
    };

    /// <summary>
    /// 路由类型
    /// </summary>
    public enum RouteType
    {
        /// <summary>
        /// Values 0 to 2 match Apollo.ApolloRouteType. LoginPosition and Name exist only here.
        /// </summary>
        None = 0,
        Zone = 1,
        Server = 2,
        LoginPosition = 3,
        Name = 4,
    };

    /// <summary>
    /// 服务类型
    /// </summary>
    public enum ServiceTypeBase
    {
        Account = 0,
    };
}
