/*
 * Declares an HTTP client that creates requests bound to a connector, releases them with a result,
 * and exposes Update, plus the callback that receives a response and its result.
 */
namespace Apollo
{
    /// <summary>
    /// 请求结果回调
    /// </summary>
    /// <returns>无</returns>
    public delegate void OnRespondHandler(IApolloHttpResponse rsp, ApolloResult rst);

    /// <summary>
    /// IApolloHttpClient
    /// </summary>
    public interface IApolloHttpClient
    {
        IApolloHttpRequest CreateRequest(IApolloConnector connector);
        ApolloResult ReleaseRequest(IApolloHttpRequest request);
        void Update();
    }
}
