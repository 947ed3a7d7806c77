/*
 * Receives pay SDK results through a singleton and passes each one unchanged to the matching
 * MidasPayService.Instance handler. It holds no state of its own, and the login-expired callback
 * carries no payload.
 */
using LitJsonW;
using Zalvolio;
namespace MidasUnityPay
{
    public class CallBackUtils : Singleton<CallBackUtils>
    {
        public void MidasPayCallback(string result)
        {
            MidasPayService.Instance.MidasPayCallback(result);
        }

        public void MidasLoginExpiredCallback()
        {
            MidasPayService.Instance.MidasLoginExpiredCallback();
        }

        public void MidasInitCallback(string result)
        {
            MidasPayService.Instance.MidasInitCallback(result);
        }

        public void MidasGetProductCallback(string resul)
        {
            MidasPayService.Instance.MidasGetProductCallback(resul);
        }

        public void MidasGetInfoCallback(string result) 
        {
            MidasPayService.Instance.MidasGetInfoCallback(result);
        }
    }

}
