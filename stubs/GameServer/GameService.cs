// Stand-in for the game server's game connection (outside code): login, role data, heartbeat, the lobby
// requests and GM commands (none known), each answer computed from the request and the players it keeps in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using PbProtocol;

namespace GameServer
{
    public class Player
    {
        public ulong Uin;
        public string OpenId;
        public string NickName;
        public ulong SessionId;
        public int Coins = 100;
        public int HiScore;
        public int EquippedSkin;
        public int EquippedAdorn;
        public HashSet<int> Skins = new HashSet<int> { 1 };
        public HashSet<int> Adorns = new HashSet<int>();
        public HashSet<int> ShopRedPoints = new HashSet<int> { 1, 2 };
        public Dictionary<int, int> SkinSlices = new Dictionary<int, int> { { 2, GameService.SlicesPerSkin } };
        public int SignDays;
        public DateTime LastSign;
        public int BoxPoints;
        public int BoxCount = 1;
        public HashSet<ulong> Watched = new HashSet<ulong>();
        public bool Reviewed;
        public int LoginTimes;
        public GradeInfo Grade = new GradeInfo { Score = 0, Session = 1, BestScore = 0 };
        /// <summary>The answers the login reports (0 unanswered, which makes the client ask): 1 under 16, 2 of 16 or more;
        /// 1 in the EEA or Switzerland, 2 outside. The stand-in's players are adults outside the EEA.</summary>
        public int Age16State = 2;
        public int EeaState = 2;
        public Connection Conn;
    }

    public partial class GameService : IService
    {
        /// <summary>The codes the client reads: success, and a wrong or refused request.</summary>
        public const int Ok = 0, ErrInvalid = -1, ErrNotOwned = -2;
        public const int SlicesPerSkin = 10, CoinsPerSignDay = 10, MaxBoxCount = 4;

        private readonly StandInServer server;
        private readonly Dictionary<string, Player> byOpenId = new Dictionary<string, Player>();
        private readonly Dictionary<string, KeyValuePair<int, string>> refusals = new Dictionary<string, KeyValuePair<int, string>>();
        private ulong nextUin = 10001;
        private ulong nextSession = 1;
        private readonly Random random = new Random();

        public GameService(StandInServer server)
        {
            this.server = server;
        }

        /// <summary>Clients older than this are refused with "version needs update" (null: any).</summary>
        public string RequiredClientVersion;

        private static bool Older(string version, string required)
        {
            System.Version v, r;
            return !System.Version.TryParse(version ?? string.Empty, out v) || (System.Version.TryParse(required, out r) && v < r);
        }

        /// <summary>Logins of this account are answered with the code (and tips) until lifted with code 0.</summary>
        public void Refuse(string openId, int code, string tips = null)
        {
            lock (this)
            {
                if (code == 0)
                {
                    refusals.Remove(openId);
                }
                else
                {
                    refusals[openId] = new KeyValuePair<int, string>(code, tips);
                }
            }
        }

        /// <summary>Kicks the account's connection off (as the operator's kick, GEC_KickIdip, or a duplicate login):
        /// the notice tells the client to show the kick window and log out, then the connection is closed.</summary>
        public bool KickOff(string openId, int reason, string tips)
        {
            lock (this)
            {
                Player p = Find(openId);
                return p != null && p.Conn != null && KickOff(p, reason, tips);
            }
        }

        private static bool KickOff(Player p, int reason, string tips)
        {
            Connection old = p.Conn;
            old.Notify((int)MsgIdDef.CS_Ntf_KickOff, r => r.GSKickOffNtf = new GSKickOffNtf
            {
                Reason = reason,
                ErrorAction = (int)Protocol.ErrorAction.EA_KICK_WINDOW_LOGOUT,
                Tips = tips ?? string.Empty,
            });
            old.State = null;
            old.Close();
            p.Conn = null;
            return true;
        }

        public Player Find(string openId)
        {
            lock (this)
            {
                Player p;
                return byOpenId.TryGetValue(openId, out p) ? p : null;
            }
        }

        public void OnClosed(Connection conn)
        {
            Player p = conn.State as Player;
            if (p != null && p.Conn == conn)
            {
                p.Conn = null;
            }
        }

        public void OnPacket(Connection conn, CSPkg req)
        {
            ProtocolBody b = req.ProtocolBody;
            Player p = conn.State as Player;
            if (req.CSHead.MsgId == (int)MsgIdDef.CS_Req_Login)
            {
                Login(conn, req);
                return;
            }
            if (p == null)
            {
                return; // nothing but a login is answered before one
            }
            switch ((MsgIdDef)req.CSHead.MsgId)
            {
                case MsgIdDef.CS_Req_GetRoleData:
                    conn.Reply(req, (int)MsgIdDef.CS_Res_GetRoleData, Ok, r => r.GSRspGetRoleData = new GSRspRoleData { Reserve = 0 });
                    SendAttributes(conn, p);
                    break;
                case MsgIdDef.CS_Req_HeartBeat:
                    conn.Reply(req, (int)MsgIdDef.CS_Res_HeartBeat, Ok, r => r.CSHeartBeatRes = new CSHeartBeatRes { CSHeartBeatReq = b.CSHeartBeatReq, ServerTimestamp = NowMs() });
                    break;
                case MsgIdDef.CS_Req_GetRankReq:
                    conn.Reply(req, (int)MsgIdDef.CS_Res_GetRankRes, Ok, r => r.GSGetRankRes = new GSGetRankRes { Result = Ok });
                    break;
                case MsgIdDef.GS_SendIosReviewReq:
                    {
                        // type 1: the player has reviewed; until then the review entry shows (and pops up when asked again)
                        GSSendIosReviewReq q = b.GSSendIosReviewReq ?? new GSSendIosReviewReq();
                        p.Reviewed |= q.Type == 1;
                        int open = p.Reviewed ? 0 : 1;
                        conn.Reply(req, (int)MsgIdDef.GS_SendIosReviewRes, Ok, r => r.GSSendIosReviewRes = new GSSendIosReviewRes { status = new IosReviewStatus { icon = open, red_point = open, popup = open & q.Passive } });
                    }
                    break;
                case MsgIdDef.CS_Req_ChangeSkin:
                    {
                        int id = b.GSReqChangeSkin == null ? 0 : b.GSReqChangeSkin.Id;
                        ChangeSkin(conn, req, p, id, (int)MsgIdDef.CS_Rsp_ChangeSkin, r => r.GSRspChangeSkin = new GSRspChangeSkin { Id = id });
                    }
                    break;
                case MsgIdDef.CS_Req_ActiveSkinEquip:
                    {
                        // the activity skin is equipped as a skin; -1 takes it off
                        ActiveSkinEquipReq ask = b.ActiveSkinEquipReq ?? new ActiveSkinEquipReq();
                        ChangeSkin(conn, req, p, Math.Max(ask.SkinId, 0), (int)MsgIdDef.CS_Rsp_ActiveSkinEquip, r => r.ActiveSkinEquipRsp = new ActiveSkinEquipRsp { ActiveSkinEquipReq = ask });
                    }
                    break;
                case MsgIdDef.CS_Req_Change_Adorn:
                    {
                        int id = b.GSReqChangeAdorn == null ? 0 : b.GSReqChangeAdorn.Id;
                        bool ok = id == 0 || p.Adorns.Contains(id);
                        if (ok)
                        {
                            p.EquippedAdorn = id;
                        }
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_Change_Adorn, ok ? Ok : ErrNotOwned, r => r.GSRspChangeAdorn = new GSRspChangeAdorn { Id = id, Type = id == 0 ? 0 : 1 });
                    }
                    break;
                case MsgIdDef.CS_Req_ClearShopRedPoint:
                    {
                        int type = b.GSReqClearShopRedPoint == null ? 0 : b.GSReqClearShopRedPoint.Type;
                        bool had = p.ShopRedPoints.Remove(type);
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_ClearShopRedPoint, had ? Ok : ErrInvalid, r => r.GSRspClearShopRedPoint = new GSRspClearShopRedPoint());
                    }
                    break;
                case MsgIdDef.GS_HiScoreReq:
                    {
                        int old = p.HiScore;
                        int cur = b.GSHiScoreReq == null ? 0 : b.GSHiScoreReq.CurScore;
                        p.HiScore = Math.Max(old, cur);
                        conn.Reply(req, (int)MsgIdDef.GS_HiScoreRes, Ok, r => r.GSHiScoreRes = new GSHiScoreRes { OldScore = old });
                    }
                    break;
                case MsgIdDef.CS_Req_BtlRoom:
                    BattleRoom(conn, req);
                    break;
                case MsgIdDef.CS_Req_GMCmd:
                    {
                        // No GM command is rebuilt here: each is answered as unknown, by its name or number.
                        GSGMCmdReq gm = b.GSGMCmdReq ?? new GSGMCmdReq();
                        string name = string.IsNullOrEmpty(gm.CmdName) ? gm.Cmd.ToString() : gm.CmdName;
                        conn.Reply(req, (int)MsgIdDef.CS_Res_GMCmd, ErrInvalid, r => r.GSGMCmdRes = new GSGMCmdRes { Result = ErrInvalid }, "unknown GM command: " + name);
                    }
                    break;
                case MsgIdDef.CS_Req_ChatChannelConnAddr:
                    conn.Reply(req, (int)MsgIdDef.CS_Rsp_ChatChannelConnAddr, Ok, r => r.CSChatChannelConnAddrRsp = new CSChatChannelConnAddrRsp { Host = "127.0.0.1", Port = server.ChatPort });
                    break;
                case MsgIdDef.CS_Req_GetAddupSignInfo:
                    conn.Reply(req, (int)MsgIdDef.CS_Res_GetAddupSignInfo, Ok, r => r.GSGetAddupSignInfoRes = new GSGetAddupSignInfoRes());
                    SendSign(conn, p);
                    break;
                case MsgIdDef.CS_Req_AddupSignAward:
                    Sign(conn, req, p);
                    break;
                case MsgIdDef.CS_Req_GetBox:
                    {
                        int dummy = b.GSGetBoxReq == null ? 0 : b.GSGetBoxReq.dummy;
                        conn.Reply(req, (int)MsgIdDef.CS_Res_GetBox, Ok, r => r.GSGetBoxRes = new GSGetBoxRes { dummy = dummy });
                        conn.Notify((int)MsgIdDef.CS_Ntf_Box, r => r.GSBoxNtf = new GSBoxNtf
                        {
                            BoxInfo = new BoxInfo { Points = p.BoxPoints, BoxCount = p.BoxCount, TotalBoxCount = p.BoxCount, UpdateTime = NowMs() / 1000 },
                            MaxBoxCount = MaxBoxCount,
                            BoxPerDay = MaxBoxCount,
                        });
                    }
                    break;
                case MsgIdDef.CS_Req_ComposeSkin:
                    {
                        int id = b.GSReqComposeSkin == null ? 0 : b.GSReqComposeSkin.Id;
                        int have;
                        p.SkinSlices.TryGetValue(id, out have);
                        if (p.Skins.Contains(id) || have < SlicesPerSkin)
                        {
                            conn.Reply(req, (int)MsgIdDef.CS_Rsp_ComposeSkin, (int)Protocol.GameErrorCode.GEC_ItemNotEnough, r => r.GSRspComposeSkin = new GSRspComposeSkin());
                            break;
                        }
                        p.SkinSlices[id] = have - SlicesPerSkin;
                        p.Skins.Add(id);
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_ComposeSkin, Ok, r => r.GSRspComposeSkin = new GSRspComposeSkin());
                        SendAttrs(conn, new List<AttrSync> { SkinAttr(p, id) }, false);
                    }
                    break;
                case MsgIdDef.CS_Req_GetShareConf:
                    {
                        GSGetShareConfReq q = b.GSGetShareConfReq ?? new GSGetShareConfReq();
                        conn.Reply(req, (int)MsgIdDef.CS_Res_GetShareConf, Ok, r => r.GSGetShareConfRes = new GSGetShareConfRes
                        {
                            CaseType = q.CaseType,
                            SharePlat = q.SharePlat,
                            Id = q.CaseType * 100 + q.SharePlat,
                            Title = p.NickName,
                            Content = "best score " + p.HiScore,
                            Url = string.Empty,
                            ImgUrl = string.Empty,
                            ImgTxt = string.Empty,
                            Proportion = 100,
                        });
                    }
                    break;
                case MsgIdDef.CS_Req_FlushFeed:
                    conn.Reply(req, (int)MsgIdDef.CS_Res_FlushFeed, Ok, r => r.GSFlushFeedRes = new GSFlushFeedRes { Count = 0 });
                    break;
                case MsgIdDef.CS_Req_WatchRelMember:
                    {
                        // the remind on a followed player: each request turns it on or off
                        GSWatchRelMemberReq q = b.GSWatchRelMemberReq ?? new GSWatchRelMemberReq();
                        bool on = !p.Watched.Remove(q.Uin) && p.Watched.Add(q.Uin);
                        conn.Reply(req, (int)MsgIdDef.CS_Res_WatchRelMember, Ok, r => r.GSWatchRelMemberRes = new GSWatchRelMemberRes { Uin = q.Uin, Type = q.Type, Watch = on ? 1 : 0 });
                    }
                    break;
                case MsgIdDef.CS_Req_ObserveQuery:
                    {
                        // the battle server of the player to watch, while that player is in the battle
                        ulong uin = b.CSObserveQueryReq == null ? 0 : b.CSObserveQueryReq.Uin;
                        BattleService battle = Battle != null && Battle.Plays(uin) ? Battle : null;
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_ObserveQuery, battle != null ? Ok : (int)Protocol.GameErrorCode.GEC_ObservedPlayerNotInBattle, r => r.CSObserveQueryRsp = new CSObserveQueryRsp
                        {
                            Uin = uin,
                            ServPort = battle != null ? (uint)battle.Port : 0,
                            ServerAddress = new ServerAddress { DNS = string.Empty, IP = battle != null ? "127.0.0.1" : string.Empty },
                        });
                    }
                    break;
                case MsgIdDef.CS_Req_BoundTips:
                    {
                        // the lobby avatar's line: on a touch (1 once, 2 again and again) or after the player idled LockTime seconds
                        GSReqBoundTips q = b.GSReqBoundTips ?? new GSReqBoundTips();
                        string tips = q.TouchArea != 0 ? p.NickName + (q.TouchArea == 2 ? ", not so many taps!" : ", hello!") : q.LockTime + " s idle; best score " + p.HiScore;
                        conn.Reply(req, (int)MsgIdDef.CS_Rsp_BoundTips, Ok, r => r.GSRspBoundTips = new GSRspBoundTips { Tips = tips });
                    }
                    break;
                case MsgIdDef.CS_Req_BindingCheck:
                    conn.Reply(req, (int)MsgIdDef.CS_Res_BindingCheck, Ok, r => r.GSRspBindingCheck = new GSRspBindingCheck());
                    break;
            }
        }

        private void Login(Connection conn, CSPkg req)
        {
            GSReqLogin login = req.ProtocolBody.GSReqLogin;
            string openId = login != null && login.OpenAuth != null ? login.OpenAuth.OpenId : null;
            if (string.IsNullOrEmpty(openId) && login != null && login.ClientInfo != null)
            {
                openId = login.ClientInfo.DeviceID;
            }
            if (string.IsNullOrEmpty(openId))
            {
                conn.Reply(req, (int)MsgIdDef.CS_Rsp_Login, ErrInvalid, r => r.GSRspLogin = new GSRspLogin(), "no account");
                return;
            }
            KeyValuePair<int, string> refusal;
            if (refusals.TryGetValue(openId, out refusal))
            {
                conn.Reply(req, (int)MsgIdDef.CS_Rsp_Login, refusal.Key, r => r.GSRspLogin = new GSRspLogin(), refusal.Value);
                return;
            }
            string version = login.ClientInfo != null ? login.ClientInfo.ClientVersion : null;
            if (RequiredClientVersion != null && Older(version, RequiredClientVersion))
            {
                conn.Reply(req, (int)MsgIdDef.CS_Rsp_Login, (int)Protocol.GameErrorCode.GEC_VersionNeedUpdateForce, r => r.GSRspLogin = new GSRspLogin(),
                    "client " + version + " is older than " + RequiredClientVersion);
                return;
            }
            Player p;
            bool created = !byOpenId.TryGetValue(openId, out p);
            if (created)
            {
                p = new Player { Uin = nextUin, OpenId = openId, NickName = "Player" + nextUin++ };
                byOpenId.Add(openId, p);
            }
            // The same account signing in elsewhere pushes the earlier connection out.
            if (p.Conn != null && p.Conn != conn)
            {
                KickOff(p, (int)Protocol.GameErrorCode.GEC_KickDuplicate, "This account has signed in on another device.");
            }
            p.Conn = conn;
            p.SessionId = (nextSession++ << 32) | (uint)random.Next();
            conn.State = p;
            conn.Uin = p.Uin;
            int language = login.SystemLanguage;
            conn.Reply(req, (int)MsgIdDef.CS_Rsp_Login, Ok, r => r.GSRspLogin = new GSRspLogin
            {
                NewPlayer = created ? 1 : 0,
                BindingFlag = login.BindingFlag,
                ClientIp = "127.0.0.1",
                IdipAreaId = 1,
                WorldId = 1,
                DeviceTypeConf = new DeviceTypeConf { Grade = (int)DeviceGradeType.DGT_Auto },
                ClientLanguage = language,
                PayEnv = 0,
                ServerTimestamp = NowMs() / 1000,
                SessionId = p.SessionId,
                HasPaid = 0,
                IsUnderAge16 = p.Age16State,
                IsEEACountry = p.EeaState,
            });
            conn.Notify((int)MsgIdDef.CS_Ntf_AccountInfo, r => r.GSNotifyAccountInfo = new GSNotifyAccountInfo
            {
                AccountInfo = new AccountInfo { NickName = p.NickName, OpenId = p.OpenId, PveHiScore = p.HiScore, Location = string.Empty, ForceGuide = string.Empty },
            });
            SendSign(conn, p);
            SendSinglePlayerConfig(conn);
            SendSkinConfig(conn, p);
            SendLoginInfo(conn, p);
        }

        private void SendSign(Connection conn, Player p)
        {
            int signed = p.LastSign == DateTime.UtcNow.Date ? 1 : 0;
            conn.Notify((int)MsgIdDef.CS_Ntf_AddupSign, r => r.GSAddupSignNtf = new GSAddupSignNtf { HasSigned = signed, IsOpen = 0 });
        }

        // Days are signed one after another, one a day; each day gives its number times the day's coins.
        private void Sign(Connection conn, CSPkg req, Player p)
        {
            int day = req.ProtocolBody.GSAddupSignAwardReq == null ? 0 : req.ProtocolBody.GSAddupSignAwardReq.SignDay;
            int result = Ok;
            if (p.LastSign == DateTime.UtcNow.Date)
            {
                result = (int)Protocol.GameErrorCode.GEC_HasSignedToday;
            }
            else if (day != p.SignDays + 1)
            {
                result = (int)Protocol.GameErrorCode.GEC_SignExpired;
            }
            if (result != Ok)
            {
                conn.Reply(req, (int)MsgIdDef.CS_Res_AddupSignAward, result, r => r.GSAddupSignAwardRes = new GSAddupSignAwardRes());
                return;
            }
            p.SignDays = day;
            p.LastSign = DateTime.UtcNow.Date;
            p.Coins += day * CoinsPerSignDay;
            conn.Reply(req, (int)MsgIdDef.CS_Res_AddupSignAward, Ok, r => r.GSAddupSignAwardRes = new GSAddupSignAwardRes { Awards = new AddupSignAwards() });
            SendAttrs(conn, new List<AttrSync> { MoneyAttr(p) }, false);
            SendSign(conn, p);
        }

        private static AttrSync MoneyAttr(Player p)
        {
            return new AttrSync { Type = (int)AttrType.AT_MONEY, Key = 1, Data = new AttrData { GameMoney = new GameMoney { Amount = p.Coins } } };
        }

        private void ChangeSkin(Connection conn, CSPkg req, Player p, int id, int rspId, Action<ProtocolBody> fill)
        {
            if (id != 0 && !p.Skins.Contains(id))
            {
                conn.Reply(req, rspId, ErrNotOwned, fill);
                return;
            }
            int before = p.EquippedSkin;
            p.EquippedSkin = id;
            conn.Reply(req, rspId, Ok, fill);
            // The two skins whose state changed, as a partial attribute update.
            List<AttrSync> changed = new List<AttrSync>();
            foreach (int skin in new[] { before, id }.Where(s => s != 0).Distinct())
            {
                changed.Add(SkinAttr(p, skin));
            }
            changed.Add(CurSkinAttr(p));
            SendAttrs(conn, changed, false);
        }

        private void SendAttributes(Connection conn, Player p)
        {
            List<AttrSync> all = new List<AttrSync>();
            all.Add(MoneyAttr(p));
            all.Add(new AttrSync { Type = (int)AttrType.AT_GRADE, Key = 0, Data = new AttrData { GradeInfo = p.Grade } });
            // the equipped skin's slot (the battle's snake views read the player's own skin from it)
            all.Add(CurSkinAttr(p));
            foreach (int skin in p.Skins.OrderBy(s => s))
            {
                all.Add(SkinAttr(p, skin));
            }
            SendAttrs(conn, all, true);
        }

        private static AttrSync CurSkinAttr(Player p)
        {
            return new AttrSync { Type = (int)AttrType.AT_GACHA_INFO, Key = (ulong)GachaType.GACHA_CUR_SKIN, Data = new AttrData { GachaInfo = new GachaInfo { Value = p.EquippedSkin } } };
        }

        private static AttrSync SkinAttr(Player p, int skin)
        {
            return new AttrSync { Type = (int)AttrType.AT_SKIN, Key = (ulong)skin, Data = new AttrData { SkinInfo = new SkinData { Status = p.EquippedSkin == skin ? 1 : 0 } } };
        }

        // The config of the skins the server has for the player (owned, or in slices): each one's id and the slices a
        // compose takes; the client looks skins up in it (the single-player snake's equipped skin).
        private static void SendSkinConfig(Connection conn, Player p)
        {
            GSSkinCfgInfoNtf ntf = new GSSkinCfgInfoNtf { Reset = 1, More = 0 };
            foreach (int skin in p.Skins.Union(p.SkinSlices.Keys).OrderBy(s => s))
            {
                ntf.Config.Add(new SkinCfgInfo { SkinBasicInfo = new t_SkinBasicInfo { Id = skin, ComposeSliceCount = SlicesPerSkin } });
            }
            ntf.Count = ntf.Config.Count;
            conn.Notify((int)MsgIdDef.CS_Skin_Cfg_Notify, r => r.GSSkinCfgNotify = ntf);
        }

        private static void SendAttrs(Connection conn, List<AttrSync> list, bool full)
        {
            conn.Notify((int)MsgIdDef.CS_Ntf_AttributeChange, r =>
            {
                CSAttributeChangeNtf ntf = new CSAttributeChangeNtf { Full = full ? 1u : 0u, More = 0, Count = list.Count };
                ntf.Array.AddRange(list);
                r.AttributeChangeNtf = ntf;
            });
        }

        private static ulong NowMs()
        {
            return (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}
