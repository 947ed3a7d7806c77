/*
 * Lists global event ids as static int fields. Most take the value of EventID.Create() when the
 * struct's static fields are initialised, in the order they are written. ON_OBSERVER_FLOW reuses
 * EventID.BattleNtfFollowPlayerResult, and two ids are fixed numbers.
 */
namespace Zalvolio
{
    public struct GlobalEvent
    {
        ///<测试事件>
        public static int TestEvent = EventID.Create();
        public static int ACT_CONFIG_UPDATE_EVENT_NTF = EventID.Create();
        public static int CHEST_MAIL_COUNT_NTF = EventID.Create();
        public static int COUPLE_TEAM_UPDATE = EventID.Create();
        public static int FESTIVAL_EXPIRE_TIME_CHANGED = EventID.Create();
        public static int FOLLOW_FLUSH_EVENT = EventID.Create();
        public static int FOLLOW_NUM_CHANGED_EVENT = EventID.Create();
        public static int GS_CLIENT_BOUND_ERROR_NTF = EventID.Create();
        public static int GS_CLIENT_BOUND_TIPS_NTF = EventID.Create();
        public static int GS_CLIENT_DATA_FROM_BATTLE_END_NTF = EventID.Create();
        public static int GS_CLIENT_ON_SHOP_AD_INFO_UPDATE = EventID.Create();
        public static int GS_CLIENT_ON_SHOP_INFO_UPDATE = EventID.Create();
        public static int GS_CLIENT_UPDATE_SERVER_TIME = EventID.Create();
        /// <summary>
        /// A fixed number, so this id does not depend on how many Create calls came before it.
        /// </summary>
        public static int KEY_AND_TOUCHAREA_SIWTCH_UPDATE_EVENT_NTF = 30010; // the id UIButtonSwitch listens to
        public static int LIVE_PAGE_UPDATE = EventID.Create();
        public static int NTF_EVEN_SECRET_SHOPINFO_UPDATE = EventID.Create();
        public static int NTF_GS_CLIENT_ACTIVITY_SKIN_NTF = EventID.Create();
        public static int NTF_GS_CLIENT_FORCE_GUIDE_INFO = EventID.Create();
        public static int NTF_SC_RESPONSE_ALL_ATTR_RECIVED = EventID.Create();
        public static int ON_MICRO_INFO = EventID.Create();
        /// <summary>
        /// Shares its value with EventID.BattleNtfFollowPlayerResult, so a listener registered
        /// under either id receives events sent under both.
        /// </summary>
        public static int ON_OBSERVER_FLOW = EventID.BattleNtfFollowPlayerResult;
        public static int ON_OBSERVE_QUERY = EventID.Create();
        public static int OPEN_WINDOW_BY_TYPE = EventID.Create();
        public static int OPERATION_EXPIRE_TIME_CHANGED = EventID.Create();
        public static int REFRESH_CHECKIN_BUTTON = EventID.Create();
        public static int REQ_EQUIP_ACTIVITY_SKIN = EventID.Create();
        public static int REQ_OFF_ACTIVITY_SKIN = EventID.Create();
        public static int RESPONSE_CLEAR_SHOP_INFO_FAIL = EventID.Create();
        /// <summary>
        /// Also a fixed number, independent of the generated ids.
        /// </summary>
        public static int SHARE_CONFIG_QUERY_NTF = 10020; // the id ShareConfigMgr listens to
        public static int SINGLEMODE_UPDATE_SHOWMSG_EVENT_NTF = EventID.Create();
        public static int UPDATE_CHECKIN_DATA_EVENT = EventID.Create();
    }
}
