using Xunit;

// A profile table read from Assets/Resources the way the table loaders do (the TextAsset's bytes handed to
// ProfileMgr.Deserialize).
public class ProfileTableTests
{
    [Fact]
    public void SkinSheetLoadsFromResources()
    {
        UnityEngine.TextAsset asset = UnityEngine.Resources.Load("Snake/Profile/SkinConfSheet") as UnityEngine.TextAsset;
        Profile.SkinConfSheet sheet = OblaRex.ProfileMgr.Deserialize<Profile.SkinConfSheet>(asset.bytes);

        Assert.Equal(4, sheet.all_configs.Count);
        Assert.True(sheet.all_configs[0].is_default);
        Assert.Equal(2, sheet.all_configs.Find(c => c.ai_can_use && !c.is_default).id);
        // a row for each skin the code names: the pre-battle player's and its AI snakes'
        Assert.Contains(sheet.all_configs, c => c.id == PreGame.PlayerSkinId);
        Assert.Contains(sheet.all_configs, c => c.id == PreGame.TeachAISkinId);
    }
}
