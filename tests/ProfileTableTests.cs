using System.IO;
using Xunit;

// A profile table read from Assets/Resources the way the table loaders do (AssetsManager.Load gives
// the TextAsset, ProfileMgr.Deserialize hands its bytes to protobuf-net). ProfileMgr itself does not
// compile yet, so the test makes the same two calls.
public class ProfileTableTests
{
    [Fact]
    public void SkinSheetLoadsFromResources()
    {
        UnityEngine.TextAsset asset = UnityEngine.Resources.Load("Snake/Profile/SkinConfSheet") as UnityEngine.TextAsset;
        Profile.SkinConfSheet sheet;
        using (MemoryStream ms = new MemoryStream(asset.bytes))
        {
            sheet = ProtoBuf.Serializer.Deserialize<Profile.SkinConfSheet>(ms);
        }

        Assert.Equal(2, sheet.all_configs.Count);
        Assert.True(sheet.all_configs[0].is_default);
        Assert.Equal(2, sheet.all_configs.Find(c => c.ai_can_use && !c.is_default).id);
    }
}
