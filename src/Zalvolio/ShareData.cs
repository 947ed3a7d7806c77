/*
 * Carries one share or invite request through the share code: the chosen mode, entry and platform,
 * the config from the server, the rendered picture and extra text. The constructor sets every
 * field, defaulting to a QQ URL share with an empty config and content list.
 */
using System.Collections.Generic;
using uLuaInterface;
using UnityEngine;

namespace Zalvolio
{
	public class ShareData
	{
		public byte[] imgData;
		public Texture2D imgTex;
		public string curEntry;
		public Protocol.ShareCase curMode;//分享模式。
		public SharePlatform curPlatformType;
		public ShareStyle style;
		public List<string> contentList;
		public ShareConfig config;
		public string activityUrl;
		public bool bActivity;
		public string extMessage;
        public string shareTip;
        public LuaTable args;
		public ShareData(Protocol.ShareCase curMode)
		{
            this.imgData = null;
            this.imgTex = null;
			this.curEntry = string.Empty;
			this.curMode = curMode;
			this.curPlatformType = SharePlatform.QQ;
			this.style = ShareStyle.Url;
			this.contentList = new List<string>();
			this.config = new ShareConfig();
            this.activityUrl = string.Empty;
            this.bActivity = false;
            this.extMessage = string.Empty;
            this.shareTip = string.Empty;
            this.args = null;
		}
	}
}
