/*
 * Assigns a numeric ID to each protocol message, so the number, not the name, is what identifies a
 * message. Marker members split the numbers into bands. Client-facing IDs run up to CS_Msg_Max
 * (9999). Server-to-server IDs run from SS_Msg_Start (20000) to SS_Msg_Max (29999).
 * Callback-handler IDs run from CBH_Null (30000) to CBH_Max (39999), and MSG_Max (99999) sits
 * above everything. The last block gives extra names to values already used above, so one number
 * can have several names. MsgIdDef_Null is 0, which is also default(MsgIdDef), so an unset field
 * of this type reads as MsgIdDef_Null.
 */
namespace Protocol
{
    /// <summary>
    /// MsgId定义
    /// </summary>
    public enum MsgIdDef
    {
        ///空定义
        MsgIdDef_Null = 0,

        // 外部协议 [1~9999]

        // Ntf通知类型
        CS_Ntf_TFrameHead = 1,                      //Tcp帧头通知
        /// <summary>
        /// This is the last member before the login group: no member takes 3 through 100, so the
        /// next value is 101.
        /// </summary>
        CS_Ntf_UdpTFrameHead = 2,                   //Udp帧头通知

        // Login相关协议
        CS_Req_Login = 101,                         //登录请求
        /// <summary>
        /// In this group a request and its response are consecutive numbers, 101 then 102. Many
        /// later groups keep the request-then-response order, but which of the two is odd is not
        /// fixed. For example, 8030 is a request and 8031 is its response.
        /// </summary>
        CS_Rsp_Login = 102,                         //登录响应
        CS_Req_CheckName = 103,                     //校验名称请求
        CS_Rsp_CheckName = 104,                     //校验名称响应
        CS_Get_BattleInfo = 105,                    //获取战斗信息
        CS_Rsp_BattleInfo = 106,                    //战斗信息响应
        CS_BattleInfo_Notify = 107,                 //战斗信息报告
        CS_Req_GetRankReq = 108,                    //请求排行榜
        CS_Res_GetRankRes = 109,                    //响应排行榜
        CS_Ntf_GetRankNtf = 110,                    //排行榜排名结束通知
        CS_Req_GetRoleData = 111,                   //角色数据
        CS_Res_GetRoleData = 112,                   //角色数据回包
        CS_Ntf_AccountInfo = 113,                   //托管玩家个人信息通知
        CS_Ntf_KickOff = 114,                       //踢掉玩家通知
        /// <summary>
        /// No member has the value 115, so the heartbeat request (116) and its response (119) are
        /// not adjacent. Casting 115 to MsgIdDef still compiles and runs, but the result has no
        /// name and Enum.IsDefined returns false for it.
        /// </summary>
        CS_Req_HeartBeat = 116,                     //心跳请求
        CS_Ntf_ClientConfInfo = 117,                //客户端配置通知
        CS_Ntf_RankConfInfo = 118,                  //排行配置
        /// <summary>
        /// The value 119 is also named CS_Ntf_HeartBeat in the last block. Turning this value into
        /// text through Enum.ToString may give either name, so logs and name-based lookups should
        /// not depend on which one appears.
        /// </summary>
        CS_Res_HeartBeat = 119,                     //心跳响应
        CS_Req_BindingCheck = 120,                  //绑定校验请求
        CS_Res_BindingCheck = 121,                  //绑定校验响应
        CS_Ntf_Mail = 122,                          //邮件通知

        CS_Req_GetMailList = 123,                   //拉取邮件列表请求
        CS_Res_GetMailList = 124,                   //拉取邮件列表响应
        CS_Req_ReceiveMail = 125,                   //领取邮件请求
        CS_Res_ReceiveMail = 126,                   //领取邮件响应
        CS_Ntf_MailCount = 127,                     //新邮件通知

        /// <summary>
        /// Unlike its neighbours, this name is written in upper case. Enum.Parse is case-sensitive
        /// unless told otherwise, so a lookup by name must match this spelling exactly.
        /// </summary>
        CS_INBATTLEINFO_NTF = 128,                  //玩家进入战斗返回战斗信息

        CS_Req_GetShareConf = 129,                  //获取分享配置
        CS_Res_GetShareConf = 130,                  //获取分享配置回包

        CS_Ntf_ClientSwitch = 131,                  //大厅客户端切换设置

        //外观换装相关协议
        CS_Ntf_ActiveSkin = 132,                    //外观配置通知
        CS_Req_ActiveSkinEquip = 133,               //使用外观请求
        CS_Rsp_ActiveSkinEquip = 134,               //使用外观响应


        //改名相关协议
        CS_Req_ChangeName = 135,                    //改名请求
        CS_Rsp_ChangeName = 136,                    //改名响应

        CS_Pve_Info_Notify = 137,                   //练习场信息（废弃）

        //皮肤系统相关协议
        CS_Skin_Cfg_Notify = 138,                   //皮肤信息通知及物品协议
        CS_SkinSlice_Cfg_Notify = 139,              //当前碎片配置通知(客户端->服务端)

        CS_Req_ChangeSkin = 140,                    //切换皮肤
        CS_Rsp_ChangeSkin = 141,

        CS_Req_PurchaseSkin = 142,                  //购买皮肤
        CS_Rsp_PurchaseSkin = 143,

        CS_Req_ComposeSkin = 144,                   //合成皮肤
        CS_Rsp_ComposeSkin = 145,

        CS_Req_LevelUpSkin = 146,                   //升级皮肤
        CS_Rsp_LevelUpSkin = 147,

        //签到相关协议
        CS_Ntf_AddupSign = 148,                    //累计签到配置信息
        CS_Req_AddupSignAward = 149,               //领取累计签到奖励请求
        CS_Res_AddupSignAward = 150,               //领取累计签到奖励响应
        CS_Req_GetAddupSignInfo = 151,             //获取累计签到信息请求
        CS_Res_GetAddupSignInfo = 152,             //获取累计签到信息响应

        CS_Req_Enter_Pve = 153,                    // 请求进入练习场
        CS_Req_Leave_Pve = 154,                    // 请求离开练习场

        CS_Ntf_BattleQualityFlow = 155,            //对局体验指标（0510弃用）



        CS_Ntf_SkillEffect = 156,                 //技能信息通知（0510废弃）

        CS_Ntf_ShareActivityInfo = 157,           //分享活动数据
        CS_Req_ShareActivityInfo = 158,           //同步分享活动状态
        CS_Res_ShareActivityInfo = 159,           //同步分享活动状态
        CS_Req_ShareAward = 160,                  //领取活动奖励
        CS_Res_ShareAward = 161,                  //领取活动奖励

        //活动相关协议
        CS_Req_GetActivityInfo = 162,            //请求活动信息
        CS_Res_GetActivityInfo = 163,            //返回活动信息
        CS_Ntf_ActivityInfo = 164,               //通知大类活动信息
        CS_Ntf_SubActivityInfo = 165,            //通知子类活动信息
        CS_Req_GetActivityReward = 166,          //请求领取活动奖励
        CS_Res_GetActivityReward = 167,          //返回领取活动奖励
        CS_Ntf_ActivitySort = 168,               //通知活动入口排序信息
        CS_Ntf_AppleViewJumpInfo = 169,          //活动入口跳转信息
        //图鉴
        CS_Req_GetImageSigniture = 170,          //请求图鉴签名配置信息
        CS_Res_GetImageSigniture = 171,          //返回图鉴签名配置信息
        CS_Ntf_ImageSigniture = 172,             //通知图鉴签名可选项配置信息
        CS_Req_AddImage = 173,                   //请求添加图鉴
        CS_Res_AddImage = 174,                   //返回添加图鉴
        CS_Req_RemoveImage = 175,                //请求删除图鉴
        CS_Res_RemoveImage = 176,                //返回删除图鉴
        CS_Ntf_ImageInfo = 177,                  //通知图鉴信息
        CS_Req_GetImageInfo = 178,               //请求自己的图鉴信息
        CS_Res_GetImageInfo = 179,               //返回自己的图鉴信息

        //新手引导
        CS_Req_SetForceGuideInfo = 180,          //请求设置新手引导
        CS_Res_SetForceGuideInfo = 181,          //返回设置新手引导
        //游戏圈
        CS_Req_GetUncheckImageInfo = 182,        //请求获取图鉴审核列表
        CS_Res_GetUncheckImageInfo = 183,        //请求获取图鉴审核列表
        CS_Ntf_UncheckImageInfo = 184,           //通知图鉴审核信息
        CS_Req_ReportImageCheckResult = 185,     //请求提交图鉴审核结果
        CS_Res_ReportImageCheckResult = 186,     //返回提交图鉴审核结果
        //引导
        CS_Ntf_OptimizeGuideInfo = 187,          //通知大厅优化引导界面信息
        CS_Ntf_GradeTaskInfo = 188,              //通知段位任务状态信息
        CS_Ntf_AllActivitySort = 189,            //活动排序包
        CS_Ntf_ActivityCanReward = 190,          //活动可领奖状态
        //游戏圈图鉴
        CS_Req_WatchImage = 191,                 //请求查看他人发布的图鉴
        CS_Res_WatchImage = 192,                 //返回查看他人发布的图鉴
        CS_Req_ThumpsupImage = 193,              //请求点赞某个图鉴
        CS_Res_ThumpsupImage = 194,              //返回点赞某个图鉴
        CS_Req_ReportInvalidImage = 195,         //请求举报未通过的某条图鉴
        CS_Res_ReportInvalidImage = 196,         //返回举报未通过的某条图鉴

        //每日登陆相关
        CS_Req_ChooseNextDayLoginAward = 197,     //请求选择明日登陆奖励
        CS_Res_ChooseNextDayLoginAward = 198,     //返回选择明日登陆奖励
        CS_Ntf_NextDayLoginInfo = 199,            //通知明日登陆奖励可选信息

        /// <summary>
        /// All four entries from 200 to 203 carry the Ntf marker, including the ones described as a
        /// request and a refresh. In this group the marker does not show which way a message
        /// travels, so route these by value.
        /// </summary>
        CS_Ntf_RecommendCodeAwards = 200,     //推荐码奖励信息
        CS_Ntf_RecommendCodeActiveReq = 201,  //推荐码手动激活请求
        CS_Ntf_RecommendCodeActiveRsp = 202,  //推荐码激活结果
        CS_Ntf_RecommendCodeAwardsReq = 203,     //推荐码奖励刷新

        //商城系统
        CS_Req_ShopPurchase = 204,              //请求商城购买
        CS_Rsp_ShopPurchase = 205,
        CS_Ntf_ShopInfo = 206,                  //通知商城配置信息


        //成就系统协议
        CS_AchiveInfoReq = 207,                 //玩家成就简易信息请求
        CS_AchiveSimpleInfoRsp = 208,           //玩家简易成就信息响应
        CS_AchiveDetailInfoReq = 209,           //玩家成就详述信息请求
        CS_AchiveDetailInfoRsp = 210,           //玩法成就详述信息响应
        CS_GetNewAchiveNtf = 211,               //玩家获奖成就信息通知
        CS_GetNewAchiveLevelNtf = 212,          //玩家中奖等级通知
        CS_GetLevelAwardsReq = 213,             //玩家领取奖励请求(仅头衔等级奖励,每种只能领取一次)
        CS_GetLevelAwardsRsp = 214,             //玩家领取奖励响应
        CS_QueryAllLevelAwardsReq = 215,        //查询已完成奖励配置请求
        CS_QueryAllLevelAwardsRsp = 216,        //查询已完成奖励响应

        CS_Adorn_Cfg_Notify = 217,              //装饰信息通知
        CS_Slice_Cfg_Notify = 218,              //碎片配置信息通知(客户端->服务端)

        CS_Req_Change_Adorn = 219,              //使用皮肤
        CS_Rsp_Change_Adorn = 220,

        CS_ClearNewAchiveRedPoint = 221,        //清除红点请求
        CS_ClearNewAchiveRedPointRsp = 222,     //清除红点响应

        CS_Ntf_BattleQualityEndFlow = 223,      //对局体验指标(非流式)

        CS_Req_ClearShopRedPoint=224,              //情况商城红点请求
        CS_Rsp_ClearShopRedPoint=225,              //情况商城红点响应

        /// <summary>
        /// No member has the value 226, so this request follows 225 with a gap. Its response comes
        /// right after it, at 228.
        /// </summary>
        CS_Req_OpenQQMember = 227,
        CS_Rsp_OpenQQMember = 228,

        //新手引导完成领奖相关
        CS_ForceGuideFinishAwdsReq      = 229,//请求领取新手引导奖励
        CS_ForceGuideFinishAwdsRsp      = 230,//响应领取新手引导奖励

        // 称号-新手引导
        CS_NewerGuideTitleNotify        = 231,// 称号-新手引导信息

        // 好友推荐、同时开局机制相关
        CS_FocusRecGuide_Ban            = 232, //是否匹配好友引导关注
        CS_FocusRecGuide_TeamMemNotify  = 233, //每次匹配到，通知匹配到的队员信息
        CS_FocusRecGuide_FollowAllReq   = 234, //匹配好友引导关注所有队友
        CS_FocusRecGuide_FollowAllRsp   = 235, //匹配好友引导关注所有队友响应

        // 有机会赢取奖励 彩蛋大作战
        CS_RewardModeReq                = 236,    //请求进入有机会赢取奖励的对局
        CS_RewardModeRsp                = 237,    //返回进入有机会赢取奖励的对局
        CS_RewardModeMatchNotify        = 238,    //匹配阶段信息通知
        CS_RewardModeBattleNotify       = 239,    //对战阶段信息通知
        CS_EggClickReq                  = 240,    //点击宠物请求
        CS_EggClickRsp                  = 241,    //点击宠物响应
        CS_ReportRewardModeInfo         = 242,    //上报宠物信息
        CS_Ntf_EggInfo                  = 243,    //宠物信息
        /// <summary>
        /// No member has the value 244. A loop from 236 to 248 therefore meets one unnamed value
        /// between CS_Ntf_EggInfo and this entry.
        /// </summary>
        CS_RewardModeResultStatusReport = 245,    //上报宠物结果状态
        CS_RewardInfoReq                = 246,    //玩家抽奖记录请求
        CS_RewardInfoRsp                = 247,    //玩家抽奖记录响应
        CS_RewardModeInfoNotify         = 248,    //抽奖模式状态通知(历史奖品墙、今日抽奖次数剩余信息)

        //送花功能
        CS_FlowerSendReq                = 249,      //送花请求
        CS_FlowerSendRsp                = 250,      //送花响应
        CS_FlowerRoleDataReq            = 251,      //送花角色数据请求
        CS_FlowerRoleDataRsp            = 252,      //送花角色数据响应
        CS_FlowerLogReq                 = 253,      //送花角色数据请求
        CS_FlowerLogRsp                 = 254,      //送花角色数据响应
        CS_Ntf_FlowerConf               = 255,      //送花配置通知
        CS_Ntf_FlowerRoleData           = 256,      //送花角色数据通知

        //语音聊天相关协议
        CS_VoipAuthInfoReq              = 257,      //语音聊天token请求
        CS_VoipAuthInfoRsp              = 258,      //语音聊天token响应
        CS_VoipAuthInfoNotify           = 259,      //语音聊天token通知
        CS_VoipReportOfflineVoiceReq    = 260,      //上报离线语音
        CS_VoipReportOfflineVoiceRsp    = 261,      //上报离线语音响应

        CS_GetFlowerRankReq             = 262,      //获取花榜请求(弹屏用)
        CS_GetFlowerRankRsp             = 263,      //获取花榜响应（弹屏用）
        CS_FlowerRankInfoNotify         = 264,      //收到的花榜信息（各版本花榜界面排序使用）

        CS_ChangeSignitureReq           = 265,      //修改签名请求
        CS_ChangeSignitureRsp           = 266,      //修改签名响应

        CS_ListenOfflineVoiceReq        = 267,      //用户听过的离线语音请求

        CS_ListenOfflineVoiceRsp        = 268,      //用户听过的离线语音响应

        // 换头像框
        CS_AvatarFrame_Cfg_Notify   = 269,      //头像框配置通知
        CS_Req_ChangeAvatarFrame     = 270,      //换头像框
        CS_Rsp_ChangeAvatarFrame     = 271,

        // 送花内购礼包功能
        CS_FlowerFeedbackReq            = 272,      //玩家领取送花反馈信息请求
        CS_FlowerFeedbackRsp            = 273,      //玩家领取送花礼包包反馈信息响应
        CS_FlowerFeedbackNtf            = 274,      //玩家领取送花礼包包反馈信息响应

        CS_PriorityNtf = 275,           //优先级通知
        CS_Ntf_OnlineInfo               = 276,      //在线人数通知

        CS_Req_SetLanguage              = 277, // 请求修改玩家语言
        CS_Rsp_SetLanguage              = 278, // 响应客户端修改玩家语言

        // 内部协议[1001~9999]
        CS_Ntf_AttributeChange = 1001,              //角色属性变更通知
        CS_Ntf_AttrItemReplace = 1002,              //高等级物品手动替换低等级物品通知

        /// <summary>
        /// The signal request is 6001. The next value, 6002, is also named CS_Ntf_BtlSignalRev and
        /// CS_Ack_BtlSignalSend in the last block, so that one wire value has three names.
        /// </summary>
        CS_Req_BtlSignalSend = 6001,                //发送信号请求
        CS_Ntf_BtlSignal = 6002,                    //同步信号通知
        CS_Req_BtlUdpConn = 6003,                   //udp连接请求
        CS_Rsp_BtlUdpConn = 6004,                   //udp连接响应
        CS_Ntf_MoveStatus = 6005,                   //其他战斗角色移动状态通知
        CS_Ntf_SnakeBodyInfo = 6006,                //战斗中玩家体型信息
        /// <summary>
        /// 6007 is also named GS_Ntf_SnakeSimpleInfo in the last block. No member has 6008, so the
        /// next entry is 6009.
        /// </summary>
        CS_Ntf_BattleRank = 6007,                   //战报
        CS_Ntf_BtlNormalFoodPosInfo = 6009,         //普通食物生成位置通知(与同步同1个线程往队列放入，避免并发冲突) （二期再使用）
        CS_Ntf_BtlNormalFoodPosInfoNew = 6010,      //普通食物生成位置通知(各自线程向队列放数据)
        //观战部分协议
        CS_Req_ObserveQuery = 7001,                 //观战玩家信息
        CS_Rsp_ObserveQuery = 7002,
        CS_Req_StartObserve = 7003,                 //观战
        CS_Rsp_StartObserve = 7004,
        /// <summary>
        /// No member has 7005, so the stop-observe request is 7006 and its response is 7007.
        /// </summary>
        CS_Req_StopObserve = 7006,                  //结束观战
        CS_Rsp_StopObserve = 7007,
        CS_Ntf_TermObserve = 7008,                  //观战结束通知

        /// <summary>
        /// Despite the SS prefix, this value (7009) is below CS_Msg_Max. A range test against the
        /// 20000–29999 band would therefore group it with the client-facing messages. Prefix and
        /// band do not always agree in this enum.
        /// </summary>
        SS_Ntf_StartObserve = 7009,                 //后台间开启观战
        CS_Ntf_StartObserve = 7010,                 //后台间开启观战（通过oltype方式处理）

        /// <summary>
        /// The battle messages start at 8001. No member has 8002, so food state is at 8003.
        /// </summary>
        CS_Ntf_BtlSnakeBaseInfo = 8001,             //蛇基础信息变化通知
        CS_Ntf_BtlFoodBaseInfo = 8003,              //食物基础状态变化
        CS_Ntf_BtlFoodPosInfo = 8004,               //食物位置变化
        CS_Ntf_BtlPlayerInfo = 8005,                //战斗中角色信息
        CS_Req_BtlSnakeMove = 8006,                 //蛇移动请求
        CS_Req_BtlSnakeAcc = 8007,                  //蛇改变加速状态通知
        CS_Ntf_BtlDelFood = 8008,                   //食物吃掉的通知
        CS_Ntf_BtlDelSnake = 8009,                  //蛇死亡通知
        CS_Ntf_BtlSimpleInfo = 8010,                //战斗基础信息通知
        /// <summary>
        /// The server-side counterpart SS_Req_BtlRoom is 28011, exactly 8011 + 20000. The
        /// responses, 8012 and 28012, keep the same offset.
        /// </summary>
        CS_Req_BtlRoom = 8011,                      //退出战斗
        CS_Rsp_BtlRoom = 8012,
        CS_Req_BtlStart = 8013,                     //准备开始战斗
        CS_Rsp_BtlStart = 8014,
        /// <summary>
        /// 8015 also carries the names BATTLE_Ntf_BattleEnd and CS_Ack_BtlEnd in the last block. A
        /// C# switch rejects duplicate case constants, so only one of these three names can appear
        /// as a case label in the same switch.
        /// </summary>
        CS_Ntf_BtlEnd = 8015,                       //战斗结束通知

        CS_Req_GMCmd = 8016,                        //GM指令请求
        CS_Res_GMCmd = 8017,                        //GM指令响应

        CS_Req_StopVisionShared = 8018,     //停止战斗方视野共享请求
        CS_Res_StopVisionShared = 8019,     //停止战斗方视野共享请求
        CS_Ntf_StopVisionShared = 8020,     //停止战斗方视野共享通知
        /// <summary>
        /// 8021 is also named WD_SS_Notify_NewCameraSet in the last block. Either name compares
        /// equal to a message carrying 8021.
        /// </summary>
        CS_Ntf_StartVisionShared = 8021,    //小龙方开启视野共享通知

        CS_Req_SnakeSync = 8022,    //蛇方位移同步信息请求
        CS_Res_SnakeSync = 8023,    //蛇方位移同步信息响应
        /// <summary>
        /// 8024 is also named BATTLE_Ntf_ClearBattle in the last block, so a handler registered
        /// under that name receives this message.
        /// </summary>
        CS_Ntf_ClearBattle = 8024,              //清场推送(战斗上下文已经被销毁，需要前端DIY清场跳转

        CS_Req_GetMicro = 8025,                // 获取语音live
        CS_Res_GetMicro = 8026,                // 获取语音live回复
        /// <summary>
        /// 8027 also carries the names BATTLE_Ntf_MicroInfo and CS_Ack_MicroInfo in the last block,
        /// so three names stand for this one value.
        /// </summary>
        CS_Ntf_MicroInfo = 8027,               // 服务器发送语音live url给客户端
        /// <summary>
        /// 8028 is also named CS_Req_VoipAccessInfo in the last block. Despite the Req in that
        /// name, it is the same number as this notification.
        /// </summary>
        CS_Ntf_VoipAccessInfo = 8028,          // 服务器发送语音constroomid 给客户端
        /// <summary>
        /// 8029 is also named CS_Ntf_BtlKill_Feedback in the last block.
        /// </summary>
        CS_Ntf_KillReflect = 8029,             // 小兔反杀emoij效果告知

        CS_Req_Follow      = 8030,       //关注角色或取消关注角色
        CS_Res_Follow      = 8031,      
        CS_Req_GetFollowByTimeDesc = 8032,   //根据时间戳获取关注列表的角色信息与在线状态
        CS_Res_GetFollowByTimeDesc = 8033,
        CS_Req_GetFansByTimeDesc = 8034,     //根据时间戳获取粉丝列表的角色信息与在线状态
        CS_Res_GetFansByTimeDesc = 8035,
        CS_Ntf_FollowInfo = 8036,            //关注与粉丝变化推送

        //局内局外行为数据埋点上报
        CS_UIActionFlow                      = 8037, //UI行为统计
        
        /// <summary>
        /// 8038 is also named BATTLE_Ntf_BattleEndFlag in the last block. No member has 8039 to
        /// 8041, so the next entry is 8042.
        /// </summary>
        CS_Ntf_BtlEndFlag        = 8038,    // 战斗已结束标记

        CS_Req_GetOnlineState = 8042,   //获取与自己相关的在线玩家
        CS_Res_GetOnlineState = 8043,
        CS_Ntf_BackLobby = 8044,        //返回大厅

        CS_Req_WatchRelMember = 8045,   //请求观战相关玩家
        CS_Res_WatchRelMember = 8046,

        CS_Req_FlushFeed      = 8047,   //本地刷新feed推荐
        CS_Res_FlushFeed      = 8048,

        /// <summary>
        /// 8049 is also named CS_Ack_SmallRoomVoipAccessInfo in the last block.
        /// </summary>
        CS_Ntf_SmallRoomVoipAccessInfo = 8049,   //房间语音信息  

        CS_Req_SearchPlayer = 8050,     //根据穿山甲id或者openid查询玩家
        CS_Res_SearchPlayer = 8051,

        CS_Ntf_SnakeMoveElem = 8052,    //战斗蛇方向等变化信息通知
        CS_Ntf_SnakeHeadPosElem = 8053,  //蛇头位置变化信息，用于预估计算

        /// <summary>
        /// No member has 8054 to 8060, so the team-room group starts at 8061. In this group a
        /// request is odd and its response even: 8061 and 8062, then 8063 and 8064.
        /// </summary>
        CS_Req_Invite                   = 8061,//房主发起邀请
        CS_Res_Invite                   = 8062,//房主发起邀请响应

        CS_Req_NewTeam                  = 8063,//新建房间
        CS_Res_NewTeam                  = 8064,//新建房间响应
        CS_Ntf_LeaveTeam                = 8065,//离开房间通知
        CS_Ntf_KickTeam                 = 8066,//被踢出房间通知
        CS_Ntf_JoinTeam                 = 8067,//加入房间通知
        CS_Req_FlushTeam                = 8068,//刷新房间信息
        CS_Res_FlushTeam                = 8069,//刷新房间信息响应

        CS_Ntf_InviteResult             = 8070,//邀请结果
        CS_Req_AcceptInvite             = 8071,//接受房间邀请
        CS_Res_AcceptInvite             = 8072,//接受房间邀请响应
        CS_Ntf_Invite                   = 8073,//受到邀请通知

        CS_Ntf_KickMember               = 8074,//踢出房间成员

        CS_Req_PrivateChatSend          = 8075,//私聊发送信息
        CS_Res_PrivateChatSend          = 8076,//私聊发送信息回包
        CS_Ntf_Chat                     = 8077,//打开聊天窗口
        /// <summary>
        /// The ready flag sent here at 8078 has a response-style counterpart far away:
        /// CS_Res_BattleTeamReady at 8323. The two are not adjacent values.
        /// </summary>
        CS_Ntf_BattleTeamReady          = 8078,//同房狂奔房主代表队伍准备/取消准备

        CS_Req_PrivateChatGet           = 8079,//拉取私聊信息
        CS_Res_PrivateChatGet           = 8080,//拉取私聊信息回包
        CS_Req_PrivateChatRead          = 8081,//读取私聊信息
        CS_Res_PrivateChatRead          = 8082,//读取私聊信息回包

        CS_Req_GetRecentTeamMember      = 8083,//获取最近组队的成员
        CS_Res_GetRecentTeamMember      = 8084,//获取最近组队的成员响应

        CS_Req_GetFollowForTeamMatch = 8085,        //拉取房间队友匹配列表
        CS_Res_GetFollowForTeamMatch = 8086,

        CS_Ntf_Box = 8087,                          //连接结束数据包
        CS_Req_GetBox = 8088,                       //拉取消息盒子请求
        CS_Res_GetBox = 8089,                       //拉取消息盒子响应

        CS_Req_GetFansForChat           = 8090,     //拉取粉丝
        CS_Res_GetFansForChat           = 8091,     //拉取粉丝回包

        /// <summary>
        /// These GS entries sit inside the client-facing band below CS_Msg_Max. A prefix check and
        /// a range check would sort them differently.
        /// </summary>
        GS_GetFollowByOnlineReq         = 8092,     //查找关注的角色是否开启关注推网关请求
		GS_GetFollowByOnlineRes         = 8093,     //查找关注的角色是否开启关注推网关响应
		GS_GetFansByFansReq             = 8094,     //查找粉丝角色是否开启粉丝魔力值推网关请求
		GS_GetFansByFansRes             = 8095,     //查找粉丝角色是否开启粉单魔力值推网关响应
 
        CS_Req_BtlSnakeSkill            = 8096,     //蛇技能请求，类比移动请求  
        CS_Rsp_BtlSnakeSkill            = 8097,

        GS_GetIosReviewReq              = 8098,
        GS_GetIosReviewRes              = 8099,
        GS_SendIosReviewReq             = 8100,
        GS_SendIosReviewRes             = 8101,
        GS_Req_BtlControlInfo           = 8102,     //玩家的战斗控制状态信息
        GS_Res_BtlControlInfo           = 8103,

        /// <summary>
        /// No member has 8104, so the chat-room group starts at 8105. From here each request is odd
        /// and its reply even, up to 8113.
        /// </summary>
        GS_CreateChatRoom_Req = 8105,//创建聊天频道请求
        GS_CreateChatRoom_Res = 8106,//创建聊天频道回包
        GS_SendChatMsg_Req    = 8107,//发送聊天信息请求
        GS_SendChatMsg_Res    = 8108,//发送聊天消息确认
        GS_ChatRead_Req       = 8109,//聊天已读请求
        GS_ChatRead_Res       = 8110,//聊天已读回包
        GS_Chat_Notify        = 8111,//增量聊天信息通知
        GS_SetLocation_Req    = 8112,//位置服报告位置信息请求
        GS_SetLocation_Res    = 8113,//位置服报告位置信息回包        
        CS_GradeConf_Ntf      = 8114, //大厅会话分级结果
        CS_Ntf_BattleProcess  = 8115, //战斗进度
        GS_Tss_Req            = 8116, //文本检测请求
        GS_Tss_Res            = 8117, //文本检测响应
        GS_Tss_Ntf            = 8118, //文本检测结果通知
        GS_FollowListNtf      = 8119, //关注信息推送
        /// <summary>
        /// 8120 is also named CS_Ack_GSDebugMsg in the last block. This name's spelling must be
        /// used as it stands for any lookup by name.
        /// </summary>
        GS_DebuMsgNtf  = 8120,      // 游戏试玩下载引导指令
        CS_Ntf_AddBuff           = 8121,      //buff信息通知
        CS_Ntf_RemoveBuff        = 8122,      //移除buff信息通知
        CS_Ntf_FrameEnd          = 8123,    //帧同步结束
        /// <summary>
        /// 8124 is also named CS_Ntf_ZombieCountDown in the last block.
        /// </summary>
        CS_Ntf_BattleCountingDown = 8124, // 战斗倒计时消息通知
        GS_PlatformFriendsReq   = 8125,            //拉取好友
        GS_PlatformFriendsRes   = 8126,          //拉取好友回包


        //观战部分
        CS_Ntf_SnakeRoleChange = 8127,  //蛇特殊状态广播（隐身狂暴等）
        /// <summary>
        /// 8128 is also named CS_Ntf_ZombieCount in the last block. The entry above it, 8127, is
        /// also named CS_Ntf_ZombieElite. No member has 8129 or 8130.
        /// </summary>
        CS_Ntf_ZombieModeOverview = 8128, //僵尸模式基础信息广播

        //僵尸部分
        CS_Ntf_SnakeSkillSet = 8131, //蛇技能集广播
        GS_ChatOnline_Req = 8132,  //聊天角色上线请求
        GS_ChatOnline_Res = 8133,       //聊天角色上线回包
        GS_GetChatInfo_Req = 8134,      //获取聊天信息
        GS_GetChatInfo_Res = 8135,      //获取聊天信息回包
        GS_ChatOp_Req = 8136,     //聊天权限变价
        GS_ChatOp_Res = 8137,


        //观战信息
        CS_Ntf_SnakeInfo = 8138, //蛇动态信息广播
        /// <summary>
        /// 8139 is also named CS_Ntf_BtlSnakeSkill, and the entry just above, 8138, is also named
        /// BATTLE_Ntf_Snake_Info, both in the last block.
        /// </summary>
        CS_Ntf_SnakeEmitSkill = 8139, //蛇使用技能信息

        GS_FollowListReq = 8140, //GS拉取关注信息请求

        /// <summary>
        /// 8141 is also named BATTLE_Ntf_Snake_Move in the last block.
        /// </summary>
        CS_Ntf_SnakeFrame          = 8141,    // 蛇移动信息帧数据
        CS_Ntf_BatLost             = 8142,               // 客户端战斗丢包请求
        /// <summary>
        /// 8143 is also named CS_Ntf_ZombieSkillNtfToZombie in the last block.
        /// </summary>
        CS_Ntf_SnakeSkillState = 8143, // 通知蛇技能状态改变

        GS_SetChatOption_Req = 8144,         //聊天房间权限设置,设置:是否私聊，是否秀私聊
        GS_SetChatOption_Res = 8145,
        GS_EnterBattleOKNtf = 8146, //确定发包后，通知逻辑服上报战斗start信息
        GS_SetChatName_Req = 8147,//聊天房间权限设置
        GS_SetChatName_Res = 8148,

        GS_HiScoreReq = 8149,
        GS_HiScoreRes = 8150,
        CS_Ntf_AddScoreTips = 8151,

        GS_StartTimeBox_Req = 8152, //开启倒计时宝箱
        GS_StartTimeBox_Res = 8153, //开启倒计时宝箱回包

        GS_OpenTimeBox_Req = 8154, //打开倒计时宝箱
        GS_OpenTimeBox_Res = 8155, //打开倒计时宝箱回包

        //公会部分协议
        CS_GuildCreateReq               =8160,      //请求创建工会
        /// <summary>
        /// No member has 8156 to 8159, so the guild group starts at 8160. Within the group, each
        /// request is even and its response odd.
        /// </summary>
        CS_GuildCreateRes               =8161,      //请求创建工会回包

        CS_GuildIconModifyReq           =8162,      //修改公会图标请求
        CS_GuildIconModifyRes           =8163,      //修改公会图标回包

        CS_GuildRecommendReq            =8164,      //推荐公会请求
        CS_GuildRecommendRes            =8165,      //推荐公会回包

        CS_GuildSearchReq               =8166,      //搜索工会请求
        CS_GuildSearchRes               =8167,      //搜索公会回包

        CS_GuildGetDetailReq            =8168,      //拉区公会详情
        CS_GuildGetDetailRes            =8169,      //拉区公会详情回包

        CS_GuildApplyJoinReq            =8170,      //申请加入工会
        CS_GuildApplyJoinRes            =8171,      //申请加入工会回包

        CS_GuildFollowReq               =8172,      //查看公会关注人数请求
        CS_GuildFollowRes               =8173,      //查看公会关注人数回包

        CS_SessionCalcuPreview_Ntf      =8174,      //会话结算预览声明包
        CS_SessionCalcu_Ntf             =8175,      //会话结算声明包

        CS_GuildMemberReq               =8176,      //成员列表请求
        CS_GuildMemberRes               =8177,      //成员列表回包

        CS_GuildQuickJoinReq            =8178,      //一键加入公会请求
        CS_GuildQuickJoinRes            =8179,      //一键加入公会回包

        /// <summary>
        /// 8180 is also named CS_Ntf_NewPlayerJoin in the last block.
        /// </summary>
        CS_NewPlayerJoinTips_Ntf        =8180,      //新人加入公会广播

        CS_GuildQuitReq                 =8181,      //退出公会
        CS_GuildQuitRes                 =8182,

        CS_GuildGetLogReq               =8183,      //拉取公会日志
        CS_GuildGetLogRes               =8184,

        CS_GuildKickReq                 =8185,      //踢出公会成员
        CS_GuildKickRes                 =8186,

        /// <summary>
        /// No member has 8187, so this invite request is 8188 and its response 8189.
        /// </summary>
        CS_GuildInviteReq               =8188,      //邀请加入工会
        CS_GuildInviteRes               =8189,

        /// <summary>
        /// No member has 8190, so the accept-invite pair is 8191 and 8192. From here the guild
        /// requests are odd and the responses even.
        /// </summary>
        CS_GuildInviteAcceptReq         =8191,      //接受公会邀请
        CS_GuildInviteAcceptRes         =8192,

        CS_GuildInviteRejectReq         =8193,      //忽略公会邀请
        CS_GuildInviteRejectRes         =8194,

        CS_GuildRejectReq               =8195,      //拒绝工会申请
        CS_GuildRejectRes               =8196,

        CS_GuildAcceptReq               =8197,      //接受工会申请
        CS_GuildAcceptRes               =8198,

        CS_GuildNtf                     =8199,      //公会通知包

        CS_GuildGetApplyListReq         =8200,      //拉取公会申请列表
        CS_GuildGetApplyListRes         =8201,

        /// <summary>
        /// This SS entry is 8202, inside the client-facing band, not in the 20000–29999 server
        /// band.
        /// </summary>
        SS_GuildLogin                   =8202,      //玩家登入公会转发请求(申请列表请求)

        CS_GuildGetInviteListReq        =8203,      //拉取公会邀请列表
        CS_GuildGetInviteListRes        =8204,


        //僵尸倒计时
        CS_ZombieCandidateOpen_Ntf      =8205,      //通知段位准入队列是否开启
        /// <summary>
        /// The entry above, 8205, is also named CS_Ntf_ZombieCandidate_Open in the last block.
        /// </summary>
        CS_ZombieCandidateNum_Ntf       =8206,      //通知段位准入队列人数
        CS_ZombieCandidate_Req          =8207,      //请求进入新手保护倒计时
        CS_ZombieCandidate_Rsp          =8208,      //进入新手保护倒计时响应

        //新手玩家
        GS_GetNewbie_Req        =8209,//拉取新手玩家信息
        GS_GetNewbie_Res        =8210,//拉取新手玩家信息回包

        //商城倒计时
        GS_ShopBuyBox_Req       =8211,//购买倒计时宝箱
        GS_ShopBuyBox_Res       =8212,//购买倒计时宝箱回包

        GS_GetShopBoxStatus_Req =8213,   // 刷新商城倒计时宝箱状态
        GS_GetShopBoxStatus_Res =8214,

        //跨服公会上报成员信息
        SS_GuildMemberReport = 8215,

        //队友位置信息
        CS_TeammatePosition_Ntf        =8216,    // 队友位置

        CS_GuildActiveConfNtf          =8217,    //公会活跃度信息通知包
        CS_SessionName_Ntf             =8218,    // 会话枚举名同步消息包

        CS_GuildRedPointNtf            =8219,    // 公会小红点信息通知包
        CS_Req_ChangeNickName = 8220,			 //修改昵称请求
        CS_Rsp_ChangeNickName = 8221,         

        CS_Req_BoundTips = 8222,                //绑定推荐码请求
        CS_Rsp_BoundTips = 8223,

        CS_Ntf_GachaConf = 8224,                //通知抽蛋配置

        CS_Req_PushSetting  = 8225,			    // 推送设置请求
        CS_Res_PushSetting  = 8226,             // 推送设置响应
        CS_Ntf_PushSetting  = 8227,		        // 推送设置通知

        GS_GetGuildAwardReq = 8228,
        GS_GetGuildAwardRes = 8229,

        /// <summary>
        /// The numbers jump from 8229 to 8290 here. No member takes 8230 to 8289.
        /// </summary>
        CS_Ntf_LevelConf = 8290,                // 等级配置信息
        CS_Ntf_LevelUp = 8291,                  // 通知玩家升级

        GS_GetGuildAwardProgressNtf = 8292, // 通知公会宝箱发奖进度

        CS_Ntf_OvertimeTips            = 8293,     // 徽章优待到期通知

        CS_Ntf_GameItemsIconConf       = 8294,    //物品icon信息

        CS_TeamGotoPosReq              =8295,//团队敲门请求
        CS_TeamGotoPosRes              =8296,//团队敲门响应
        GS_FlushTeamNtf                =8297, // 通知客户端刷新房间信息

        // debug模式的配置下发拿到mStatus
        CS_Ntf_SkillDebugInfo          =8298,     // 技能debug信息下发

        CS_Req_SwitchChatChannel       = 8299,   //切换聊天频道请求
        CS_Rsp_SwitchChatChannel       = 8300,   //切换聊天频道回包
        CS_Req_ChatChannelOverview     = 8301,   //当前聊天频道概况请求
        CS_Rsp_ChatChannelOverview     = 8302,   //当前聊天频道概况回包
        CS_Req_ConnChatChannel         = 8303,   //连接游戏聊天服
        CS_Rsp_ConnChatChannel         = 8304,   //连接聊天服回包
        CS_Req_ChatChannelConnAddr     = 8305,   //连接聊天服请求
        CS_Rsp_ChatChannelConnAddr     = 8306,    //连接聊天服请求回包
        CS_Ntf_ActivityGameModeOpenConf = 8307, //推送当前开启的游戏模式ID列表
        SS_Ntf_KeepChatChannel = 8308, //与聊天服交互保持连通
        CS_Ntf_ReconnChatChannel = 8309, //聊天失败通知前端重新调用大厅接口去建立聊天频道

        CS_GradeRewardPreview_Ntf      = 8310, // 大厅预估发奖
        GS_Ntf_SendFlowerMail          = 8311, //邮件服务发鲜花（包括送鲜花，送鲜花反馈，grpc和tdm送花领取反馈）

        CS_Ntf_ObserverCount = 8312, // 观战人数发送
        CS_Req_SetShowInPicWall = 8313, // 设置在画墙公示请求
        CS_Rsp_SetShowInPicWall = 8314, // 设置在画墙公示响应

        CS_Req_GetPicWall = 8315, // 拉取画墙请求
        CS_Rsp_GetPicWall = 8316, // 拉取画墙响应

        /// <summary>
        /// No member has 8317 or 8318, so this entry is 8319.
        /// </summary>
        CS_GSChangeRoomTargetNtf = 8319, // 通知大厅一个批量修改后台房间
        CS_Ntf_SendMatchRecord = 8320,

        CS_Ntf_MatchConf = 8321,            //泛匹配广播

        CS_Ntf_SessionMatchSort = 8322,

        /// <summary>
        /// This entry is the response-named partner of CS_Ntf_BattleTeamReady at 8078, but the two
        /// values are far apart.
        /// </summary>
        CS_Res_BattleTeamReady = 8323,      //蓝房/红房变化广播

        CS_Ntf_SecretShopItems = 8324, //神秘商店
        CS_Req_SecretShopPurchase = 8325,
        CS_Rsp_SecretShopPurchase = 8326,
        CS_Req_SecretShopRefresh = 8327,
        CS_Rsp_SecretShopRefresh = 8328,
        CS_Ntf_ShopBoxPreview = 8329, //台阶宝箱
        CS_Ntf_ShopBoxConf = 8330,
        CS_Req_ShopBoxPurchase = 8331,
        CS_Rsp_ShopBoxPurchase = 8332,
        CS_Ntf_ShopBoxStat = 8333,

        CS_Ntf_NoticeMessage           =8334,    //运营公告推送

        CS_RecvMonthlyCardDailyAwardReq     =8335,  //领取月卡每日福利轻奖励请求（月卡还有领取福利奖励状态，配置）
        CS_RecvMonthlyCardDailyAwardRes     =8336,  //领取月卡每日福利轻奖励回包
        CS_RecvMonthlyCardPayAwardReq       =8337,  //领取月卡每日福利付费奖励请求（月卡还有领取付费奖励状态，配置）
        CS_RecvMonthlyCardPayAwardRes       =8338,  //领取月卡每日福利付费奖励回包

        CS_Ntf_NewPlayerCarnival = 8339, // 新手嘉年华（废弃）
        CS_Ntf_NewPlayerCarnivalSub = 8340, // 新手嘉年华子，基础的签到配置

        CS_Req_TPayRefresh = 8341, // 直冲礼包刷新
        CS_Rsp_TPayRefresh = 8342,

        CS_Ntf_PointsShopConf = 8343,   //摇摇乐物品配置 + 剩余次数

        CS_MonthlyCardAwardInfoNtf     =8344, // 月卡信息（⽤于红点领奖的对应状态同步），可免费领取与付费领取

        CS_Ntf_FirstTopUp = 8345, // 首冲配置信息通知
        CS_Ntf_FirstTopUpSub = 8346, // 首冲配置子信息通知
        CS_Ntf_FirstTopUpDisplay = 8347, // 首冲展示标记通知
        CS_Req_FirstTopUpClick = 8348, // 首充奖励请求
        CS_Rsp_FirstTopUpClick = 8349,

        CS_Ntf_ShopAd = 8350,  //定时商店广告(原SecretShop)

        CS_Req_GameMoneyExchange = 8351,    //金豆兑换碎银请求
        CS_Rsp_GameMoneyExchange = 8352,    //金豆兑换碎银回包

        CS_Ntf_HotItemBoxConf = 8353,       //热卖宝箱道具配置（数据库与定时器只会下发这个道具，若有更新则发多个）
        CS_Ntf_HotItemBoxStat = 8354,       //热卖宝箱状态

        CS_Req_GetHotItemBoxAward = 8355,   //购买道具
        CS_Rsp_GetHotItemBoxAward = 8356,   //购买道具回包

        CS_Req_PlayerReport          =8357,    //举报
        CS_Rsp_PlayerReport          =8358,

        CS_Ntf_GuildWish                = 8359, //许愿愿望信息通知
        CS_Req_SendGuildWish            = 8360, //请求许愿
        CS_Rsp_SendGuildWish            = 8361, //响应许愿结果
        CS_Ntf_ReadGuildDonate          = 8362, //服务器通知请求捐赠愿望物品
        CS_Req_DonateGuildWish          = 8363, //请求捐赠愿望物品
        CS_Rsp_DonateGuildWish          = 8364, //响应捐赠愿望物品结果
        CS_Ntf_GuildWishItem          = 8365, //响应捐赠愿望物品结果

        CS_GetMCInfoReq                 = 8366, // 获取月卡信息
        CS_GetMCInfoRes                 = 8367, // 获取月卡信息回复

        CS_Ntf_AttrItemFirstGet         = 8368, // pad被动第一次获得物品

        CS_Ntf_ShopInfoRewrite       = 8369,    //第二货币商城宝箱

        CS_Ntf_ItemsPackageConf = 8370,         //一组物品的信息
        CS_Ntf_BattleIndexChoseNtf = 8371,      //对局中选到的组号

        CS_Req_OpenItemsPackage     = 8372, // 开礼包
        CS_Rsp_OpenItemsPackage     = 8373, // 开礼包响应

        /// <summary>
        /// No member has 8374 to 8399. The lock-step entries at 8400, 8402 and 8404 are each also
        /// named with a CS_Ack prefix in the last block.
        /// </summary>
        CS_Ntf_LockStepFrameData    =8400,  //主机上报的锁步帧数据
        CS_Ntf_LockStepClientOpData =8401, //主机上报的锁步客户端操作数据
        CS_Ntf_LockStepSnakeBaseInfo    = 8402, //主机上报的锁步蛇信息
        CS_Ntf_LockStepGameDataReport  = 8403,  //主机上报的锁步游戏锚点数据请求
        CS_Ntf_LockStepGameConfigure    = 8404, //主机上报的锁步游戏配置
        /// <summary>
        /// 8405 is also named CS_Req_BtlEndGMCommand in the last block. Despite the Req in that
        /// name, it is the same number as this notification.
        /// </summary>
        CS_Ntf_BattleEndByGMCommand     = 8405, //GM指令导致对局结束

        /// <summary>
        /// No member has 8406 or 8407, so the battle-item request is 8408 and its response 8409.
        /// </summary>
        CS_Req_UseBattleItem            = 8408, //使用战斗道具
        CS_Rsp_UseBattleItem            = 8409, //使用战斗道具回包
        CS_Ntf_BattleItemConf           = 8410, //本局物品信息
        CS_Req_ExchangeSlice            = 8411, //碎片兑换
        CS_Rsp_ExchangeSlice            = 8412, //碎片兑换回包

        CS_Req_TeamInvitePush              = 8413,   // 发起组队邀请的push请求
        CS_Rsp_TeamInvitePush              = 8414,   // 发起组队邀请的push回包

        CS_Ntf_MonthCardCloseReward     = 8415, // 月卡上新（推送月卡新品礼包活动的配置信息），也可以退出时推送月卡，以展示红点
        CS_Req_ComposeAdorn             = 8416, // 合成装扮
        CS_Rsp_ComposeAdorn             = 8417,

        CS_Req_ReadPrivacyPolicy         = 8418, // 阅读隐私政策请求
        CS_Rsp_ReadPrivacyPolicy         = 8419, // 阅读隐私政策回包
        CS_Req_ReadParentNotify          = 8420, // 阅读青少年提示请求
        CS_Rsp_ReadParentNotify          = 8421, // 阅读青少年提示回包
        CS_Req_ReadPrivacyTerm           = 8422, // 阅读隐私条款请求
        CS_Rsp_ReadPrivacyTerm           = 8423, // 阅读隐私条款回包
        CS_Req_ReadAdvertisingConsent    = 8424, // 阅读广告弹窗请求
        CS_Rsp_ReadAdvertisingConsent    = 8425, // 阅读广告弹窗回包
        CS_Req_ReportPlayerAdData        = 8426, // 上报玩家广告数据
        CS_Rsp_ReportPlayerAdData        = 8427, // 上报玩家广告数据回包
        CS_Req_ReceiveProgressiveVedioReward     = 8428, // 请求领取渐进式视频的广告奖励
        CS_Rsp_ReceiveProgressiveVedioReward     = 8429, // 请求领取渐进式视频的广告奖励
        CS_Ntf_InterstitialConf      =8430, //插屏广告
        CS_Ntf_ProgressiveVedioReward =8431, //渐进式广告
        CS_Ntf_RebornPayConf  = 8432, // 原地复活
        CS_Ntf_PayStatus  = 8433, // 支付态（避免死亡时被复活）

        /// <summary>
        /// CS_Msg_Max is a bound, not a message. For example, 8433 (the highest client-facing
        /// entry) compares less than or equal to it. A new client-facing ID must stay at or below
        /// 9999; otherwise it lands in the empty range before SS_Msg_Start.
        /// </summary>
        CS_Msg_Max = 9999,                          //前后台协议的最大值

        // 后台间协议[20000~29999]
        //protocol 进proxy，逻辑服不用管

        SS_Msg_Start = 20000,


        /// <summary>
        /// The server-to-server band opens here, right after SS_Msg_Start, which is itself a bound
        /// rather than a message.
        /// </summary>
        SS_HeartBeat = 20001, // 心跳消息
        SS_OnlineStateReport = 20002, // 在线状态/匹配状态汇总上报

        /// <summary>
        /// No member has 20003, so this kick request is 20004 and its response 20005.
        /// </summary>
        SS_Req_Kick = 20004,                        // 顶号下线请求
        SS_Rsp_Kick = 20005,                        // 顶号下线响应

        SS_Ntf_BattleTgwReport = 20006, //战场结算上报

        //逻辑服协议　[28000~29999]------------------------
        SS_Req_BtlRoom = 28011,         //房间信息请求

        /// <summary>
        /// This response and the request above it (28011) are the client-facing 8012 and 8011 each
        /// plus 20000.
        /// </summary>
        SS_Rsp_BtlRoom = 28012,         //房间信息响应
        SS_Ntf_BtlCalcInfo      = 28013,        //战局结算信息通知    大厅-》ds
        SS_Ntf_NewFans          = 28014,        //被关注通知          大厅-》ds
        SS_Ntf_BtlTerm          = 28016,        //战斗结束通知          战斗-》ds
        SS_Ntf_NewMail          = 28017,        //有新的邮件          战斗-》ds
        SS_Ntf_BattleTeamMemberReady       = 28018, //观战方匹配到队伍后相互通知告知进场成功（大厅-》DS）

        SS_Ntf_BoxUpdate        = 28019,        //宝箱变更(战斗-》ds)
        SS_Ntf_PayInBattle      = 28020,        //战斗中使用金豆提升魔力  黑市和商城购买

        SS_Ntf_BattleGMCmd      = 28021,        //通知战斗执行gm指令

        SS_Ntf_Invite           = 28022,        //邀请

        SS_Ntf_PlayerReLoginToMatchsvr = 28023,  //玩家重新登入matchsvr通知

        SS_SetTimeOffSet_Req = 28024,           //时间相关，通知DS设置偏移

        /// <summary>
        /// The numbers jump from 28024 to 28100 here. In the follow and fans group below, each
        /// request is even and its response odd.
        /// </summary>
        SS_IsFollowReq                       = 28100,           //根据bout向LS查询是否关注
        SS_IsFollowRes                       = 28101,
        SS_IsFansReq                         = 28102,           //根据bout向LS查询是否粉丝
        SS_IsFansRes                         = 28103,
        SS_IsFeedReq                         = 28104,           //根据bout 向LS查询是否feed
        SS_IsFeedRes                         = 28105,
        SS_SetFollowReq                      = 28106,           //根据bout向LS设置是否关注角色
        SS_SetFollowRes                      = 28107,
        SS_GetFollowFansNumReq               = 28108,      //获取bout的关注和粉丝人数
        SS_GetFollowFansNumRes               = 28109,         
        SS_GetFollowStReq                    = 28110,      //根据SEQ2获取是否为关注
        SS_GetFollowStRes                    = 28111,
        SS_DoDeleteOrAddItem                 = 28112,  //执行删除或者添加操作

        /// <summary>
        /// No member has 28113 to 28117, so this entry is 28118.
        /// </summary>
        SS_SendMonitorInfoReq                = 28118,          //大厅战斗协议

        SS_Ntf_Battle			 = 28119,	//战斗状态变化推送					
        SS_Ntf_BattleLoad		 = 28120,	//过场状态变化推送
        SS_GuildMemberNtf        = 28121,   //战斗结束工会成员状态也管理信息通知,(战斗-》DS)

        SS_Res_GetFollowForTeamMatch = 28122,  //DS响应关注关系请求

        SS_Req_ModGuildAct           = 28123,  //蛇头修改公会相关活跃度请求
        SS_Res_ModGuildAct           = 28124,  //蛇头修改公会相关活跃度响应

        SS_Req_ModGuildMemAct        = 28125,  //蛇头修改公会成员活跃度请求(DS->逻辑服)
        SS_Res_ModGuildMemAct        = 28126,  //蛇头修改公会成员活跃度响应(逻辑服->DS)

        SS_GetFollowEachReq         = 28127,		//根据我的组队列表 查询我与他们谁关注了谁
		SS_GetFollowEachRes       	= 28128,

        SS_Ntf_EggCheck = 28129,        //彩蛋结局判定
        SS_Ntf_ChatChannelMsg = 28130,  //推送聊天信息给逻辑服
        SS_RewardModeMatchInfo = 28131,     //有机会赢取奖励的模式匹配到成功发起对局

        SS_Req_ConnChatChannel = 28132,         //玩家选择频道 通知GS
        SS_Rsp_ConnChatChannel = 28133,
        SS_Req_SwitchChatChannel = 28134,       //玩家选择频道 GS通知聊天服
        SS_Rsp_SwitchChatChannel = 28135,
        SS_RewardModeBattleInfo = 28136,        //有机会赢取奖励的模式对局信息传递
        SS_RewardModeRankInfo = 28137,          //有机会赢取奖励的模式结算时的DS传递排名信息
        SS_RewardResultStatusReport = 28138,    //仅在宠物模式存在，上报宠物结果状态

        SS_Req_GetPicWall = 28139, // 客户端拉取画墙，GS转发到画墙生成服
        SS_Rsp_GetPicWall = 28140, // 客户端拉取画墙，画墙生成服答复给GS

        SS_GSChangeRoomTargetNtf = 28141, // 区服修改指定后台房间属性（GS的sessionstub里有相关数据，对象指针由大厅维护）

        SS_ZoneGetFlowerRank = 28142, //区服的花榜数据发给mysql
        SS_ZoneGetFlowerRankRsp = 28143, //区服的mysql返回花榜数据
        SS_ZoneUpdateFlowerRank = 28144, //下行通知区服更新花榜

        SS_NewRecentNtf = 28145, // 归属于界面展示的选择机制的临时性产物

        SS_Ntf_NoticeMessage           =28146,    //运营公告推送

        SS_PayForMonthlyCardSuccNtf     =28147, // DS支付月卡成功后，其余逻辑服中的玩家刷新月卡时长，主要针对观察的对象突然支付的场景
        SS_GameShareNtf                 =28148, // 观战方转发DS中的捐赠英雄通知
        SS_NewFansMailNtf               = 28149,      //被关注通知魔力值的邮件

        SS_Ntf_GuildWish                = 28150, //许愿愿望信息通知(ds-》gs)
        SS_Req_SendGuildWish            = 28151, //请求许愿(ds-》gs)
        SS_Rsp_SendGuildWish            = 28152, //响应许愿结果(gs-》ds)
        SS_Ntf_ReadGuildDonate          = 28153, //服务器通知请求捐赠愿望物品(ds-》gs)
        SS_Req_DonateGuildWish          = 28154, //请求捐赠愿望物品(ds-》gs)
        SS_Rsp_DonateGuildWish          = 28155, //响应捐赠愿望物品结果(ds-》gs)

        SS_OnGuildActChgNtf         = 28156,//公会活跃度改变通知(gs-》ds)
        SS_Rsp_ReceiveGuildWishDonate = 28157, //接收捐赠愿望物品结果(gs->ds)

        SS_Req_UseBattleItem            = 28158, //使用战斗道具
        SS_Rsp_UseBattleItem            = 28159, //使用战斗道具回包

        /// <summary>
        /// This is the upper bound of the server band. The highest server message, 28159, is below
        /// it, and everything from 28160 to 29999 is unused.
        /// </summary>
        SS_Msg_Max = 29999,                          //前后台协议的最大值
        //服务层协议　[30000~39999]------------------------
        //新的服务层, 服务端耗时操作改造，与CallbackHandlerID一一对应
        CBH_Null = 30000,
        /// <summary>
        /// The callback-handler IDs count up by one from CBH_Null (30000), with no gaps, through
        /// 30036.
        /// </summary>
        CBH_Coroutine = 30001,
        CBH_Tcaplus = 30002,
        CBH_ServerState = 30003,
        CBH_ApolloTestTimer = 30004,
        CBH_ProxyCacheCheckOnline = 30005,
        CBH_ProxyChcheGetUid = 30006,
        CBH_Mail = 30007,
        CBH_CheckConnection = 30008,
        CBH_XRank = 30009,
        CBH_ApolloVoip_Createroom        = 30010,   // 语音聊天创建房间
        CBH_ApolloVoip_Closeroom         = 30011,   // 语音聊天删除房间
        CBH_ApolloVoip_Enterroom         = 30012,   // 语音聊天进入房间
        CBH_ApolloVoip_Checkroom         = 30013,   // 语音聊天上报房间状态
        CBH_ApolloVoip_SmallRoom_Createroom = 30014, // 小房间级语音聊天创建房间
        CBH_ApolloVoip_SmallRoom_Closeroom  = 30015, // 小房间级语音聊天删除房间
        CBH_ApolloVoip_SmallRoom_Enterroom  = 30016, // 小房间级语音聊天进入房间
        CBH_ApolloVoip_SmallRoom_Checkroom  = 30017, // 小房间级语音聊天上报房间状态
        CBH_ApolloVoip_Exitroom = 30018,      // 语音聊天退出房间
        CBH_ApolloVoip_SmallRoom_Exitroom = 30019,      // 小房间级语音聊天退出房间
        CBH_Mail_SendSSMsg = 30020,
        CBH_XRank_Common             = 30021,    //统一排行榜事件号
        CBH_TopNRank = 30022,
        CBH_Guild = 30023,

        CBH_XGPush = 30024,        //XG推送
        CBH_MaasMessage = 30025,   //MaasMessage发送
        CBH_ChatChannelState = 30026, //聊天服状态
        CBH_Egg = 30027,

        CBH_ChatMemberOffline = 30028,  //聊天成员下线（删信令房间）

        CBH_ApolloVoip_GetAuth         = 30029,       // 获取门禁token

        CBH_FlowerInit = 30030,
        CBH_GetFlowerRank = 30031,      // 获取花榜
        CBH_GetFlowerRankFromDB = 30032,      // 获取花榜(启服走db拉去)

        CBH_EggHelpee = 30033,       //彩蛋支援值异步更新

        CBH_GetPicWall = 30034, // 获取画墙

        CBH_IncreaseActivityStatistics = 30035, // 更改活动统计人数上报
        CBH_NoticeEventCounter = 30036, // 变更发奖相应的统计信息

        /// <summary>
        /// 39999 is above 32767, so a signed 16-bit field cannot hold every value in this band. It
        /// still fits an unsigned 16-bit field.
        /// </summary>
        CBH_Max = 39999,

        /// <summary>
        /// 99999 is above 65535, so a field narrower than 32 bits cannot hold every value of this
        /// enum. The underlying type is the default int.
        /// </summary>
        MSG_Max = 99999,

        // the names the battle handlers register under, each the selector of the body its handler reads
        BATTLE_Ntf_BattleEnd = 8015,
        /// <summary>
        /// Every name in this block is an alias: the compiler treats it as the same constant as the
        /// earlier member with that value. Here, 8038 equals CS_Ntf_BtlEndFlag. If a Dictionary
        /// keyed by MsgIdDef gets both an alias and its original added, the second Add throws,
        /// because both are one key.
        /// </summary>
        BATTLE_Ntf_BattleEndFlag = 8038,
        /// <summary>
        /// The same value as CS_Ntf_ClearBattle (8024).
        /// </summary>
        BATTLE_Ntf_ClearBattle = 8024,
        /// <summary>
        /// The same value as CS_Ntf_MicroInfo (8027), and also as CS_Ack_MicroInfo further down.
        /// </summary>
        BATTLE_Ntf_MicroInfo = 8027,
        /// <summary>
        /// The same value as CS_Ntf_SnakeInfo (8138).
        /// </summary>
        BATTLE_Ntf_Snake_Info = 8138,
        /// <summary>
        /// The same value as CS_Ntf_SnakeFrame (8141), not CS_Ntf_MoveStatus or
        /// CS_Req_BtlSnakeMove.
        /// </summary>
        BATTLE_Ntf_Snake_Move = 8141,
        /// <summary>
        /// The same value as CS_Ntf_BtlEnd (8015), and also as BATTLE_Ntf_BattleEnd at the top of
        /// this block.
        /// </summary>
        CS_Ack_BtlEnd = 8015,
        /// <summary>
        /// Equals 6002, which is CS_Ntf_BtlSignal. That is one more than the send request
        /// CS_Req_BtlSignalSend (6001), not the request itself.
        /// </summary>
        CS_Ack_BtlSignalSend = 6002,
        /// <summary>
        /// The same value as GS_DebuMsgNtf (8120).
        /// </summary>
        CS_Ack_GSDebugMsg = 8120,
        /// <summary>
        /// The same value as CS_Ntf_LockStepFrameData (8400).
        /// </summary>
        CS_Ack_LockStepFrameData = 8400,
        /// <summary>
        /// The same value as CS_Ntf_LockStepGameConfigure (8404).
        /// </summary>
        CS_Ack_LockStepGameConfigure = 8404,
        /// <summary>
        /// The same value as CS_Ntf_LockStepSnakeBaseInfo (8402).
        /// </summary>
        CS_Ack_LockStepSnakeBaseInfo = 8402,
        /// <summary>
        /// The third name for 8027, after CS_Ntf_MicroInfo and BATTLE_Ntf_MicroInfo.
        /// </summary>
        CS_Ack_MicroInfo = 8027,
        /// <summary>
        /// The same value as CS_Ntf_SmallRoomVoipAccessInfo (8049).
        /// </summary>
        CS_Ack_SmallRoomVoipAccessInfo = 8049,
        /// <summary>
        /// The same value as CS_Ntf_KillReflect (8029).
        /// </summary>
        CS_Ntf_BtlKill_Feedback = 8029,
        /// <summary>
        /// The third name for 6002, after CS_Ntf_BtlSignal and CS_Ack_BtlSignalSend.
        /// </summary>
        CS_Ntf_BtlSignalRev = 6002,
        /// <summary>
        /// The same value as CS_Ntf_SnakeEmitSkill (8139). It is not the skill request
        /// CS_Req_BtlSnakeSkill (8096).
        /// </summary>
        CS_Ntf_BtlSnakeSkill = 8139,
        /// <summary>
        /// The same value as the heartbeat response CS_Res_HeartBeat (119), not the request at 116.
        /// </summary>
        CS_Ntf_HeartBeat = 119,
        /// <summary>
        /// The same value as CS_NewPlayerJoinTips_Ntf (8180).
        /// </summary>
        CS_Ntf_NewPlayerJoin = 8180,
        /// <summary>
        /// The same value as CS_Ntf_OptimizeGuideInfo (187).
        /// </summary>
        CS_Ntf_OptimizeGuide = 187,
        /// <summary>
        /// The same value as CS_TeammatePosition_Ntf (8216).
        /// </summary>
        CS_Ntf_TeammatePosition = 8216,
        /// <summary>
        /// The same value as CS_ZombieCandidateOpen_Ntf (8205).
        /// </summary>
        CS_Ntf_ZombieCandidate_Open = 8205,
        /// <summary>
        /// The same value as CS_Ntf_ZombieModeOverview (8128).
        /// </summary>
        CS_Ntf_ZombieCount = 8128,
        /// <summary>
        /// The same value as CS_Ntf_BattleCountingDown (8124).
        /// </summary>
        CS_Ntf_ZombieCountDown = 8124,
        /// <summary>
        /// The same value as CS_Ntf_SnakeRoleChange (8127).
        /// </summary>
        CS_Ntf_ZombieElite = 8127,
        /// <summary>
        /// The same value as CS_Ntf_SnakeSkillState (8143).
        /// </summary>
        CS_Ntf_ZombieSkillNtfToZombie = 8143,
        /// <summary>
        /// The same value as CS_Ntf_BattleEndByGMCommand (8405). Comparing a message ID to either
        /// name gives the same result.
        /// </summary>
        CS_Req_BtlEndGMCommand = 8405,
        /// <summary>
        /// The same value as CS_Ntf_VoipAccessInfo (8028).
        /// </summary>
        CS_Req_VoipAccessInfo = 8028,
        /// <summary>
        /// The same value as CS_Ntf_BattleRank (6007).
        /// </summary>
        GS_Ntf_SnakeSimpleInfo = 6007,
        /// <summary>
        /// The same value as CS_Ntf_ClientConfInfo (117), even though the GW_SS prefix suggests the
        /// server band.
        /// </summary>
        GW_SS_NotifyClientConfInfo = 117,
        /// <summary>
        /// The same value as CS_Ntf_StartVisionShared (8021). Because it is the last member, adding
        /// an entry after it needs a separating comma before the closing brace only if this
        /// trailing comma is removed.
        /// </summary>
        WD_SS_Notify_NewCameraSet = 8021,

    };



}
