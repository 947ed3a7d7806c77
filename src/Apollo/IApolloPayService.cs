/*
 * Declares a payment service that is set up with Initialize and then takes Pay or Action requests.
 * Results come back through InitializeEvent, PayEvent or the callback passed to Action.
 */
using System;

namespace Apollo
{
    /// <summary>
    /// 支付初始化回调
    /// </summary>
    public delegate void OnApolloPayInitHandle(ApolloResult result);

    /// <summary>
    /// 支付结果回调
    /// </summary>
    public delegate void OnApolloPaySvrEvenHandle(ApolloBufferBase payResponseInfo);

    /// <summary>
    /// 支付服务
    /// </summary>
    public interface IApolloPayService : IApolloServiceBase
    {
        event OnApolloPaySvrEvenHandle PayEvent;
        event OnApolloPayInitHandle InitializeEvent;

        bool Initialize(ApolloBufferBase initInfo);
        bool Pay(ApolloActionBufferBase payInfo);
        void Action(ApolloActionBufferBase info, ApolloActionDelegate callback);
        void ClearPayEvent();
        bool Dipose();
        IApolloExtendPayServiceBase GetExtendService();
    }
}
