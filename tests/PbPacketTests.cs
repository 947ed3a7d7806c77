using System.IO;
using ProtoBuf;
using Xunit;

// The login request in a PbProtocol.CSPkg, written and read back with protobuf-net the way the
// game's packet code (TPacketprocess.Pack / ParseFrom, WPacketParser) calls it. Those two classes
// do not compile yet (they wait for the engine stand-in and Zalvolio.Data), so the test makes the
// same Serializer calls they make.
public class PbPacketTests
{
    [Fact]
    public void LoginRequestPackageRoundTrips()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg(101);
        pkg.CSHead.Uin = 12345UL;
        pkg.CSHead.Cbid = 2;
        PbProtocol.GSReqLogin signIn = new PbProtocol.GSReqLogin();
        signIn.ClientInfo = new PbProtocol.ClientInfo();
        signIn.ClientInfo.PlatID = 1;
        signIn.ClientInfo.DeviceID = "device-1";
        pkg.ProtocolBody.GSReqLogin = signIn;

        byte[] buffer;
        using (MemoryStream ms = new MemoryStream())
        {
            Serializer.Serialize(ms, pkg);
            buffer = ms.ToArray();
        }
        PbProtocol.CSPkg back;
        using (MemoryStream ms = new MemoryStream(buffer))
        {
            back = Serializer.NonGeneric.Deserialize(typeof(PbProtocol.CSPkg), ms) as PbProtocol.CSPkg;
        }

        Assert.Equal(101, back.CSHead.MsgId);
        Assert.Equal(12345UL, back.CSHead.Uin);
        Assert.Equal(2, back.CSHead.Cbid);
        Assert.Equal(1, back.ProtocolBody.GSReqLogin.ClientInfo.PlatID);
        Assert.Equal("device-1", back.ProtocolBody.GSReqLogin.ClientInfo.DeviceID);
        Assert.Null(back.ProtocolBody.GSRspLogin);
    }
}
