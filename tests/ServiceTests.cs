using System.Collections.Generic;
using MidasUnityPay;
using Xunit;
using Zalvolio;

// Platform services as the game reaches them: billing through MidasMgr, sound banks through their handles.
[Collection("Engine")]
public class ServiceTests
{
    [Fact]
    public void PurchaseAfterLoginEndsUnpaid()
    {
        MidasMgr midas = Singleton<MidasMgr>.Instance;
        midas.OnInitMidasData(3, 1);
        midas.InitMiDas();
        midas.BuyGameCurrency("diamonds_60", 60);
        Assert.NotNull(midas.LastResponse);
        Assert.NotEqual(APMidasResultCode.AP_MIDAS_RESP_RESULT_OK, midas.LastResponse.resultCode);
    }

    [Fact]
    public void ReleasedSoundBankIsQueuedAndReclaimedWithoutReload()
    {
        SoundBankHandle bank = new SoundBankHandle("UI.bnk");
        List<AKRESULT> loads = new List<AKRESULT>();
        bank.LoadBankAsync((uint id, System.IntPtr ptr, AKRESULT r, uint pool, object cookie) => loads.Add(r));
        Assert.Equal(new[] { AKRESULT.AK_Success }, loads);

        bank.DecRef();
        Assert.Contains("UI.bnk", SoundBankManager.BanksToUnload);

        bank.LoadBankAsync((uint id, System.IntPtr ptr, AKRESULT r, uint pool, object cookie) => loads.Add(r));
        Assert.DoesNotContain("UI.bnk", SoundBankManager.BanksToUnload);
        Assert.Equal(1, bank.RefCount);
        Assert.Single(loads);
    }
}
