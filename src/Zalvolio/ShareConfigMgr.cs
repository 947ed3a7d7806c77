/*
 * Gets share texts and image URLs for a share case, either from the server or from localized
 * strings. GetConfigFromServer is a coroutine: QueryConfig registers a one-shot listener and sends
 * the request, then the coroutine polls waittingSvrRes each frame. Meanwhile OnShareConfRes turns
 * the reply into a ShareConfig for the stored success callback, or calls the error callback. One
 * instance keeps one pair of callbacks, so the latest call decides who receives the next reply.
 * Static helpers map share platforms to server codes, login platforms and names, pick picture
 * prefabs and fill text templates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PbProtocol;

namespace Zalvolio
{
    public class ShareConfigMgr
    {
        private Action<ShareConfig> resCallback = null;
        private Action resErrCallback = null;
        /// <summary>
        /// Starts true, so a coroutine that runs before any query is sent keeps waiting until a
        /// reply clears it.
        /// </summary>
        private bool waittingSvrRes = true;

        public ShareConfigMgr()
        {

        }
        /// <summary>
        /// Reads title, description, URL and thumbnail URL from the Snake localization table under
        /// keys with type appended, such as ShareTitle_ followed by type; imgUrl, feedId and
        /// imgText are not set here.
        /// </summary>
        public ShareConfig GetConfigFromLocal(string type)
        {
            ShareConfig config = new ShareConfig();
            config.title = Manager.Get<LocalizationManager>().Get(string.Format("ShareTitle_{0}", type), "Snake");
            config.desc = Manager.Get<LocalizationManager>().Get(string.Format("ShareDesc_{0}", type), "Snake"); ;
            config.url = Manager.Get<LocalizationManager>().Get(string.Format("ShareUrl_{0}", type), "Snake"); ;
            config.tumbImgUrl = Manager.Get<LocalizationManager>().Get(string.Format("ShareTumbImgUrl_{0}", type), "Snake"); ;

            return config;
        }
        /// <summary>
        /// Waits one frame at a time until a reply arrives. The failure path also clears
        /// waittingSvrRes, so the error callback runs and this loop ends. When no game network
        /// handler exists the loop ends at once.
        /// </summary>
        public IEnumerator GetConfigFromServer(Action<ShareConfig> QueryCB, Action QueryErrCB, Protocol.ShareCase entry, SharePlatform platform, bool activity = false)
        {
            // The request is sent before the callbacks are stored; they are read only when the
            // reply event fires. When no network handler exists, neither callback runs and the
            // caller gets no answer.
            this.QueryConfig(entry, platform, activity);

            this.resCallback = QueryCB;
            this.resErrCallback = QueryErrCB;

            while (this.waittingSvrRes)
            {
                yield return 1;
            }
        }

        private void QueryConfig(Protocol.ShareCase mode, SharePlatform platform, bool activity)
        {
            GameNetHandler gameNetWork = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork) as GameNetHandler;
            if (gameNetWork != null)
            {
                // Listens for the share-config event before sending the request, so a reply that
                // arrives quickly is not lost.
                Manager.Get<EventManager>().AddListen(GlobalEvent.SHARE_CONFIG_QUERY_NTF, new EventDelegate(OnShareConfRes), this);
                gameNetWork.RequestShareConfQuery((int)mode, GetSvrPlatformByLocalPlatform(platform));

                // Set again after each send, so a false left by the previous reply cannot end the
                // new wait at once.
                this.waittingSvrRes = true;
            }
            else
            {
                this.waittingSvrRes = false;
            }
        }

        private void OnShareConfRes(Event evt)
        {
            // Removes itself at once, so each request is answered once. A later share-config event
            // reaches no listener until the next query.
            Manager.Get<EventManager>().RemoveListen(GlobalEvent.SHARE_CONFIG_QUERY_NTF, new EventDelegate(OnShareConfRes));

            // evt.args[0] is the success flag and args[1] the reply package, which is read only on
            // success.
            bool isOk = (bool)evt.args[0];
            if (isOk)
            {
                GSGetShareConfRes pkg = (GSGetShareConfRes)evt.args[1];
                OnGetConfig(pkg);
            }
            else
            {
                OnGetConfigFailed();
            }
        }
        /// <summary>
        /// The single ImgUrl field fills both tumbImgUrl and imgUrl; Content becomes desc and Id
        /// becomes feedId.
        /// </summary>
        private void OnGetConfig(GSGetShareConfRes pkg)
        {
            ShareConfig config = new ShareConfig();
            config.title = pkg.Title;
            config.desc = pkg.Content;
            config.tumbImgUrl = pkg.ImgUrl;
            config.imgUrl = pkg.ImgUrl;
            config.url = pkg.Url;
            config.feedId = pkg.Id;
            config.imgText = pkg.ImgTxt;

            // Cleared before the callback runs, so the waiting coroutine ends on its next frame.
            this.waittingSvrRes = false;
            if (resCallback != null)
            {
                resCallback(config);
            }

            Debug.Log(config.ToString());
        }
        private void OnGetConfigFailed()
        {
            this.waittingSvrRes = false;
            if (resErrCallback != null)
            {
                resErrCallback();
            }
        }

        /// <summary>
        /// QQ maps to 0, QZone to 1, Wechat to 2, Wechatmonent to 3 and Facebook to 4; any other
        /// platform, such as Weibo, falls back to 1.
        /// </summary>
        public static int GetSvrPlatformByLocalPlatform(SharePlatform platform)
        {
            int result = 1;
            switch (platform)
            {
                case SharePlatform.Wechat:
                result = 2;
                break;

                case SharePlatform.Wechatmonent:
                result = 3;
                break;

                case SharePlatform.QQ:
                result = 0;
                break;

                case SharePlatform.QZone:
                result = 1;
                break;

                case SharePlatform.Facebook:
                result = 4;
                break;
            }
            return result;
        }
        /// <summary>
        /// Both Wechat targets map to the Wechat login and both QQ targets to QQ; unlisted
        /// platforms fall back to QQ.
        /// </summary>
        public static Apollo.ApolloPlatform GetApolloPlatformByLocalPlatform(SharePlatform platform)
        {
            Apollo.ApolloPlatform result = Apollo.ApolloPlatform.QQ;
            switch (platform)
            {
                case SharePlatform.Wechat:
                result = Apollo.ApolloPlatform.Wechat;
                break;

                case SharePlatform.Wechatmonent:
                result = Apollo.ApolloPlatform.Wechat;
                break;

                case SharePlatform.QQ:
                result = Apollo.ApolloPlatform.QQ;
                break;

                case SharePlatform.QZone:
                result = Apollo.ApolloPlatform.QQ;
                break;

                case SharePlatform.Facebook:
                result = Apollo.ApolloPlatform.Facebook;
                break;
            }
            return result;
        }
        /// <summary>
        /// QZone yields the same name as QQ; unlisted platforms yield an empty string.
        /// </summary>
        public static string GetPlatfromNameByLocalPlatform(SharePlatform platform)
        {

            string result = string.Empty;
            switch (platform)
            {
                case SharePlatform.Wechat:
                result = "WXFriend";
                break;

                case SharePlatform.Wechatmonent:
                result = "WXTimeline";
                break;

                case SharePlatform.QQ:
                result = "QQ";
                break;

                case SharePlatform.QZone:
                result = "QQ";
                break;

                case SharePlatform.Weibo:
                result = "SinaWeibo";
                break;

                case SharePlatform.Facebook:
                result = "Facebook";
                break;
            }

            return result;
        }

        /// <summary>
        /// result is always empty, so each case returns its path as written. NormalMVP and TeamMVP
        /// share one prefab, the three zombie cases share another, and any other case returns an
        /// empty string.
        /// </summary>
        public static string GetBigPictureName(Protocol.ShareCase entry)
        {
            string result = string.Empty;
            switch (entry)
            {
                case Protocol.ShareCase.SC_NormalGameend:
                return "Snake/Prefab/UI/Share/SharePVPScoreCanvas" + result;

                case Protocol.ShareCase.SC_NormalMVP:
                return "Snake/Prefab/UI/Share/ShareMVPCanvas" + result;

                case Protocol.ShareCase.SC_TeamRank:
                return "Snake/Prefab/UI/Share/ShareTeamRankCanvas" + result;

                case Protocol.ShareCase.SC_TeamWin:
                return "Snake/Prefab/UI/Share/ShareTeamWinCanvas" + result;

                case Protocol.ShareCase.SC_TeamMVP:
                return "Snake/Prefab/UI/Share/ShareMVPCanvas" + result;

                case Protocol.ShareCase.SC_GradeUp:
                return "Snake/Prefab/UI/Share/ShareRankCanvas" + result;

                case Protocol.ShareCase.SC_ZombieHumanElite:
                case Protocol.ShareCase.SC_Zombie:
                case Protocol.ShareCase.SC_ZombieHuman:
                return "Snake/Prefab/UI/Share/ShareZombieCanvas" + result;

                case Protocol.ShareCase.SC_PVEGameend:
                return "Snake/Prefab/UI/Share/SharePVEScoreCanvas" + result;

                default:
                return string.Empty;
            }
        }

        /// <summary>
        /// Fills a template of the form "[N]text", where N says how many entries of contentList to
        /// format into text. With "[2]{0} beat {1}" and the list ["5", "99"], the result is "5 beat
        /// 99". The bracket prefix is removed for any N, but only N of 1 to 3 is formatted. A null
        /// or empty list, or text without both brackets, returns the input unchanged.
        /// </summary>
        public static string ParseContent(string oricontent, List<string> contentList)
        {
            if (contentList != null && contentList.Count > 0)
            {
                int index0 = oricontent.IndexOf("[");
                int index1 = oricontent.IndexOf("]");

                if (index0 >= 0 && index1 >= 0)
                {
                    // The bracket content must be a decimal integer or int.Parse throws, and N
                    // must not exceed contentList.Count.
                    int count = int.Parse(oricontent.Substring(index0 + 1, index1 - index0 - 1));
                    string result = oricontent.Substring(index1 + 1, oricontent.Length - index1 - 1);

                    if (count == 1)
                    {
                        result = string.Format(result, contentList[0]);
                    }
                    else if (count == 2)
                    {
                        result = string.Format(result, contentList[0], contentList[1]);
                    }
                    else if (count == 3)
                    {
                        result = string.Format(result, contentList[0], contentList[1], contentList[2]);
                    }

                    return result;
                }
            }
            return oricontent;
        }
    }
}
