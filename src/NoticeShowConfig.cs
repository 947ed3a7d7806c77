using System.Collections.Generic;
using Zalvolio;

//广告公告显示配置参数
public class NoticeShowConfig
{
    /// <summary>
    /// The numeric values match the "condition" field in noticeConfigDic.
    /// </summary>
    public enum ShowCondition
    {
        SHOW_WND_OPEN = 0,  //某个界面打开
        SHOW_NET_ERROR, //网络差
        SHOW_UPDATESERVER_ERROR, //版本服务器连接失败
        SHOW_GAMESERVER_ERROR   //游戏服务器连接失败
    }
    //广告参数
    public Dictionary<string, string> noticeConfigDic = new Dictionary<string, string>()
    {
        {"h","0"},                //开始显示小时
        {"m","0"},               //开始显示分钟
        {"s","0"},              //开始显示秒
        {"speed","3"},
        {"t","10"},                  //发送时间间隔
        {"showTime","3"},               //显示时间长度
        {"global","0"},                //是否全局显示，如果全局显示，则不需要分是哪个界面
        {"wnd",string.Empty},                 //显示的界面，如果是主界面，内容为main
        {"condition","0"},              //显示条件 0--界面显示   1--网络状态不好   2--版本服务器连接失败  3--游戏服务器连接失败
    };
    //广告字段 head为公告总体信息，config为显示参数
    public static string[] keys = new string[] { "h", "m", "s", "speed", "t", "showTime", "global", "wnd", "condition", "sort" };
}
