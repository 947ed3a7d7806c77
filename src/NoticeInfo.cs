//广告公告显示格式
public class NoticeHead
{
    private string MsgID;
    private string MsgTitle;
}

public class NoticeInfo
{
    /// <summary>
    /// Each notice gets its own defaults dictionary, which NoticeParser.Parse overwrites key by
    /// key.
    /// </summary>
    public NoticeShowConfig config = new NoticeShowConfig();
    public NoticeHead head = new NoticeHead();
}
