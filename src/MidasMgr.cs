using System.Collections.Generic;
using UnityEngine;
using Apollo;
using MidasUnityPay;

/// <summary>
/// The game's side of Midas billing: sets the billing service up after login (area and pay
/// environment from the server's login answer), buys items and game currency for a product id, and
/// keeps the local prices the store reports for product ids.
/// </summary>
public class MidasMgr : Singleton<MidasMgr>
{
    public string monthlyCardProductId = string.Empty;
    public bool showMidasTestUI;

    private string zoneId = "1";
    private string payEnv = "release";
    private readonly Dictionary<string, string> localPrices = new Dictionary<string, string>();
    private readonly MyMidasPayCallback payCallback = new MyMidasPayCallback();

    /// <summary>The answer to the last payment; null before any.</summary>
    public APMidasResponse LastResponse
    {
        get { return payCallback.lastResponse; }
    }

    public void OnInitMidasData(int idipAreaId, int env)
    {
        zoneId = idipAreaId.ToString();
        payEnv = env == 0 ? "release" : "test";
    }

    public void InitMiDas()
    {
        APMidasInitRequest req = new APMidasInitRequest();
        FillRequest(req);
        MidasPayService.Instance.Init(req, (APMidasResponse resp) =>
        {
            Debug.Log("[Midas] init " + payEnv + " " + resp.resultCode + " " + resp.resultMsg);
        });
    }

    public void BuyItem(string productId, int price)
    {
        APMidasGoodsRequest req = new APMidasGoodsRequest();
        FillRequest(req);
        req.productId = productId;
        req.resId = productId;
        MidasPayService.Instance.Pay(req, payCallback);
    }

    public void BuyGameCurrency(string productId, int point)
    {
        APMidasGameRequest req = new APMidasGameRequest();
        FillRequest(req);
        req.productId = productId;
        req.resId = productId;
        MidasPayService.Instance.Pay(req, payCallback);
    }

    public void PullProductInfo(List<string> productIds)
    {
        MidasPayService.Instance.GetProductInfo(productIds, (Dictionary<string, string> prices) =>
        {
            foreach (KeyValuePair<string, string> kv in prices)
                localPrices[kv.Key] = kv.Value;
        });
    }

    /// <summary>The store's local price of the product, else des.</summary>
    public string GetLocalPriceWithProductId(string productId, string des)
    {
        string price;
        if (!string.IsNullOrEmpty(productId) && localPrices.TryGetValue(productId, out price) && !string.IsNullOrEmpty(price))
            return price;
        return des;
    }

    private void FillRequest(APMidasBaseRequest req)
    {
        ApolloAccountInfo info = new ApolloAccountInfo();
        IApollo.Instance.GetAccountService().GetRecord(ref info);
        req.openId = info.OpenId;
        req.zoneId = zoneId;
        req.goodsZoneId = zoneId;
        req.pf = info.Pf;
    }

    public class MyMidasPayCallback : IMidasPayCallback
    {
        public APMidasResponse lastResponse;

        public void MidasPayCallBack(APMidasResponse result)
        {
            lastResponse = result;
            Debug.Log("[Midas] pay " + result.resultCode + " " + result.resultMsg);
        }

        public void MidasLoginExpired()
        {
            Debug.Log("[Midas] login expired");
        }

        /// <summary>
        /// Reports a purchase to the scene's Goliath manager as an in-app purchase; no exchange rate
        /// is known here, so the local price also stands as the purchase value, and the product
        /// family is left empty.
        /// </summary>
        public static void GoliathReportPurchase(string productId, string midasOrderId, string currency, string localPrice)
        {
            LandaVex.GoliathManager goliath = UnityEngine.Object.FindObjectOfType<LandaVex.GoliathManager>();
            goliath.PostSimpleInappPurchase(double.Parse(localPrice), productId, string.Empty, currency, localPrice, midasOrderId, "in_app_purchase", string.Empty);
        }
    }
}
