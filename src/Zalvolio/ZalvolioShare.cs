namespace Zalvolio
{
    /// <summary>
    /// Local share entry points, numbered separately from Protocol.ShareCase.
    /// </summary>
    public enum ShareEntry
    {
        Lobby = 0,
        GameEndPVP,                   // 1V1 PVP战斗完成结算
        GameEndTeam,                  // Team 战斗完成结算
        GameEndPVE,                   // PVE战斗完成结算
        GameEndGhost,                 // 鬼魅分享
        TeamInvite                    // 1V1 组队分享
    }

    //Share Style
    public enum ShareStyle
    {
        Url,
        Image,
        Invite,
        SendHeart
    }

    //Share Platform
    public enum SharePlatform
    {
        QQ,
        QZone,
        Wechat,
        Wechatmonent,
        Weibo,
        Facebook,
    }

}
