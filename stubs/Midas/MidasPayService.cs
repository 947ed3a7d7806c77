// Stand-in for the Midas billing SDK's Unity service (MidasUnityPay.MidasPayService). There is no
// billing here: every payment answers unpaid (resultCode "-1"); only a test's own call to
// AnswerPaidForTest makes the next payments answer paid ("0").
using System;
using System.Collections.Generic;

namespace MidasUnityPay
{
    public interface IMidasPayCallback
    {
        void MidasPayCallBack(APMidasResponse result);
        void MidasLoginExpired();
    }

    public class MidasPayService
    {
        private static MidasPayService instance;
        private IMidasPayCallback payCallback;
        private Action<APMidasResponse> initCallback;
        private Action<Dictionary<string, string>> productCallback;
        private bool answerPaid;
        private int billno;

        public static MidasPayService Instance
        {
            get { return instance ?? (instance = new MidasPayService()); }
        }

        /// <summary>Only tests call this: later payments answer paid.</summary>
        public void AnswerPaidForTest(bool paid)
        {
            answerPaid = paid;
        }

        public void Init(APMidasInitRequest request, Action<APMidasResponse> callback)
        {
            initCallback = callback;
            MidasInitCallback(Answer(APMidasResultCode.AP_MIDAS_RESP_RESULT_OK, null, "init"));
        }

        public void Pay(APMidasBasePayRequest request, IMidasPayCallback callback)
        {
            payCallback = callback;
            string code = answerPaid ? APMidasResultCode.AP_MIDAS_RESP_RESULT_OK : APMidasResultCode.AP_MIDAS_RESP_RESULT_ERROR;
            MidasPayCallback(Answer(code, answerPaid ? "stub-" + (++billno) : null, answerPaid ? "paid" : "billing not available"));
        }

        public void GetProductInfo(List<string> productIds, Action<Dictionary<string, string>> callback)
        {
            productCallback = callback;
            MidasGetProductCallback("{}");
        }

        private static string Answer(string code, string bill, string msg)
        {
            APMidasResponse r = new APMidasResponse((string)null);
            r.resultCode = code;
            r.resultInerCode = code;
            r.billno = bill;
            r.resultMsg = msg;
            return r.ToString();
        }

        public void MidasPayCallback(string result)
        {
            if (payCallback != null)
                payCallback.MidasPayCallBack(new APMidasResponse(result));
        }

        public void MidasLoginExpiredCallback()
        {
            if (payCallback != null)
                payCallback.MidasLoginExpired();
        }

        public void MidasInitCallback(string result)
        {
            if (initCallback != null)
                initCallback(new APMidasResponse(result));
        }

        public void MidasGetProductCallback(string result)
        {
            if (productCallback != null)
                productCallback(new Dictionary<string, string>());
        }

        public void MidasGetInfoCallback(string result)
        {
        }
    }
}
