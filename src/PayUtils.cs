/*
 * Manager-level entry point for purchases that owns one PayComponent, created in Init. Purchase
 * calls are forwarded to that component or, for PayItemMidas, to MidasMgr; Shutdown disposes the
 * component. When the app regains focus while a payment is still flagged as processing, it asks
 * the game server to refresh pay state and clears the flag.
 */
using System;
using PbProtocol;
using Zalvolio;
using UnityEngine;
using Apollo;

public class PayUtils : IManager
{
    #region prop

    public enum PayState
    {
        PaySuccess,
        PayFail,
        PayProcessing,
        PayCancel,
    }

    public enum PayItemType
    {
        ItemGameCoin,
        ItemVip,
        ItemMC,
    }

    public enum PayVipType
    {
        OpenQQVip,
        OpenQQSVip,
        KeepQQVip,
        KeepQQSVip,
        UpgradeQQSVip,
    }

    /// <summary>
    /// Null until Init runs; the Pay methods use it directly, so Init must be called first.
    /// </summary>
    PayComponent payComponent;

    #endregion

    #region normal

    public void Reset()
    {
        if (this.payComponent != null)
        {
            this.payComponent.ClearPayService();
        }
    }

    public bool IsPayProcessing()
    {
        return payComponent != null && payComponent.payProcessing;
    }

    public bool Init()
    {
        payComponent = new MidasAndroidComp();
        if (payComponent != null)
        {
            payComponent.Init();
        }
        return true;
    }

    public void RegisterPayService()
    {
        if (null == payComponent)
        {
            return;
        }
        payComponent.GetPayService();
    }

    public void Shutdown()
    {
        if (this.payComponent != null)
        {
            this.payComponent.Dipose();
        }
    }

    /// <summary>
    /// Covers a payment that finishes while the app is in the background: on focus, the refresh
    /// request is sent and the flag is cleared at once, without waiting for the response handler.
    /// </summary>
    public void OnApplicationFocus(bool focus)
    {
        if (focus && IsPayProcessing())
        {
            CSPkg package = CSPkg.GetPkg((int)MsgIdDef.CS_Req_TPayRefresh);
            CSTPayRefreshReq req = new CSTPayRefreshReq();

            package.ProtocolBody.CSTPayRefreshReq = req;

            //work around,pay successful,
            //but close app before game updates;
            BaseNetHandler ruler = Zalvolio.Manager.Get<Zalvolio.TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
            ruler.Request(package, OnPayRefreshRsp, false, false, false);
            payComponent.payProcessing = false;
        }

    }

    void OnPayRefreshRsp(ResponseResult result, object msg, byte[] buffer)
    {
    }

    /// <summary>
    /// A monthcard value of 1 buys a single item at price; any other value buys game currency using
    /// point, and price is not used.
    /// </summary>
    public void PayItemMidas(int price, int point, string productid, int monthcard)
    {
        Debug.Log("Pay "+ price + "    " + productid + "    " + monthcard);
        if(monthcard == 1)
        {
            Singleton<MidasMgr>.Instance.BuyItem(productid, price);
        }
        else
        {
            Singleton<MidasMgr>.Instance.BuyGameCurrency(productid, point);
        }
    }

    public void PayItem(int count, Action<PayState> extResponseHandle)
    {
        payComponent.Pay(PayItemType.ItemGameCoin, count, extResponseHandle);
    }

    public void PayItemMC(int dayCount,int buyCount)
    {
        payComponent.Pay(PayItemType.ItemMC, dayCount,buyCount);
    }

    public void PayVip(PayVipType payVipType)
    {
        payComponent.Pay(PayItemType.ItemVip, payVipType, null);
    }

    public void PayVip(PayVipType payVipType, Action<PayState> extResponseHandle)
    {
        payComponent.Pay(PayItemType.ItemVip, payVipType,extResponseHandle);
    }

    #endregion 

}
