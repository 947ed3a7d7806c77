/*
 * Loads notice rows from one protobuf asset and indexes them three ways. The first is a
 * window-name lookup that returns a single row; the second is a flat list in file order; the third
 * is a per-window group holding every row for that name. Lookups return null for unknown windows.
 * The list queries build and return a new, possibly empty, list on each call.
 */
using UnityEngine;
using System.Collections.Generic;
using Profile;
using Zalvolio;

namespace OblaRex
{
	/// <summary>
	/// Groups all notice rows that share one window name; the loading code here does not change
	/// showTimes.
	/// </summary>
	public class NoticeWndItem
	{
		public string wndName = string.Empty;
		public int showTimes = 0; 	//显示次数
		public List<NoticeConfigInfo> confgInfoList = new List<NoticeConfigInfo>();
	}
	public class ProfileNotice
	{
		private Dictionary<string,NoticeConfigInfo> noticeCfgInfos = new Dictionary<string, NoticeConfigInfo>();
		private List<NoticeConfigInfo> noticeCfgInfoList = new List<NoticeConfigInfo>();
		//窗口配置
		private Dictionary<string,NoticeWndItem> noticeWndCfgDic = new Dictionary<string, NoticeWndItem>();
		public void DoLoad()
		{
			LoadNoticeConfig();  
		}

		void LoadNoticeConfig()
		{
			this.noticeCfgInfos.Clear();
			noticeCfgInfoList.Clear();

			TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/NoticeConfigInfos") as TextAsset;
			NoticeConfigInfos noticeCfgInfos = ProfileMgr.Deserialize<NoticeConfigInfos>(ta.bytes);
			foreach(NoticeConfigInfo item in noticeCfgInfos.all_noitceCfgInfos)
			{
				NoticeWndItem noticWndItem = null;
				if(!noticeWndCfgDic.TryGetValue(item.window_name, out noticWndItem))
				{
					noticWndItem = new NoticeWndItem();
					noticeWndCfgDic[item.window_name] = noticWndItem;
					noticWndItem.wndName  = item.window_name;
				}
				noticWndItem.confgInfoList.Add(item);
				// When several rows share a window name, this lookup keeps the last one, while the
				// group and the flat list keep them all.
				this. noticeCfgInfos [item.window_name]	= item;
				this.noticeCfgInfoList.Add(item);
			}
		}

//		获取配置通过名字
		public NoticeConfigInfo GetNoticeConfigInfo(string wndName)
		{
			NoticeConfigInfo noticeCfgInfo = null;
			if(noticeCfgInfos.TryGetValue(wndName,out noticeCfgInfo))
				return noticeCfgInfo;
			return null;
		}

		public List<NoticeConfigInfo> GetAllNoticeConfigInfo(string wndName)
		{
			List<NoticeConfigInfo> tmpList = new List<NoticeConfigInfo>();
			foreach(NoticeConfigInfo item in noticeCfgInfoList)
			{
				if(item.window_name == wndName)
				{
					tmpList.Add(item);
				}
			}
			return tmpList;
		}

		public NoticeWndItem GetNoticWndConfigInfo(string wndName)
		{
			NoticeWndItem wndInfo = null;
			if(noticeWndCfgDic.TryGetValue(wndName,out wndInfo))
				return wndInfo;
			return null;
		}

		/// <summary>
		/// Only rows whose window name is exactly the empty string qualify; a null window name does
		/// not match.
		/// </summary>
		public List<NoticeConfigInfo> GetAllScrollNoticeConfigInfo()
		{
			List<NoticeConfigInfo> tmpList = new List<NoticeConfigInfo>();
			foreach(NoticeConfigInfo item in noticeCfgInfoList)
			{
				if(item.notice_type == "APO_NOTICETYPE_SCROLL" && item.window_name == string.Empty)
				{
					tmpList.Add(item);
				}
			}
			return tmpList;
		}
	}
}
