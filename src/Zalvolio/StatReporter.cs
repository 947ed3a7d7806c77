/*
 * Sends named statistics events to the game server through a lazily created singleton. The string
 * constants are event names for callers to pass in. Each report method asks TNetworkManager for
 * the GameNetwork handler and, if it is a GameNetHandler, forwards the name, a count and two
 * description strings. If it is not, the event is dropped without error.
 */
using UnityEngine;

namespace Zalvolio
{
	/// <summary>
	/// Most constant values equal their own names. RELATION_IN_STARTGAME, TEAMMODE_ALL_INVITE and
	/// SOCIAL_IN_STARTGAME are the exceptions, so callers should compare against the values, not
	/// the names.
	/// </summary>
	public class StatReporter
	{
		//首次游戏引导上滑
		public const string BEGINNER_SLIDE1 = "BEGINNER_SLIDE1";
		//下滑
		public const string BEGINNER_SLIDE2 = "BEGINNER_SLIDE2";
		//全球第一点击
		public const string BEGINNER_CLICK3 = "BEGINNER_CLICK3";
		//跳过引导
		public const string BEGINNER_SKIP = "BEGINNER_SKIP";

		//点击分享按钮
		public const string SHARE_CLICKBUTTON = "SHARE_CLICKBUTTON";
		// 点击邀请好友的分享按钮
		public const string SHAREACTIVITY_CLICKBUTTON = "SHAREACTIVITY_CLICKBUTTON";
		//主界面点击发送按钮
		public const string SHARE_CLICKSEND_LOBBY = "SHARE_CLICKSEND_LOBBY";
		//游戏结算界面点击发送按钮
		public const string SHARE_CLICKSEND_GAMEEND = "SHARE_CLICKSEND_GAMEEND";
		//主界面点击发送按钮成功
		public const string SHARE_SENDSUCCESS_LOBBY = "SHARE_SENDSUCCESS_LOBBY";
		//游戏结算界面点击发送按钮成功
		public const string SHARE_SENDSUCCESS_GAMEEND = "SHARE_SENDSUCCESS_GAMEEND";

		//在动态页面通过SDK主动跳转到好友关系界面
		public const string WATCHhBLT_IN_FOLLOWRELTAION = "WATCHhBLT_IN_FOLLOWRELTAION";
		//在动态页面通过SDK主动跳转到敌对关系界面
		public const string WATCHhBLT_IN_ENEMYRELTAION = "WATCHhBLT_IN_ENEMYRELTAION";
		//在动态页面通过SDK主动跳转到个人资料界面
		public const string WATCHhBLT_IN_PERSONALINFO = "WATCHhBLT_IN_PERSONALINFO";


		//出发游戏内社交功能的参数
		public const string RELATION_IN_STARTGAME = "relation";
		//团队邀请好友点击统计
		public const string TEAMMODE_ALL_INVITE = "TeamMode_AllInvite";
		//出发游戏外社交功能
		public const string SOCIAL_IN_STARTGAME = "SOCIAL";
		//面板按钮点击好友关系
		public const string SOCIAL_RELATION = "SOCIAL_RELATION";
		//面板按钮点击好友聊天
		public const string SOCIAL_CHAT = "SOCIAL_CHAT";

		public const string SOCIAL_FRIEND = "SOCIAL_FRIEND";

		public const string SOCIAL_RELATION_PLATFORM = "SOCIAL_RELATION_PLATFORM";

		public const string SOCIAL_RELATION_FOLLOW = "SOCIAL_RELATION_FOLLOW";

		public const string SOCIAL_RELATION_FANS = "SOCIAL_RELATION_FANS";

		//创建房间点击升级
		public const string SOCIAL_CHAT_CREATEROOM = "SOCIAL_CHAT_CREATEROOM";
		//创建房间点击确定
		public const string SOCIAL_CHAT_CREATEROOM_CONFIRM = "SOCIAL_CHAT_CREATEROOM_CONFIRM";
		//聊天界面发送消息
		public const string SOCIAL_CHAT_SEND_MESSAGE = "SOCIAL_CHAT_SEND_MESSAGE";

		//过渡期无引导点击奖励
		public const string WELFARE_CHOOSE_REWARD_NOCONFIRM = "WELFARE_CHOOSE_REWARD_NOCONFIRM";
		//通过名人殿堂跳转到SDk

		public const string RANK_JUMP_SOCIAL = "RANK_JUMP_SOCIAL";

        //截图分享埋点
		public const string CAPTURE_USER_CAPTURE = "CAPTURE_USER_CAPTURE";

		public const string CAPTURE_USER_SAVE = "CAPTURE_USER_SAVE";

		public const string CAPTURE_USER_SHARE = "CAPTURE_USER_SHARE";

        //截图类型
		public const string CAPTURE_TYPE_USER = "CAPTURE_TYPE_USER";

		public const string CAPTURE_TYPE_AUTO = "CAPTURE_TYPE_AUTO";

		//上报左右摇杆夹角
		public const string JOYSTICK_LEFT_RIGHT = "JOYSTICK_LEFT_RIGHT";

		//上报摇杆模式
		public const string JOYSTICK_MODE = "JOYSTICK_MODE";

		/// <summary>
		/// Created on first read of Instance and kept for the rest of the run.
		/// </summary>
		private static StatReporter instance ;
		/// <summary>
		/// Private, so Instance is the only way to get an object.
		/// </summary>
		private StatReporter()
		{ }

		public static StatReporter Instance{
			get{ 
				// The first access builds the object, and later accesses return that same one.
				if (instance == null) {
					instance = new StatReporter ();
				}
				return instance; 
			}
		}

		//eventName请勿与tdr文件的事务名重复
		public void ReportStatEvent(string eventName)
		{
			// The as-cast gives null when the handler is not a GameNetHandler. The method then
			// returns without reporting anything.
			GameNetHandler gameNetworkHandler = Manager.Get<TNetworkManager> ().GetNetHandler (ServerType.GameNetwork) as GameNetHandler;
			if (gameNetworkHandler != null) {
				// Simple events always carry count 1 and empty descriptions. ReportStatEvent(x)
				// therefore sends the same thing as ReportStatEventWithParam(x, 1, string.Empty,
				// string.Empty).
				gameNetworkHandler.ReportStatEvent (eventName,1, string.Empty,string.Empty);
			}
		}

		/// <summary>
		/// Short form that passes string.Empty as the second description.
		/// </summary>
		public void ReportStatEventWithParam(string eventName, int param, string desc)
		{
			ReportStatEventWithParam (eventName, param, desc, string.Empty);
		}

		//eventName请勿与tdr文件的事务名重复
		public void ReportStatEventWithParam(string eventName, int param,string desc,string desc2)
		{
			// Same lookup and null check as ReportStatEvent. Here the caller supplies the count
			// and both descriptions.
			GameNetHandler gameNetworkHandler = Manager.Get<TNetworkManager> ().GetNetHandler (ServerType.GameNetwork) as GameNetHandler;
			if (gameNetworkHandler != null) 
			{
				gameNetworkHandler.ReportStatEvent (eventName, param,desc,desc2);
			}
		}
	}
}
