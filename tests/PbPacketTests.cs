using Xunit;

// The login request in a PbProtocol.CSPkg, packed and parsed by the game's packet code
// (WPacketParser in protobuf mode, as GameNetwork sends it).
public class PbPacketTests
{
    private static PbProtocol.CSPkg LoginRequest()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)PbProtocol.MsgIdDef.CS_Req_Login);
        pkg.CSHead.Uin = 12345UL;
        PbProtocol.GSReqLogin signIn = new PbProtocol.GSReqLogin();
        signIn.ClientInfo = new PbProtocol.ClientInfo();
        signIn.ClientInfo.PlatID = 1;
        signIn.ClientInfo.DeviceID = "device-1";
        pkg.ProtocolBody.GSReqLogin = signIn;
        return pkg;
    }

    [Fact]
    public void LoginRequestPackageRoundTrips()
    {
        WPacketParser parser = new WPacketParser(WPacketParser.Mode.Pb);
        PbProtocol.CSPkg pkg = LoginRequest();
        parser.SetSequenceId(pkg, 2);
        byte[] buffer = new byte[4096];
        int length = parser.PacketPkgTo(pkg, buffer);

        PbProtocol.CSPkg back = parser.ParsePkgFrom(buffer, length) as PbProtocol.CSPkg;

        Assert.Equal((int)PbProtocol.MsgIdDef.CS_Req_Login, back.CSHead.MsgId);
        Assert.Equal(12345UL, back.CSHead.Uin);
        Assert.Equal(2, back.CSHead.Cbid);
        Assert.Equal(1, back.ProtocolBody.GSReqLogin.ClientInfo.PlatID);
        Assert.Equal("device-1", back.ProtocolBody.GSReqLogin.ClientInfo.DeviceID);
        Assert.Null(back.ProtocolBody.GSRspLogin);
    }

    [Fact]
    public void PackingIntoTooSmallABufferAndParsingGarbageFail()
    {
        WPacketParser parser = new WPacketParser(WPacketParser.Mode.Pb);
        Assert.Equal(-1, parser.PacketPkgTo(LoginRequest(), new byte[4]));
        Assert.Throws<TNetworkException>(() => parser.ParsePkgFrom(new byte[] { 0xff, 0xff, 0xff }, 3));
    }
}
