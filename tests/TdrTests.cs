using Protocol;
using tsf4g_tdr_csharp;
using Xunit;

public class TdrTests
{
    private static CSPkg SignPkg(string title)
    {
        CSPkg pkg = new CSPkg();
        pkg.stCSHead.iMsgId = (int)MsgIdDef.CS_Ntf_AddupSign;
        pkg.stCSHead.ullUin = 0x0102030405060708UL;
        pkg.stCSHead.szTips = "ok";
        GSAddupSignNtf ntf = new GSAddupSignNtf();
        ntf.llStartTime = -5;
        ntf.szTitle = title;
        ntf.szPicUrl = "http://127.0.0.1/p.png";
        ntf.iAwardCount = 2;
        for (int i = 0; i < 2; i++)
        {
            ntf.astAwards[i] = new AddupSignAwards();
            ntf.astAwards[i].iType = 10 + i;
            ntf.astAwards[i].stPriorityBonusData = new PriorityBonusData();
        }
        ntf.iNextAwardCount = 0;
        pkg.stProtocolBody.stGSAddupSignNtf = ntf;
        return pkg;
    }

    [Fact]
    public void PackageWithNestedArraysAndStringsRoundTripsAndVisualizes()
    {
        CSPkg pkg = SignPkg("签到 day 7");
        byte[] buf = new byte[4096];
        int used = 0;
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, pkg.pack(ref buf, buf.Length, ref used, 0));
        // network byte order: the head starts with iMsgId 148 big-endian
        Assert.Equal(new byte[] { 0, 0, 0, 148 }, buf[0..4]);

        CSPkg back = new CSPkg();
        int read = 0;
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref buf, used, ref read, 0));
        Assert.Equal(used, read);
        GSAddupSignNtf ntf = back.stProtocolBody.stGSAddupSignNtf;
        Assert.Equal(0x0102030405060708UL, back.stCSHead.ullUin);
        Assert.Equal("签到 day 7", ntf.szTitle);
        Assert.Equal(-5, ntf.llStartTime);
        Assert.Equal(11, ntf.astAwards[1].iType);

        byte[] again = new byte[4096];
        int usedAgain = 0;
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.pack(ref again, again.Length, ref usedAgain, 0));
        Assert.Equal(buf[0..used], again[0..usedAgain]);

        string text = null;
        back.visualize(ref text, 0, '\n');
        Assert.Contains("[szTitle]: 签到 day 7", text);
        Assert.Contains("[iMsgId]: 148", text);
    }

    [Fact]
    public void TruncatedBufferAndTooLongStringGiveTheirErrors()
    {
        byte[] buf = new byte[4096];
        int used = 0;
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, SignPkg("t").pack(ref buf, buf.Length, ref used, 0));
        int read = 0;
        Assert.Equal(TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ, new CSPkg().unpack(ref buf, used - 1, ref read, 0));

        // the field's size counts the NUL: the longest title that packs unpacks, one byte more does not pack
        int full = (int)GSAddupSignNtf.LENGTH_szTitle, usedLong = 0;
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, SignPkg(new string('x', full - 1)).pack(ref buf, buf.Length, ref usedLong, 0));
        read = 0;
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, new CSPkg().unpack(ref buf, usedLong, ref read, 0));
        Assert.Equal(TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG,
            SignPkg(new string('x', full)).pack(ref buf, buf.Length, ref usedLong, 0));
    }

    [Fact]
    public void PoolHandsEachClassItsOwnObjects()
    {
        // the added classes once shared the ids of FlowerSendLog, FlowerRecvLog, SecretShopItem, LevelAwardsItem
        TPool.Get<FlowerSendLog>(FlowerSendLog.CLASS_ID).release();
        TPool.Get<FlowerRecvLog>(FlowerRecvLog.CLASS_ID).release();
        TPool.Get<SecretShopItem>(SecretShopItem.CLASS_ID).release();
        TPool.Get<LevelAwardsItem>(LevelAwardsItem.CLASS_ID).release();
        Assert.IsType<BattleSignalReq>(TPool.Get<BattleSignalReq>(BattleSignalReq.CLASS_ID));
        Assert.IsType<BattleTeamMemberReadyNtf>(TPool.Get<BattleTeamMemberReadyNtf>(BattleTeamMemberReadyNtf.CLASS_ID));
        Assert.IsType<BattleTgwReport>(TPool.Get<BattleTgwReport>(BattleTgwReport.CLASS_ID));
        Assert.IsType<TCaplusDir>(TPool.Get<TCaplusDir>(TCaplusDir.CLASS_ID));
    }

    [Fact]
    public void CutVersionDropsNewerFields()
    {
        BattleSignalNtf ntf = new BattleSignalNtf();
        ntf.ullSenderUin = 7;
        ntf.szTitle = "go";
        ntf.iConfId = 3;
        byte[] buf = new byte[512];
        int full = 0, old = 0, read = 0;
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, ntf.pack(ref buf, buf.Length, ref full, 0));
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, ntf.pack(ref buf, buf.Length, ref old, BattleSignalNtf.VERSION_iConfId - 1));
        Assert.Equal(full - 4, old);

        BattleSignalNtf back = new BattleSignalNtf();
        Assert.Equal(TdrError.ErrorType.TDR_NO_ERROR, back.unpack(ref buf, old, ref read, BattleSignalNtf.VERSION_iConfId - 1));
        Assert.Equal("go", back.szTitle);
        Assert.Equal(0, back.iConfId);
    }
}
