/*
 * Routes jump requests to the lobby stage, to Lua entry points, to UI windows or to a sign-in
 * network request. A config string "Target,arg" is split, the target text is parsed into
 * JumpToType, and the typed JumpTo dispatches to one JumpToX handler, which reads arg in its own
 * way. The only state is luaMgr, which Init sets; every Lua-backed handler skips its call while
 * luaMgr is null, so Init must run before those jumps do anything. jumpFromWindow is passed down
 * through the overloads, but only the share handler reads it, and the shorter overloads fill it
 * with an empty string.
 */
using System;
using UnityEngine;
using Protocol;

///客户端window模板名字
///界面跳转系统支持所有枚举列出来的界面跳转,跳转直接调用JumpTo函数,传入枚举和携带参数
///游戏中打开界面有可能之前界面没有关闭,比如竞技场还没关就接受到对战邀请应该直接关闭竞技场界面
///以前思路是需要在跳转前关闭其他界面,新的JumpTo可以处理传入自己的界面,如果已经打开了直接关闭然后创建
namespace Zalvolio
{
    /// <summary>
    /// Maps jump targets, given as enum names from config text, to windows, stages or Lua entry
    /// points.
    /// </summary>
    public class JumpToWindowMgr : IManager
    {
        //跳转类型
        public enum JumpToType
        {
            /// <summary>
            /// Numeric config strings resolve by position: InValid is 0, Lobby 1, BM_PVE 2, BM_Team
            /// 3 and so on, up to Minigame at 25. Inserting a member anywhere but the end shifts
            /// every later value and changes what existing numeric targets open.
            /// </summary>
            InValid = 0,//无效跳转类型 
            Lobby,//游戏大厅
            BM_PVE,//单人
            BM_Team,//航海模式
            BM_Normal,//竞技
            BM_Ghost,//鬼船

            WelfareCenter,//福利中心
            FindFriend,//搜索好友
            Share,//分享
            PlayerInfo,//玩家信息
            Relation,//好友界面
            Shop,//商店
            Wardrobe,//衣柜
            URL,//URL链接
            SignIn,//签到
            patface,//web
            Guild,//公会
            TreasureBox,//开箱
            Achievement,//成就
            BM_ShengHua,//生化
            Live,//直播
            Summon,//预约
            PandoraSignIn,//轰炸区神秘礼包
            NewPlayerSignUp,//新手登录
            WelfareMC,//月卡,
            Minigame,//随机礼盒
        }
        public LuaManager luaMgr = null;

        public bool Init()
        {
            // Fetched once here and reused by every later Lua-backed jump.
            luaMgr = Manager.Get<LuaManager>();
            return true;
        }

        public void Shutdown()
        {
        }
        public void Reset()
        {
        }

        public void JumpTo(string content)
        {
            // Only splits[0] and splits[1] are used, so for "Shop,3" the target is Shop and the
            // arg is "3", and any further pieces are dropped.
            string[] splits = Util.GetSplit(content, ",");
            // Config format is "Target,arg"; the arg is empty when there is no comma.
            JumpTo(splits[0], splits.Length >= 2 ? splits[1] : string.Empty);
        }

        //策划配置的文字转枚举
        public void JumpTo(string jumpToWindow, string arg)
        {
            // Passes an empty source window, so a Share jump reached through this overload falls
            // back to the lobby share case.
            JumpTo(jumpToWindow, string.Empty, arg);
        }
        public void JumpTo(string jumpToWindow, string jumpFromWindow, string arg)
        {
            // A null or empty target does nothing.
            if (string.IsNullOrEmpty(jumpToWindow))
                return;

            // This stays InValid only if the text itself names InValid or "0"; in that case the
            // dispatcher matches no branch and nothing happens.
            JumpToType jumpToType = JumpToType.InValid;
            object enumObj = null;
            try
            {
                // Enum.Parse is case sensitive and also accepts numeric strings, so "3" resolves
                // to BM_Normal. Names that do not match are silently ignored.
                enumObj = Enum.Parse(typeof(JumpToType), jumpToWindow);
            }
            catch (Exception)
            {
                enumObj = null;
            }
            if (enumObj == null)
            {
                return;
            }
            // A numeric string outside the defined members still parses, so the cast can yield a
            // value such as 99 that no dispatcher branch handles.
            jumpToType = (JumpToType)enumObj;
            JumpTo(jumpToType, jumpFromWindow, arg);
        }

        public void JumpTo(JumpToType jumpToWindow, string arg)
        {
            JumpTo(jumpToWindow, string.Empty, arg);
        }

        //主要调用函数
        public void JumpTo(JumpToType jumpToWindow, string jumpFromWindow, string arg)
        {
            //游戏大厅
            if (jumpToWindow == JumpToType.Lobby)
            {
                // The checks below are separate ifs rather than else-ifs, but each compares
                // against a different value, so at most one handler runs per call. InValid,
                // patface and undefined numbers match none of them and return silently.
                JumpToLobby(arg);
            }
            //玩法1
            if (jumpToWindow == JumpToType.BM_PVE)
            {
                JumpToSingleMode(arg);
            }
            //玩法2
            if (jumpToWindow == JumpToType.BM_Team)
            {
                JumpToTeamMode(arg);
            }
            //玩法3
            if (jumpToWindow == JumpToType.BM_Normal)
            {
                JumpToNormalMode(arg);
            }
            //玩法4
            if (jumpToWindow == JumpToType.BM_Ghost)
            {
                JumpToGhostMode(arg);
            }
            //玩法5
            if (jumpToWindow == JumpToType.BM_ShengHua)
            {
                JumpToSHMode(arg);
            }
            //福利中心
            if (jumpToWindow == JumpToType.WelfareCenter)
            {
                JumpToWelfareCenter(arg);
            }
            //游戏内时看月卡 csv3242
            if (jumpToWindow == JumpToType.WelfareMC)
            {
                JumpToWelfareMC(arg);
            }
            //搜索好友
            if (jumpToWindow == JumpToType.FindFriend)
            {
                JumpToFindFriend(arg);
            }
            //分享
            if (jumpToWindow == JumpToType.Share)
            {
                // This is the only branch that forwards jumpFromWindow; every other handler gets
                // just arg.
                JumpToShare(jumpFromWindow,arg);
            }
            //玩家信息
            if (jumpToWindow == JumpToType.PlayerInfo)
            {
                JumpToPlayerInfo(arg);
            }
            //好友界面
            if (jumpToWindow == JumpToType.Relation)
            {
                JumpToRelation(arg);
            }
            //天降好礼 csv2036
            if (jumpToWindow == JumpToType.SignIn)
            {
                JumpToSignIn(arg);
            }
            //商店
            if (jumpToWindow == JumpToType.Shop)
            {
                JumpToShop(arg);
            }
            //随机礼盒 csv2923
            if (jumpToWindow == JumpToType.Minigame)
            {
                JumpToMiniGame(arg);
            }
            //衣柜
            if (jumpToWindow == JumpToType.Wardrobe)
            {
                JumpToWardrobe(arg);
            }
            //URL
            if (jumpToWindow == JumpToType.URL)
            {
                JumpToURL(arg);
            }
            //公会
            if (jumpToWindow == JumpToType.Guild)
            {
                JumpToGuild(arg);
            }
            //开箱
            if (jumpToWindow == JumpToType.TreasureBox)
            {
                JumpToTreasureBox(arg);
            }
            //成就
            if (jumpToWindow == JumpToType.Achievement)
            {
                JumpToAchievement(arg);
            }
            //直播
            if (jumpToWindow == JumpToType.Live)
            {
                JumpToLive(arg);
            }
            //预约
            if (jumpToWindow == JumpToType.Summon)
            {
                JumpToSummon(arg);
            }
            //轰炸区神秘礼包
            if (jumpToWindow == JumpToType.PandoraSignIn)
            {
                JumpToPandoraSignIn(arg);
            }
            //新手登录
            if (jumpToWindow == JumpToType.NewPlayerSignUp)
            {
                JumpToNewPlayerSignUp(arg);
            }
        }

        //游戏大厅
        public void JumpToLobby(string arg)
        {
            // A forced switch, so the lobby loads even when another stage is active.
            Manager.Get<StageManager>().ForceSwitchToStage("Zalvolio.LuaStage", "LobbyStage");
        }
        //舰队
        public void JumpToSingleMode(string arg)
        {
            // The Lua-backed handlers ignore arg and call their Lua function with no arguments.
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.EnterSingleMode");
            }
        }
        //航海
        public void JumpToTeamMode(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.EnterTeamMode");
            }
        }
        //巅峰
        public void JumpToNormalMode(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.EnterNormalMode");
            }
        }
        //鬼船
        public void JumpToGhostMode(string arg)
        {
            // Ghost mode goes through the same Lua entry point as Normal mode.
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.EnterNormalMode");
            }
        }
        //生化
        public void JumpToSHMode(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.EnterZombieMode");
            }
        }

        //福利中心
        public void JumpToWelfareCenter(string arg)
        {
            // An open welfare window is reused rather than rebuilt, unlike the store, shop and
            // mini-game handlers, which destroy their window and create a new one.
            Window win = Manager.Get<UIManager>().GetWindow("WelfareCenterWindow");
            if (win == null)
            {
                win = Manager.Get<UIManager>().CreateWindow("WelfareCenterWindow");
            }
            //做LUA兼容
            if (arg != string.Empty)
            {
                // For arg "daily,2", ChangeTogs receives "daily" and 2. An arg with one piece or
                // with more than two pieces leaves type at -1 and passes only the first piece.
                string[] splits = Util.GetSplit(arg, ",");
                int type = -1;
                if (splits.Length == 2)
                {
                    // If the parse fails, type becomes 0, not -1.
                    int.TryParse(splits[1], out type);
                }
                if (luaMgr != null)
                {
                    luaMgr.CallLuaFunction("WelfareCenterData.ChangeTogs",splits[0] , type);
                }
            }
        }
        //搜索好友跳转
        public void JumpToFindFriend(string arg)
        {
            Manager.Get<UIManager>().CreateWindow("SearchFriendWindow");
        }

        //分享
        public void JumpToShare(string jumpFromWindow, string arg)
        {
            ShareCase scl = ShareCase.SC_Lobby;
            // jumpFromWindow picks the share case; any other source counts as the lobby.
            if (jumpFromWindow == "PatfaceWindow")
            {
                scl = ShareCase.SC_Patface;
            }
            else if (jumpFromWindow == "WelfareCenterWindow")
            {
                scl = ShareCase.SC_Welfare;
            }
            // The window always receives "Lobby" as its first argument; only the share case varies
            // with the source window.
            Manager.Get<UIManager>().CreateWindow("ShareActivityWindow", true,
                                                  new object[] { "Lobby", (int)scl });
        }

        //玩家信息
        public void JumpToPlayerInfo(string arg)
        {
            // arg is ignored; the window always opens with the uid taken from Data.
            Manager.Get<UIManager>().CreateWindow("PlayerInfoWindow", true,
                                                  Manager.Get<Zalvolio.Data>().UidFix64);
        }

        //好友界面
        public void JumpToRelation(string arg)
        {
            int tog = (int)RelationWindow.RelationWindowTog.friend;
            if (!string.IsNullOrEmpty(arg))
            {
                int value = (int)RelationWindow.RelationWindowTog.friend;
                // Unlike the store handlers, tog is overwritten only on success, so a non-numeric
                // arg such as "abc" keeps the friend tab and "2" selects tab 2.
                if (int.TryParse(arg, out value))
                {
                    tog = value;
                }
            }
            Manager.Get<UIManager>().CreateWindow("RelationWindow", true, tog);
        }

        //支线-签到界面
        public void JumpToSignIn(string arg)
        {
            // This handler only sends a request and opens no window itself. If no game handler is
            // registered, or it is of another type, the jump has no effect.
            GameNetHandler netHandler =
                Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork) as GameNetHandler;
            if (netHandler != null)
            {
                netHandler.RequestSignedInfo();
            }
        }

        //衣柜
        public void JumpToWardrobe(string arg)
        {
            Window win = Manager.Get<UIManager>().GetWindow("StoreWindow");
            // An open store window is destroyed first, so it is recreated with the new tab.
            if (win != null)
                win.Destroy();

            int type = (int)StoreWindow.StoreType.perview;

            // When the parse fails, TryParse sets type to 0, so the default assigned above is
            // never used; the fallback is the window with no argument.
            if (int.TryParse(arg, out type))
            {
                Manager.Get<UIManager>().CreateWindow("StoreWindow", true, type);
            }
            else
            {
                Manager.Get<UIManager>().CreateWindow("StoreWindow");
            }
        }

        //商店
        public void JumpToShop(string arg)
        {
            Window win = Manager.Get<UIManager>().GetWindow("ShopWnd");
            if (win != null)
                win.Destroy();

            int type = (int)ShopWindow.ShopType.store;
            // Same as the store: the shop reopens on the parsed tab, or with no argument when arg
            // is not a number.
            if (int.TryParse(arg, out type))
            {
                Manager.Get<UIManager>().CreateWindow("ShopWnd", true, type);
            }
            else
            {
                Manager.Get<UIManager>().CreateWindow("ShopWnd");
            }
        }
        // csv2867 随机礼盒
        public void JumpToMiniGame(string arg)
        {
            Window win = Manager.Get<UIManager>().GetWindow("ShopWndMini");
            if (win != null)
                win.Destroy();

            // As in the shop and store handlers, TryParse overwrites this default: "2" opens tab
            // 2, and an empty or non-numeric arg opens the window with no argument.
            int type = (int)ShopWndMiniGiftBox.ShopType.MiniStore;
            if (int.TryParse(arg, out type))
            {
                Manager.Get<UIManager>().CreateWindow("ShopWndMini", true, type);
            }
            else
            {
                Manager.Get<UIManager>().CreateWindow("ShopWndMini");
            }

        }
        //新手登录
        public void JumpToNewPlayerSignUp(string arg)
        {
            // arg is ignored, and the window is created without first looking up an open one, the
            // same as in the find-friend handler.
            Manager.Get<UIManager>().CreateWindow("RookieLoginWindow");
        }

        //URL
        public void JumpToURL(string arg)
        {
            return;
        }
        //公会
        public void JumpToGuild(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.SetEnterGuild");
            }
        }
        //开箱
        public void JumpToTreasureBox(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.ShowTreasureView");
            }
        }
        //成就
        public void JumpToAchievement(string arg)
        {
            if (luaMgr != null) 
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.ShowAchievementView");
            }
        }
        //直播
        public void JumpToLive(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.OpenLiveWebPage");
            }
        }
        //预约
        public void JumpToSummon(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.OpenSummonWindow");
            }
        }
        //轰炸区神秘礼包
        public void JumpToPandoraSignIn(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.OpenPandoraSignIn");
            }
        }
        //游戏内月卡显示
        public void JumpToWelfareMC(string arg)
        {
            if (luaMgr != null)
            {
                luaMgr.CallLuaFunction("LuaJumpMgr.OpenWelfareCenterMonthCard");
            }
        }

    }
}
