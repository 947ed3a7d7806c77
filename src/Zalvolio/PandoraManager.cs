using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.tencent.pandora;
using uLuaInterface;

namespace Zalvolio
{
    /// <summary>
    /// The game's side of the Pandora operations SDK: hands it the player's data, asks it for the
    /// lobby's pop-up notices (the patface, shown over NoticeData.TargetWindow once its checks pass)
    /// and the welfare centre's notice tab, and keeps what its messages say in NoticeData and
    /// WelfareData. Messages both ways are string dictionaries: "module" (PandoraModule), "type"
    /// (PandoraActionType), "tab" (PandoraWelfareTab), "param" (PandoraParamType); a welfare
    /// message also carries "ready", "redDot" and "opening".
    /// </summary>
    public class PandoraManager : IManager
    {
        public WelfareData WelfareData = new WelfareData();
        public NoticeData NoticeData = new NoticeData();

        /// <summary>
        /// Whether the patface is wanted at all (set from Lua); ShowNotice asks for it only then.
        /// </summary>
        private bool pandoraNoticeShow = true;
        /// <summary>
        /// A patface panel is on screen: from Pandora's "open" until its "patfaceOver".
        /// </summary>
        private bool patfaceShowing = false;

        public bool Init()
        {
            Pandora.Instance.SetGameCallback(OnPandoraEvent);
            Manager.Get<EventManager>().AddListen(LogicEvent.FY_NOTICE_ALL_FINISHED, OnPLNoticeOver, this);
            return true;
        }

        public void Shutdown()
        {
            Manager.Get<EventManager>().RemoveListen(LogicEvent.FY_NOTICE_ALL_FINISHED, OnPLNoticeOver);
            ClosePandoraAllPanel();
        }

        public void Reset()
        {
            WelfareData.ClearAllState();
            NoticeData.ClearAllState();
            patfaceShowing = false;
        }

        /// <summary>
        /// A message from Pandora.
        /// </summary>
        public void OnPandoraEvent(Dictionary<string, string> msg)
        {
            string module = GetValue(msg, "module");
            string type = GetValue(msg, "type");
            if (module == PandoraModule.PatFaceModule)
            {
                if (type == PandoraActionType.Open)
                {
                    patfaceShowing = true;
                    NoticeData.NewOne = false;
                }
                else if (type == PandoraActionType.PatfaceOver)
                {
                    patfaceShowing = false;
                    NoticeData.NewOne = false;
                    NoticeData.AllOver = true;
                }
            }
            else if (module == PandoraModule.WelFareModule && GetValue(msg, "tab") == PandoraWelfareTab.WelfareTabNotice)
            {
                string value = GetValue(msg, "ready");
                if (value != null)
                {
                    WelfareData.bNoticeTabReady = value == "1";
                }
                value = GetValue(msg, "redDot");
                int count;
                if (value != null && int.TryParse(value, out count))
                {
                    WelfareData.iNoticeRedDotCount = count;
                }
                value = GetValue(msg, "opening");
                if (value != null)
                {
                    WelfareData.bNoticeOpening = value == "1";
                }
            }
        }

        public void Logout()
        {
            Pandora.Instance.Logout();
            Reset();
        }

        /// <summary>
        /// Hands Pandora the signed-in player: open id, role, area (by sign-in platform), partition,
        /// pf and the resource version.
        /// </summary>
        public void HandlePlayerInfo()
        {
            Data data = Manager.Get<Data>();
            Dictionary<string, string> info = new Dictionary<string, string>();
            info["openid"] = data.OpenId;
            info["roleid"] = data.Uid.ToString();
            info["area"] = GetArea(data.Platform);
            info["partition"] = data.idipAreaId.ToString();
            info["pf"] = GetPf();
            info["version"] = Version.VersionForPandora;
            Pandora.Instance.SetUserData(info);
        }

        /// <summary>
        /// The pf of the Apollo account record.
        /// </summary>
        public string GetPf()
        {
            Apollo.ApolloAccountInfo accountInfo = new Apollo.ApolloAccountInfo();
            Apollo.IApollo.Instance.GetAccountService().GetRecord(ref accountInfo);
            return accountInfo.Pf ?? string.Empty;
        }

        public bool IsPandoraNoticeShow()
        {
            return patfaceShowing;
        }

        /// <summary>
        /// The login notices are over, so the patface may show now.
        /// </summary>
        public void OnPLNoticeOver(Event evt)
        {
            NoticeData.WaittingOtherModule = false;
            ShowNotice();
        }

        /// <summary>
        /// Asks Pandora for the patface on entering the lobby when it is wanted, still open, ready,
        /// the earlier windows are over, the target window has the focus and the show checks pass
        /// (or a notice came in after all were over). True when it was asked.
        /// </summary>
        public bool ShowNotice()
        {
            if (!pandoraNoticeShow || !NoticeData.IsPatfaceReady() || !NoticeData.IsPreWndOver() || !NoticeData.IsTargetWndFocus())
            {
                return false;
            }
            bool normal = NoticeData.IsPatfaceOpen() && NoticeData.CheckShowingConditions();
            if (!normal && !NoticeData.IsSpeShowConditon())
            {
                return false;
            }
            NoticeData.AllOver = false;
            OpenPatface(PandoraParamType.OpenPatface);
            return true;
        }

        /// <summary>
        /// Back in the lobby's target window: a patface left before it was over comes back.
        /// </summary>
        public void ResumeNotice()
        {
            if (pandoraNoticeShow && NoticeData.WillResumingPatface() && NoticeData.IsTargetWndFocus())
            {
                OpenPatface(PandoraParamType.ResumePatface);
            }
        }

        /// <summary>
        /// Opens the welfare centre's notice tab under parent.
        /// </summary>
        public void ShowWelfareNotice(GameObject parent)
        {
            Pandora.Instance.SetPanelParent(PandoraModule.WelFareModule, parent);
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["module"] = PandoraModule.WelFareModule;
            cmd["type"] = PandoraActionType.Open;
            cmd["tab"] = PandoraWelfareTab.WelfareTabNotice;
            Pandora.Instance.Do(cmd);
        }

        /// <summary>
        /// Hands Pandora a request written in Lua: each key and value of the table as text.
        /// </summary>
        public void Do(LuaTable table)
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            IDictionaryEnumerator e = table.GetEnumerator();
            while (e.MoveNext())
            {
                if (e.Key != null && e.Value != null)
                {
                    cmd[e.Key.ToString()] = e.Value.ToString();
                }
            }
            Pandora.Instance.Do(cmd);
        }

        public void ClosePandoraAllPanel()
        {
            Pandora.Instance.CloseAllPanel();
            patfaceShowing = false;
            WelfareData.bNoticeOpening = false;
        }

        public bool IsWelfareNoticeReady()
        {
            return WelfareData.bNoticeTabReady;
        }

        public int GetWelfareNoticeRedDotCount()
        {
            return WelfareData.iNoticeRedDotCount;
        }

        public bool IsWelfareNoticeTabOpening()
        {
            return WelfareData.bNoticeOpening;
        }

        public void SetPandoraNoticeShow(bool show)
        {
            pandoraNoticeShow = show;
        }

        public bool GetPandoraNoticeShow()
        {
            return pandoraNoticeShow;
        }

        private void OpenPatface(string param)
        {
            Dictionary<string, string> cmd = new Dictionary<string, string>();
            cmd["module"] = PandoraModule.PatFaceModule;
            cmd["type"] = PandoraActionType.Open;
            cmd["param"] = param;
            Pandora.Instance.Do(cmd);
        }

        private static string GetArea(Apollo.ApolloPlatform platform)
        {
            switch (platform)
            {
                case Apollo.ApolloPlatform.Wechat:
                case Apollo.ApolloPlatform.QRWechat:
                    return PandoraAreaType.wx;
                case Apollo.ApolloPlatform.QQ:
                    return PandoraAreaType.qq;
                default:
                    return PandoraAreaType.guest;
            }
        }

        private static string GetValue(Dictionary<string, string> msg, string key)
        {
            string value;
            return msg != null && msg.TryGetValue(key, out value) ? value : null;
        }
    }
}
