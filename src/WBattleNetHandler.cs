using System;
using Zalvolio;
using UnityEngine;

public class WBattleNetHandler : WSnakeBattleNetHandler
{
	public static char MGR_GROUP = 'B';
	public static bool Busy = false;

	protected class EnterGameResult
	{
		public enum RspType
		{
			Success,
			Timeout,
			Failed,
		}
		public class ConnRsp
		{
			public RspType rspType;
			public string errorTips = string.Empty;
		}
		public enum ConnType
		{
			TCP,
			UDP,
		}

		public EnterGameResult(bool doubleConn)
		{
			mDoubleConn = doubleConn;
		}

		public void SetResult(RspType rsp, string errorTips = "")
		{
			if (mFailedRsp == null)
			{
				if (rsp != RspType.Success)
				{
					mFailedRsp = new ConnRsp() {rspType = rsp, errorTips = errorTips};
				}
			}
			++mRspCount;
		}

		public void SetJoinRsp()
		{
			mJoinRsp = true;
		}

		public bool Finished()
		{
			return mDoubleConn ? (mRspCount == 2) : (mRspCount == 1);
		}

		public bool IsJoinRsped()
		{
			return mJoinRsp;
		}

		public RspType RspCode()
		{
			return mFailedRsp == null ? RspType.Success : mFailedRsp.rspType;
		}

		public string FailedTips()
		{
			return mFailedRsp == null ? string.Empty : mFailedRsp.errorTips;
		}

		private bool mDoubleConn = false;
		private ConnRsp mFailedRsp;
		private int mRspCount = 0;
		private bool mJoinRsp = false;
	}

	private bool mStoped = false;
	private Zalvolio.EventManager evtMgr;
	private Zalvolio.UIManager uiMgr;
	private ZennemexMgr zennemexMgr;
	private EnterGameResult enterGameRsp;
	private bool heartBeatIsOn = false;
	private float accTime = 0;
	private int mLastMoveFrame = 0;
	private byte mLastMoveAngle = 0;

	public override bool Init()
	{
		base.Init();
		evtMgr = Zalvolio.Manager.Get<Zalvolio.EventManager>();
		uiMgr = Zalvolio.Manager.Get<Zalvolio.UIManager>();
		zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
		return true;
	}

	public override void Shutdown()
	{
		base.Shutdown();
		Busy = false;
		TerminateHeartbeat();
	}

	public override bool Tick(float delta)
	{
		RunHeartbeatTask(delta);
		RunMoveTimer();

		bool tickRet = base.Tick(delta);

		return tickRet;
	}

	protected override void OnRegisterNotifications()
	{
		base.OnRegisterNotifications();
		RegisterNotification((int)Protocol.MsgIdDef.BATTLE_Ntf_Snake_Info, OnSnakeInfo);
		RegisterNotification((int)Protocol.MsgIdDef.BATTLE_Ntf_Snake_Move, OnSnakeFrame);
		RegisterNotification((int)Protocol.MsgIdDef.GS_Ntf_SnakeSimpleInfo, OnHandleSnakeSimpleInfoNew);
		RegisterNotification((int)Protocol.MsgIdDef.WD_SS_Notify_NewCameraSet, OnHandleStartVisionShared);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_BtlKill_Feedback, OnHandleKillFeedback);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_BtlSignalRev, OnHandleTeamOrder);
		RegisterNotification((int)Protocol.MsgIdDef.BATTLE_Ntf_BattleEndFlag, OnRecvBtlEndFlagNtf);
		RegisterNotification((int)Protocol.MsgIdDef.BATTLE_Ntf_BattleEnd, OnHandleBtlEnd);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_TermObserve, OnHandleNtfTermObserve);
		RegisterNotification((int)Protocol.MsgIdDef.BATTLE_Ntf_MicroInfo, OnHandleMicroInfo);
		RegisterNotification((int)Protocol.MsgIdDef.BATTLE_Ntf_ClearBattle, OnHandleClearBattle);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_VoipAccessInfo, OnHandleBigRoomVoipAccessInfo);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_SmallRoomVoipAccessInfo, OnHandleSmallRoomVoipAccessInfo);
		RegisterNotification((int)Protocol.MsgIdDef.GW_SS_NotifyClientConfInfo, OnHandleClientConfInfo);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_OptimizeGuide, OnHandleOptimizeGuideInfo);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_NewPlayerJoin, OnHandleTeammateJoin);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_BattleProcess, OnHandleTeamBattleProcess);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_ZombieElite, OnHandleZombieRoleChangeNty);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_ZombieCountDown, OnHandleZombieCountingDown);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_ZombieCandidate_Open, OnHandleZombieCandidatOpenNtf);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_ZombieCount, OnHandleZombieOverview);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_SnakeSkillSet, OnHanleSnakeSkillSet);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_BtlSnakeSkill, OnHanleSnakeEmitSkill);
		RegisterNotification(8142, OnHanleZombieBatLost);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_ZombieSkillNtfToZombie, OnHanleZombieSkillState);
		RegisterNotification(8151, OnHanleZombieAddScoreTips);
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_TeammatePosition, NotifyTeammatePos);

		//heartbeat response
		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_HeartBeat, OnHeartBeatNotify);

		RegisterNotification((int)Protocol.MsgIdDef.CS_Ntf_ObserverCount, OnObserverCountNotify);
	}

	protected override void OnEvtNetConnected(string ip, bool reconnected)
	{
		base.OnEvtNetConnected(ip, reconnected);
		Busy = true;
		if (null != mUdpNet)
		{
			mUdpNet.MaxRecvPerFrame = GameData.Instance.MaxRecvCntPerNetFrame;
		}
		if (reconnected)
		{
			if (GameData.Instance.WatchGameInfo.InWatchGameStatus)
			{
				RequestEnterWatchGameInside(GameData.Instance.WatchGameInfo.WatchingPlayerUID);
				evtMgr.Dispatch(Zalvolio.GameEvent.WATCHGAME_RECONNECTED);
			}
			else
			{
				RequestEnterBattleInside(Zalvolio.Manager.Get<Zalvolio.Data>().NickName);
			}
		}
		evtMgr.Dispatch(Zalvolio.GameEvent.SNAKE_NET_CONNECTED, ip);
		BeginHeartbeat();
	}

	protected override void OnEvtNetDisconnected()
	{
		base.OnEvtNetDisconnected();
		//force reset busy flag to false
		//because weak net may case net disconnected, and net layer may not 
		//target connected host again
		Busy = false;
		if (null != PerfStatistics.Instance)
		{
			PerfStatistics.Instance.OnNetDisconnect();
		}
		if (null != SnakeProfiler.Instance)
		{
			SnakeProfiler.Instance.OnNetDisconnect();
		}
		DataManager.Instance.IsInBattle = false;
		evtMgr.Dispatch(Zalvolio.GameEvent.SNAKE_NET_DISCONNECTED);
		TerminateHeartbeat();
	}

	//外界请求断开网络
	public void Stop()
	{
#if UNITY_EDITOR
		Debug.Log("Stop BattleNetHandler");
#endif
		SetAutoConnect(false);
		TerminateHeartbeat();
		Busy = false;
		DataManager.Instance.IsInBattle = false;
		NetShutdown();
		DataManager.Instance.Reset();
		SnakeProfiler.Save();
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).Save();
		}
		mStoped = true;
	}

	private void OnSnakeInfo(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg outRsp = msg as Protocol.CSPkg;
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv Snake Info {0}",
				                                                   outRsp.stProtocolBody.stSnakeInfoNtf.dwFrameId);
			}
			Protocol.SnakeInfoNtf stSnakeInfoNtf = outRsp.stProtocolBody.stSnakeInfoNtf;
			outRsp.stProtocolBody.stSnakeInfoNtf = null;
			DataManager.Instance.CacheSnakeInfo(stSnakeInfoNtf);
		}
	}

	private void OnSnakeFrame(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg outRsp = msg as Protocol.CSPkg;
			Protocol.SnakeMoveFrameNtf stSnakeMoveFrameNtf =
				outRsp.stProtocolBody.stSnakeMoveFrameNtf;
			outRsp.stProtocolBody.stSnakeMoveFrameNtf = null;
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv Frame Data {0}",
				                                                                                stSnakeMoveFrameNtf.dwFrameId);
			}
			if (null != PerfStatistics.Instance)
			{
				PerfStatistics.Instance.OnNetRecvMoveOp((int)stSnakeMoveFrameNtf.dwClientFrameId);
			}
			if (null != SnakeProfiler.Instance)
			{
				SnakeProfiler.Instance.OnNetRecvMoveOp((int)stSnakeMoveFrameNtf.dwClientFrameId);
			}
			DataManager.Instance.CacheSnakeFrame(stSnakeMoveFrameNtf);
		}
	}

	private void OnHandleMicroInfo(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
			Protocol.MicroInfoNotify stMic = stRsp.stProtocolBody.stMicroInfoNotify;

			PlayerPrefs.SetInt("VoiceCount", stMic.iLeftTimes);
			PlayerPrefs.SetInt("isPay", Convert.ToInt32(stMic.bPayFlag));

			Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch(Zalvolio.GameEvent.VOIP_MIC_STATE_CHANGED,
			                                               false,
			                                               Convert.ToBoolean(stMic.chMicroStatus),
			                                               Convert.ToBoolean(stMic.chGetMicrophoneFlag),
			                                               stMic.ullUid,
			                                               stMic.szNickname,
			                                               stMic.iLeftTimes,
			                                               true,
			                                               Convert.ToBoolean(stMic.bPayFlag),
			                                               stMic.stPayInfo.astArray
			);
		}
	}

	private void OnHandleClearBattle(ResponseResult result, object msg)
	{
		zennemexMgr.ClearBattle();
		DataManager.Instance.Reset();
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnHandleClearBattle");
		}
	}

	private void OnHandleSnakeSimpleInfoNew(ResponseResult result, object msg)
	{
		if(result == ResponseResult.Success)
		{
			Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
			
			GameData.Instance.UpdateBattleRankInfoNew(CSPkgRsp.stProtocolBody.stSnakeBattleRankInfoNtf);
			
		}
	
	}
	/// <summary>
	/// 消息更新队友的单位位置
	/// </summary>
	/// <param name="result"></param>
	/// <param name="msg"></param>
		private void NotifyTeammatePos(ResponseResult result, object msg)
		{
			if (result == ResponseResult.Success)
			{
				Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
				GameData.Instance.UpdateBattleTeammatePos(CSPkgRsp.stProtocolBody.stCSTeammatePositionNtf);
			}
		}
	private void OnRecvBtlEndFlagNtf(ResponseResult result, object msg)
	{
		Protocol.CSPkg outRsp = msg as Protocol.CSPkg;

		if(outRsp.stProtocolBody.stBattleEndFlagNtf.ullBattleId != DataManager.Instance.BattleId)
		{
			return;
		}

		DataManager.Instance.SetFrameFinish();
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv Battle End Flag {0}",
			                                                                                outRsp.stProtocolBody.stBattleEndFlagNtf.ullBattleId);
		}
		SnakeProfiler.Save();
	}

	private void OnHandleBtlEnd(ResponseResult result, object msg)
	{
		SnakeProfiler.Save();
		Busy = false;
		
		Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch(Zalvolio.GameEvent.SNAKE_BATTLE_END);

		Protocol.CSPkg outRsp = msg as Protocol.CSPkg;
		Protocol.BattleEndNtf battleEnd = outRsp.stProtocolBody.stBattleEndNtf;
		outRsp.stProtocolBody.stBattleEndNtf = null;
		if (null != battleEnd)
		{
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv Battle End");
			}
			Protocol.SnakeSimpleBaseInfo[] rawRankArr = battleEnd.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo;
			int aliveCnt = battleEnd.stSnakePosNtf.stSnakeSimpleBase.iCount;
			Protocol.SnakeSimpleBaseInfo[] rankArray = new Protocol.SnakeSimpleBaseInfo[aliveCnt];
			//filter empties
			Array.Copy(rawRankArr, 0, rankArray, 0, aliveCnt);
			//sort by rank
			Array.Sort(rankArray, delegate(Protocol.SnakeSimpleBaseInfo arg1, Protocol.SnakeSimpleBaseInfo arg2) {
				return (null == arg1 || null == arg2) ? 0 : arg1.iRank - arg2.iRank;
			});
			Protocol.SnakeSimpleBaseInfo mySimpleInfo = battleEnd.stSnakePosNtf.stSnakeSelfSimpleInfo.stSnakeSimpleBaseInfo;
			int myRank = 0;
			long myUin = (long)mySimpleInfo.ullUin;
			
			for(int i = 0, imax = rankArray.Length; i < imax; ++i)
			{
				Protocol.SnakeSimpleBaseInfo info = rankArray[i];
				if((long)info.ullUin == myUin)
				{
					myRank = rankArray[i].iRank;
					break;
				}
			}
			
			evtMgr.Dispatch(Zalvolio.GameEvent.CLEAR_NOTICE);

			Zalvolio.Manager.Get<VoiceManager>().QuitRoom();
			uiMgr.DestroyWindow("WaitingWnd", false);
			uiMgr.DestroyWindow("NetErrorWindow", false);
			
			DataManager.Instance.IsInBattle = false;

			zennemexMgr.ClearBattle();
			
			SetAutoConnect(false);
			
			if (null != PerfStatistics.Instance)
			{
				PerfStatistics.Instance.EndRecvNtf();
			}
			
			//load end panel
			if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Zombie)
			{
				uiMgr.CreateWindow("GameOverZmodeVictoryWindow", true, new object[] { battleEnd.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo, 
					battleEnd.stSnakePosNtf.stSnakeSimpleBase.iCount, mySimpleInfo, myRank, battleEnd.stBoxNotify,battleEnd.stSnakePosNtf.stBattleTargetNotify });
				
			}
			else if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Team || GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Room555)
			{
				uiMgr.CreateWindow("GameOverTeamWindow", true, new object[] { battleEnd.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo, 
					battleEnd.stSnakePosNtf.stSnakeSimpleBase.iCount, mySimpleInfo, myRank ,battleEnd.stSnakePosNtf.stBattleTargetNotify,battleEnd.stBoxNotify});
			}
			else if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_Team2P)
			{
				uiMgr.CreateWindow("GameOverTeamTwoWindow", true, new object[] { battleEnd.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo, 
					battleEnd.stSnakePosNtf.stSnakeSimpleBase.iCount, mySimpleInfo, myRank ,battleEnd.stSnakePosNtf.stBattleTargetNotify,battleEnd.stBoxNotify});
			}
			else
			{
				uiMgr.CreateWindow("GameOverWindow", true, new object[] { battleEnd.stSnakePosNtf.stSnakeSimpleBase.astSnakeSimpleBaseInfo, 
					battleEnd.stSnakePosNtf.stSnakeSimpleBase.iCount, mySimpleInfo, myRank, battleEnd.stBoxNotify });
				//MapCtrl关闭掉边界屏蔽
			}
			ZennemexMgrView view = zennemexMgr.View as ZennemexMgrView;
			if(null != view)
			{
				view.SetMapBorderVisual(false);
			}
		}
		GameData.Instance.StopGame();
		NetDisconnect();
	}

	private void OnHandleStartVisionShared(ResponseResult result, object msg)
	{
		Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
		evtMgr.Dispatch(Zalvolio.GameEvent.SNAKE_NET_SHARE_DATA, CSPkgRsp.stProtocolBody.stCSStartVisionSharedNtf.ullFromUid);
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnHandleStartVisionShared {0}",
			                                                                                CSPkgRsp.stProtocolBody.stCSStartVisionSharedNtf.ullFromUid);
		}
	}
	

	private void OnHandleClientConfInfo(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;

			Protocol.GSNotifyClientConfInfo stInfo = stRsp.stProtocolBody.stGSNotifyClientConfInfo;
			uiMgr.CreateWindow("NoticeInfoWindow", true, new object[] { stInfo.szTitle, stInfo.szContent, stInfo.szButton1,
																		stInfo.szButton1Url, stInfo.szButton2, stInfo.szButton2Url });
		}
	}

	private void OnHandleSmallRoomVoipAccessInfo(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
			if (stRsp != null)
			{
				Protocol.SmallRoomVoipAccessInfoNtf stInfo = stRsp.stProtocolBody.stSmallRoomVoipAccessInfoNtf;

				Zalvolio.Data data = Zalvolio.Manager.Get<Zalvolio.Data>();

				UInt64 roomID = stInfo.stVoipSmallRoomUserAccessInfo.ullRoomId;
				UInt64 roomKey = stInfo.stVoipSmallRoomUserAccessInfo.ullRoomKey;
				UInt32 myMemberID = stInfo.stVoipSmallRoomUserAccessInfo.dwMemberID;
				VoiceManager voicemanager = Zalvolio.Manager.Get<VoiceManager>();
				string useAddress = stInfo.stVoipSmallRoomUserAccessInfo.szOpenId;
				if (!voicemanager.IsEngineCreated)
				{
					voicemanager.CreateEngine("YOUR_VOIP_APP_ID", useAddress);
				}
				if (!voicemanager.isInRoom)
				{
					string url0 = stInfo.stVoipSmallRoomUserAccessInfo.iCount <= 0 ? string.Empty
						: ("udp://" + StringUtility.UTF8BytesToString(stInfo.stVoipSmallRoomUserAccessInfo.aszAccessUrl[0], '\n', false));
					string url1 = stInfo.stVoipSmallRoomUserAccessInfo.iCount <= 1 ? string.Empty
						: ("udp://" + StringUtility.UTF8BytesToString(stInfo.stVoipSmallRoomUserAccessInfo.aszAccessUrl[1], '\n', false));
					string url2 = stInfo.stVoipSmallRoomUserAccessInfo.iCount <= 2 ? string.Empty
						: ("udp://" + StringUtility.UTF8BytesToString(stInfo.stVoipSmallRoomUserAccessInfo.aszAccessUrl[2], '\n', false));
					voicemanager.JoinSmallRoom(
						url0, url1, url2, 
						(Int64)roomID, (Int64)roomKey, (Int16)myMemberID, useAddress, OnJoinedRoom);
				}
			}
		}

	}

	private void OnHandleBigRoomVoipAccessInfo(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
			if (stRsp != null)
			{
				Protocol.VoipAccessInfoNtf stInfo = stRsp.stProtocolBody.stVoipAccessInfoNtf;

				Zalvolio.Data data = Zalvolio.Manager.Get<Zalvolio.Data>();
				string appID = data.Platform == Apollo.ApolloPlatform.QQ ? AppAccountCenter.QQAppID : AppAccountCenter.WXAppID;
				string url = stInfo.stVoipUserAccessInfo.szAccessUrl;
				uint bid = stInfo.stVoipUserAccessInfo.dwBusinessId;
				UInt64 roomID = stInfo.stVoipUserAccessInfo.ullRoomId;
				UInt64 roomKey = stInfo.stVoipUserAccessInfo.ullRoomKey;
				UInt32 myMemberID = stInfo.stVoipUserAccessInfo.dwMemberID;
				VoiceManager voicemanager = Zalvolio.Manager.Get<VoiceManager>();
				string useAddress = stInfo.stVoipUserAccessInfo.szOpenId;
				if (!voicemanager.IsEngineCreated)
				{
					voicemanager.CreateEngine("YOUR_VOIP_APP_ID", useAddress);
				}
				if (!voicemanager.isInRoom)
				{
					voicemanager.JoinBigRoom(
						url, bid, (Int64)roomID, (Int32)roomKey, (Int16)myMemberID, useAddress, OnJoinedRoom);
				}
			}
		}
	}
    
	private void OnHandleKillFeedback(ResponseResult result, object msg)
	{
		if (result != ResponseResult.Success)
		{
			return;
		}

		Protocol.CSPkg stRsp = msg as Protocol.CSPkg;

		if (null == stRsp)
		{
			return;
		}

		Protocol.KillReflectionArray KillArry = stRsp.stProtocolBody.stKillReflectionArray;

		//feed Back UI

		if (null == KillArry)
		{
			return;
		}

		evtMgr.Dispatch(Zalvolio.GameEvent.BATTLE_KILL_FEEKBACK, KillArry);
	}

	private void OnHandleTeamOrder(ResponseResult result, object msg)
	{
		if (result != ResponseResult.Success)
		{
			return;
		}

		Protocol.CSPkg stRsp = msg as Protocol.CSPkg;

		if (null == stRsp)
		{
			return;
		}

		Protocol.BattleSignalNtf stBattleSig = stRsp.stProtocolBody.stBattleSignalNtf;

		//feed Back UI
		if (null == stBattleSig)
		{
			return;
		}

		evtMgr.Dispatch(Zalvolio.GameEvent.TEAM_ORDER_RECV, stBattleSig);
	}

	private void OnHandleTeammateJoin(ResponseResult result, object msg)
	{
		if (result != ResponseResult.Success)
		{
			return;
		}

		Protocol.CSPkg stRsp = msg as Protocol.CSPkg;

		if (null == stRsp)
		{
			return;
		}

		Protocol.CSNewPlayerJoinTipsNtf stTeammateRsp = stRsp.stProtocolBody.stCSNewPlayerJoinTipsNtf;

		if (null == stTeammateRsp)
		{
			return;
		}

		evtMgr.Dispatch(Zalvolio.GameEvent.BATTLE_TEAMNEW_JOIN, stTeammateRsp);
	}

	private void OnHandleTeamBattleProcess(ResponseResult result, object msg)
	{
		Protocol.CSPkg stRsp = msg as Protocol.CSPkg;

		Protocol.CSBattleProcessNtf stTeamBattleRsp = stRsp.stProtocolBody.stCSBattleProcessNtf;

		evtMgr.Dispatch(Zalvolio.GameEvent.TEAMBATTLE_PROGRESS, stTeamBattleRsp);
	}

	private void OnHandleOptimizeGuideInfo(ResponseResult result, object msg)
	{
		if (result != ResponseResult.Success)
		{
			return;
		}

		Protocol.CSPkg pkg = msg as Protocol.CSPkg;

		if (null == pkg)
		{
			return;
		}

		Protocol.CSOptimizeGuideNtf notify = pkg.stProtocolBody.stCSOptimizeGuideNtf;

		if (null == notify)
		{
			return;
		}

		Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch(Zalvolio.GameEvent.SNAKE_NET_OPTIMIZE_GUIDE, notify.szMsg);
	}

	private void OnHanleSnakeSkillSet(ResponseResult result, object msg)
	{
		if (result != ResponseResult.Success)
		{
			return;
		}

		Protocol.CSPkg pkg = msg as Protocol.CSPkg;

		if (null == pkg)
		{
			return;
		}

		Protocol.CSSnakeSkillSetNtf notify = pkg.stProtocolBody.stCSSnakeSkillSetNtf;

		if (null == notify)
		{
			return;
		}

		evtMgr.Dispatch(Zalvolio.GameEvent.BATTLE_INIT_SKILL_STATUS, notify);
	}

	private void OnHandleNtfTermObserve(ResponseResult result, object msg)
	{
		int reason = -1;
		if (result == ResponseResult.Success)
		{
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv Term Observer");
			}
			Protocol.CSPkg pkg = msg as Protocol.CSPkg;
			if(null != pkg)
			{
				reason = pkg.stProtocolBody.stCSTermObserveNtf.bReason;
				GameData.Instance.WatchGameInfo.InWatchPlayerDead = true;
				
				//强行停止连接
				SetAutoConnect(false);
			}
		}
		if(GameData.Instance.GameHud && GameData.Instance.GameHud.WatchGameUIInHUD != null)
		{
		    GameData.Instance.GameHud.WatchGameUIInHUD.RegisterListener(true);
		}
		evtMgr.Dispatch(Zalvolio.GameEvent.WATCHGAME_STOP,reason);
	}

	private void OnObserverCountNotify(ResponseResult result, object msg)
	{
		if (result != ResponseResult.Success)
		{
			return;
		}
		
		Protocol.CSPkg pkg = msg as Protocol.CSPkg;
		if (pkg == null)
		{
			return;
		}
		
		Protocol.CSObserverCountNtf notify = pkg.stProtocolBody.stCSObserverCountNtf;
		if (notify == null)
		{
			return;
		}
		
		evtMgr.Dispatch(Zalvolio.GameEvent.UPDATE_OBSERVER_COUNT, notify.iCount);
	}

	public bool IsGameJoinRsped()
	{
		return (null != enterGameRsp && enterGameRsp.IsJoinRsped()) || mStoped;
	}

	private void CheckDuplicateCall(string func)
	{
		if (null != enterGameRsp)
		{
			if (!enterGameRsp.IsJoinRsped())
			{
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("{0} Duplicate Call", func);
				}
#if UNITY_EDITOR
				throw new InvalidOperationException(func + " duplicate call!");
#endif
			}
			
		}
	}

	public void CheckMna()
	{
		Zalvolio.MnaManager mna = Zalvolio.Manager.Get<Zalvolio.MnaManager>();
		if (null != mna)
		{
			if (!mna.IsStarted)
			{
				mna.ForceEnd();
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Force End Mna");
				}
			}
			else
			{
				NetDisconnect();
				NetConnect();
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Mna Success!");
				}
			}
		}
	}

	public void RequestEnterGameOutside(string name)
	{
		try
		{
			CheckDuplicateCall("RequestEnterGameOutside");
			SetDoubleConn(Zalvolio.Manager.Get<Zalvolio.Data>().BattleNetMode == TNetMode.TCP);
			NetConnect();

			Func<Protocol.CSPkg> fillProc = delegate {
				Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlStart);
				stReq.stProtocolBody.stBattleStartReq.iStart = 0;
				stReq.stProtocolBody.stBattleStartReq.szNickName = name;
				stReq.stProtocolBody.stBattleStartReq.szClientIp = Zalvolio.Manager.Get<Zalvolio.Data>().dnsIP;
				stReq.stProtocolBody.stBattleStartReq.szNetTypeConf = NetStateHelper.GetCurrentNetworkType().ToString();
				stReq.stProtocolBody.stBattleStartReq.szSystemHardware = SystemInfo.deviceModel;
				stReq.stProtocolBody.stBattleStartReq.szDeviceId = SystemInfo.deviceUniqueIdentifier;
				return stReq;
			};
			
			enterGameRsp = new EnterGameResult(GetDoubleConn());
			DataManager.Instance.Reset();
			if(GetDoubleConn())
			{
				mPrimaryNet.SendRequest(fillProc(), false, OnResponseEnterGameOutside);
				mUdpNet.SendRequest(fillProc(), false, OnResponseEnterGameOutside);
			}
			else
			{
				mPrimaryNet.SendRequest(fillProc(), false, OnResponseEnterGameOutside);
			}

			GameData.Instance.WatchGameInfo.InWatchGameStatus = false;
			GameData.Instance.WatchGameInfo.ResetWatchGameData();
			
			Util.DoLock(true, Util.GetText("EnterBattle", "Snake"));
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("RequestEnterGameOutside Name = {0} DoubleConn = {1}",name,GetDoubleConn());
			}
		}
		catch(Exception ex)
		{
			if(null != uiMgr)
			{
				if(Util.IsDebugMode())
				{
					uiMgr.CreateWindow("MessageBox", true,
				                   new object[] { Util.GetText("BattleEnterError", "Snake") + "  RequestEnterGameOutside error!! : " + ex.Message});
				}else{
					uiMgr.CreateWindow("TipsWindow", true,
				                   new object[] { Util.GetText("BattleEnterError", "Snake"), 2 });
				}
			}
		}
	}

	private void OnResponseEnterGameOutside(ResponseResult result, object msg)
	{
		try
		{
			if (result == ResponseResult.Success)
			{
				Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
				if (stRsp.stCSHead.iResult == 0)
				{
					enterGameRsp.SetResult(EnterGameResult.RspType.Success);
				}
				else
				{
					string tips = !string.IsNullOrEmpty(stRsp.stCSHead.szTips) ? stRsp.stCSHead.szTips : string.Format(Util.GetText("FailedEnterBattle"), stRsp.stCSHead.iResult);
					enterGameRsp.SetResult(EnterGameResult.RspType.Failed, tips);
				}
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseEnterGameOutside Result = {0}",stRsp.stCSHead.iResult);
				}
			}
			else
			{
				enterGameRsp.SetResult(EnterGameResult.RspType.Timeout, Util.GetText("Timeout"));
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseEnterGameOutside {0}", result);
				}
			}

			//wait all successed && collect failed one
			if (enterGameRsp.Finished())
			{
				Util.Unlock();
				if (enterGameRsp.RspCode() == EnterGameResult.RspType.Failed)
				{
					uiMgr.CreateWindow("TipsWindow", true,
					                   new object[]
					                   { enterGameRsp.FailedTips(), 2 });
				}
				else if (enterGameRsp.RspCode() == EnterGameResult.RspType.Timeout)
				{
					uiMgr.CreateWindow("HintWindow", true, new object[] { enterGameRsp.FailedTips(), 10015 });
				}
				else if (enterGameRsp.RspCode() == EnterGameResult.RspType.Success)
				{
					evtMgr.Dispatch(Zalvolio.Event.Create(Zalvolio.GameEvent.SNAKE_CONNECTED));
				}
			}
			else if (enterGameRsp.RspCode() != EnterGameResult.RspType.Success)
			{
				NetDisconnect();
			}
		}
		catch(Exception)
		{
			if(null != uiMgr)
			{
				uiMgr.CreateWindow("TipsWindow", true,
			                   new object[] { Util.GetText("BattleEnterError2", "Snake"), 2 });
			}
		}
	}

	public void RequestEnterBattleInside(string name)
	{
		CheckDuplicateCall("RequestEnterBattleInside");

		if (!IsNetConnected())
		{
			NetConnect();
		}

		Func<Protocol.CSPkg> fillProc = delegate {
			Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlStart);
			stReq.stProtocolBody.stBattleStartReq.iStart = 0;
			stReq.stProtocolBody.stBattleStartReq.szNickName = name;
			stReq.stProtocolBody.stBattleStartReq.szClientIp = Zalvolio.Manager.Get<Zalvolio.Data>().firstDnsIp;// 用户网络当前ip
			stReq.stProtocolBody.stBattleStartReq.szNetTypeConf = NetStateHelper.GetCurrentNetworkType().ToString();// 用户网络类型
			stReq.stProtocolBody.stBattleStartReq.szSystemHardware = SystemInfo.deviceModel;
			stReq.stProtocolBody.stBattleStartReq.szDeviceId = SystemInfo.deviceUniqueIdentifier;// 机器设备号
			return stReq;
		};

		enterGameRsp = new EnterGameResult(GetDoubleConn());
		DataManager.Instance.Reset();
		if(GetDoubleConn())
		{
			mPrimaryNet.SendRequest(fillProc(), false, OnResponseEnterBattleInside);
			mUdpNet.SendRequest(fillProc(), false, OnResponseEnterBattleInside);
		}
		else
		{
			mPrimaryNet.SendRequest(fillProc(), false, OnResponseEnterBattleInside);
		}
		
		
		GameData.Instance.WatchGameInfo.InWatchGameStatus = false;
		GameData.Instance.WatchGameInfo.ResetWatchGameData();
		
		Util.WaitingAndTips(true, Util.GetText("EnterBattle", "Snake"));
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("RequestEnterBattleInside Name = {0} DoubleConn = {1}",name,GetDoubleConn());
		}
	}

	private void OnResponseEnterBattleInside(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
			if (stRsp.stCSHead.iResult == 0)
			{
				enterGameRsp.SetResult(EnterGameResult.RspType.Success);
			}
			else
			{
				string tips = !string.IsNullOrEmpty(stRsp.stCSHead.szTips) ? stRsp.stCSHead.szTips : Util.GetText("BattleStartError");
				enterGameRsp.SetResult(EnterGameResult.RspType.Failed, tips);
				SetAutoConnect(false);
			}
			
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseEnterBattleInside Result = {0}",stRsp.stCSHead.iResult);
			}
		}
		else
		{
			enterGameRsp.SetResult(EnterGameResult.RspType.Timeout, Util.GetText("Timeout"));
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseEnterBattleInside {0}",result);
			}
		}

		//wait all successed && collect failed one
		if (enterGameRsp.Finished())
		{
			Util.WaitingAndTips(false, string.Empty);
			if(enterGameRsp.RspCode() == EnterGameResult.RspType.Failed)
			{
				Zalvolio.Manager.Get<Zalvolio.StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
				uiMgr.CreateWindow("HintWindow", true, new object[] { enterGameRsp.FailedTips(), 10015 });
			}
			else if(enterGameRsp.RspCode() == EnterGameResult.RspType.Timeout)
			{
				ShowNetError();
			}
			else if (enterGameRsp.RspCode() == EnterGameResult.RspType.Success)
			{
				//request entergame
				RequestBattleStart();
			}
		}
		else if (enterGameRsp.RspCode() != EnterGameResult.RspType.Success)
		{
			NetDisconnect();
		}
	}

	public void RequestBattleStart()
	{
		if (!IsNetConnected())
		{
			RequestEnterBattleInside(Zalvolio.Manager.Get<Zalvolio.Data>().NickName);
			return;
		}
		if (null == mPrimaryNet)
		{
			return;
		}

		GameData.Instance.WatchGameInfo.InWatchGameStatus = false;

		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlStart);
		stReq.stProtocolBody.stBattleStartReq.iStart = 1;
		stReq.stProtocolBody.stBattleStartReq.szClientIp = Zalvolio.Manager.Get<Zalvolio.Data>().firstDnsIp;// 用户网络当前ip
		stReq.stProtocolBody.stBattleStartReq.szNetTypeConf = NetStateHelper.GetCurrentNetworkType().ToString();// 用户网络类型
		stReq.stProtocolBody.stBattleStartReq.szSystemHardware = SystemInfo.deviceModel;
		stReq.stProtocolBody.stBattleStartReq.szDeviceId = SystemInfo.deviceUniqueIdentifier;// 机器设备号
		mPrimaryNet.SendRequest(stReq, false, OnResponseBattleStart);

		Util.WaitingAndTips(true, Util.GetText("RestoreBattle", "Snake"));
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("RequestBattleStart");
		}
    }

	private void OnResponseBattleStart(ResponseResult result, object msg)
	{
		Util.WaitingAndTips(false, string.Empty);
		enterGameRsp.SetJoinRsp();

		if (result == ResponseResult.Success)
		{
			SetAutoConnect(true);

			if (null != PerfStatistics.Instance)
			{
				PerfStatistics.Instance.BeginRecvNtf();
			}
			
			Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
			if (CSPkgRsp.stCSHead.iResult == 0)
			{
				DataManager.Instance.IsInBattle = true;
				DataManager.Instance.BattleId = CSPkgRsp.stProtocolBody.stBattleStartRsp.ullBattleId;
                SnakeProfiler.Fresh(CSPkgRsp.stProtocolBody.stBattleStartRsp.ullBattleId);
				AccBtn.canAccEnergy = CSPkgRsp.stProtocolBody.stBattleStartRsp.iAccLeastEnergy;
				GameData.Instance.MapSize = CSPkgRsp.stProtocolBody.stBattleStartRsp.iMapSize;
				GameData.Instance.GameMode = CSPkgRsp.stProtocolBody.stBattleStartRsp.iBattleMode;
				GameData.Instance.maxDiffDistance = CSPkgRsp.stProtocolBody.stBattleStartRsp.iMaxMissMatch;
				GameData.Instance.maxDelayTime = CSPkgRsp.stProtocolBody.stBattleStartRsp.iMaxNoPackageTime;
				DataManager.Instance.svrDeltaTime = CSPkgRsp.stProtocolBody.stBattleStartRsp.fFramesMsSec;
				GameData.Instance.pauseLeastEnergy = 10;
				GameData.Instance.stealthLeastEnergy = 10;
				GameData.Instance.StartLeftTime = CSPkgRsp.stProtocolBody.stBattleStartRsp.iRemainTimeInSeconds;
				GameData.Instance.pauseSkillActive = CSPkgRsp.stProtocolBody.stBattleStartRsp.iSkillPauseTurnOn;
				GameData.Instance.stealthSkillActive = CSPkgRsp.stProtocolBody.stBattleStartRsp.iSkillInvisibleTurnOn;
				GameData.Instance.stealthSkillTime = CSPkgRsp.stProtocolBody.stBattleStartRsp.fSkillInvisibleDurationSeconds;
				GameData.Instance.pauseSkillTime = CSPkgRsp.stProtocolBody.stBattleStartRsp.fSkillPauseDurationSeconds;
				GameData.Instance.pauseSkillAccAddDuration = CSPkgRsp.stProtocolBody.stBattleStartRsp.fSkillPauseAccelerateAddDurationSeconds;
				GameData.Instance.skillInvisibleSpeedAddRatio = CSPkgRsp.stProtocolBody.stBattleStartRsp.fSkillInvisibleSpeedAddRatio;
				GameData.Instance.skillInvisibleAccSpeedAddRatio = CSPkgRsp.stProtocolBody.stBattleStartRsp.fSkillInvisibleAccSpeedAddRatio;
				GameData.Instance.skillPauseAccelerateAddRatio = CSPkgRsp.stProtocolBody.stBattleStartRsp.fSkillPauseAccelerateAddRatio;
				GameData.Instance.WinningSoonScore = CSPkgRsp.stProtocolBody.stBattleStartRsp.iWinningSoonLength;
				GameData.Instance.iEverySnakeLength = CSPkgRsp.stProtocolBody.stBattleStartRsp.iEverySnakeLength;
				if (CSPkgRsp.stProtocolBody.stBattleStartRsp.iIsShrinkMove > 0)
				{
					SnakeLib.Open = false;
					SnakeLib.TestOpen = true;
				}
				else
				{
					SnakeLib.Open = true;
					SnakeLib.TestOpen = false;
				}
				GameData.Instance.MaxPointDistance = CSPkgRsp.stProtocolBody.stBattleStartRsp.iInterPointDistance;
				GameData.Instance.MinMoveRate = CSPkgRsp.stProtocolBody.stBattleStartRsp.fMinMoveRate;
				Protocol.BattleNetConfig netConf = CSPkgRsp.stProtocolBody.stBattleStartRsp.stBattleNetConfig;
				if (null != netConf)
				{
					GameData.Instance.PositiveOpSendInterval = netConf.iMoveReqInterval * 0.001f;
					GameData.Instance.NegativeOpSendInterval = netConf.iIdleMoveReqInterval * 0.001f;
				}
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Set SendInterval {0}, {1}",
					                                                                                GameData.Instance.PositiveOpSendInterval,
					                                                                                GameData.Instance.NegativeOpSendInterval);
				}

				if (null != zennemexMgr)
				{
					zennemexMgr.RespawnPlayer();
				}

				GameData.Instance.WatchGameInfo.ResetWatchGameData();
				GameData.Instance.GameStart();
				GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
                GameData.Instance.IsForbidQuit = CSPkgRsp.stProtocolBody.stBattleStartRsp.iIsForbidQuit == 1 ? true : false;
				//Clear data
				Zalvolio.Manager.Get<Zalvolio.GradeManager>().ClearBattleEndGradeInfo();
				Zalvolio.Manager.Get<Zalvolio.LuaManager>().CallLuaFunction("GameOverCenter.ClearData");

				Util.SetPlayerDeadWndDisplayStatus(false);
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Close PlayerDeadWnd @OnResponseBattleStart");
				}
				uiMgr.DestroyWindow("NetErrorWindow", true);
				uiMgr.HideWindow("WaitingWnd");
				
				if(GameData.Instance.GameHud)
				{
					GameData.Instance.GameHud.SetHudActive(true);
					GameData.Instance.GameHud.UpdateTeamCtrlPanel(CSPkgRsp.stProtocolBody.stBattleStartRsp.stBattleSignalButtonArray,CSPkgRsp.stProtocolBody.stBattleStartRsp.iTeamId);
				}
				evtMgr.Dispatch(Zalvolio.GameEvent.SNAKE_GAME_START, true);				
				if(DeviceSetting.level == 0)
				{
					Application.targetFrameRate = 60;
				}

				if(Application.targetFrameRate == 60 && DeviceSetting.policy == PbProtocol.DeviceGradeType.DGT_Auto)
				{
					FPS.BeginSample(delegate(int fps) {
						if(fps < 57)
						{
							Application.targetFrameRate = 35;
					    }
						return;
					});
				}
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseBattleStart {0} BattleId = {1}",CSPkgRsp.stCSHead.iResult,CSPkgRsp.stProtocolBody.stBattleStartRsp.ullBattleId);
				}
			}
			else
			{
				Zalvolio.Manager.Get<Zalvolio.StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
				string tips = !string.IsNullOrEmpty(CSPkgRsp.stCSHead.szTips) ? CSPkgRsp.stCSHead.szTips : Util.GetText("BattleStartError");
				uiMgr.CreateWindow("HintWindow", true, new object[] { tips, 10015 });
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseBattleStart {0}",CSPkgRsp.stCSHead.iResult);
				}
			}
		}
		else
		{
			ShowNetError();
			GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseBattleStart {0}",result);
			}
		}
	}

	public void RequestReborn()
	{
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlStart);
		stReq.stProtocolBody.stBattleStartReq.iStart = 1;
		stReq.stProtocolBody.stBattleStartReq.szClientIp = Zalvolio.Manager.Get<Zalvolio.Data>().firstDnsIp;
		stReq.stProtocolBody.stBattleStartReq.szSystemHardware = SystemInfo.deviceModel;
		stReq.stProtocolBody.stBattleStartReq.szDeviceId = SystemInfo.deviceUniqueIdentifier;// 机器设备号
		
		mPrimaryNet.SendRequest(stReq, false, OnResponseReborn);
		Util.WaitingAndTips(true, Util.GetText("RebornSnake","Snake"));
		
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("RequestReborn");
		}
	}

	private void OnResponseReborn(ResponseResult result, object msg)
	{
		Util.WaitingAndTips(false, string.Empty);
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
			if (CSPkgRsp.stCSHead.iResult == 0)
			{
				zennemexMgr.RespawnPlayer();
				GameData.Instance.StartLeftTime = CSPkgRsp.stProtocolBody.stBattleStartRsp.iRemainTimeInSeconds;
				
				if(GameData.Instance.GameHud)
				{
					GameData.Instance.GameHud.SetHudActive(true);
					GameData.Instance.GameHud.UpdateTeamCtrlPanel(CSPkgRsp.stProtocolBody.stBattleStartRsp.stBattleSignalButtonArray,
					                                              CSPkgRsp.stProtocolBody.stBattleStartRsp.iTeamId);
				}

				Util.SetPlayerDeadWndDisplayStatus(false);
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Close PlayerDeadWnd @OnResponseReborn");
				}
				uiMgr.DestroyWindow("NetErrorWindow", true);
				uiMgr.HideWindow("WaitingWnd");
				
				evtMgr.Dispatch(Zalvolio.GameEvent.SNAKE_GAME_RESTART, true);
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseReborn {0}",CSPkgRsp.stCSHead.iResult);
				}
			}
			else
			{
				Zalvolio.Manager.Get<Zalvolio.StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
				string tips = !string.IsNullOrEmpty(CSPkgRsp.stCSHead.szTips) ? CSPkgRsp.stCSHead.szTips : Util.GetText("BattleRebornError");
				uiMgr.CreateWindow("HintWindow", true, new object[] { tips, 10015 });
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnResponseReborn {0}",CSPkgRsp.stCSHead.iResult);
				}
			}
		}
		
	}
	
	public void RequestEnterWatchGameOutside(ulong uin)
	{
		CheckDuplicateCall("RequestEnterWatchGameOutside");

		//watch game 全部使用tcp
		SetDoubleConn(false);
		NetConnect();

		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_StartObserve);
		stReq.stProtocolBody.stCSStartObserveReq.ullUin = uin;
		stReq.stProtocolBody.stCSStartObserveReq.bToNext = 0;
		stReq.stProtocolBody.stCSStartObserveReq.bLoadOK = 0;
		
		enterGameRsp = new EnterGameResult(false);
		DataManager.Instance.Reset();
		
		mPrimaryNet.SendRequest(stReq, false, OnResponseEnterWatchGameOutside);
		
		Util.DoLock(true, Util.GetText("EnterBattle", "Snake"));

		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler RequestEnterWatchGameOutside {0}",uin);
		}
	}

	private void OnResponseEnterWatchGameOutside(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{

			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;

			if (stRsp.stCSHead.iResult == 0)
			{
			    GameData.Instance.GameMode = stRsp.stProtocolBody.stCSStartObserveRsp.iGameMode;
				enterGameRsp.SetResult(EnterGameResult.RspType.Success);
			}
			else
			{
				string tips = !string.IsNullOrEmpty(stRsp.stCSHead.szTips) ? stRsp.stCSHead.szTips : string.Format(Util.GetText("FailedEnterBattle"), stRsp.stCSHead.iResult);
				enterGameRsp.SetResult(EnterGameResult.RspType.Failed, tips);
				GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
			}

			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler OnResponseEnterWatchGameOutside result = {0}",stRsp.stCSHead.iResult);
			}
		}
		else
		{
			enterGameRsp.SetResult(EnterGameResult.RspType.Timeout, Util.GetText("Timeout"));
			GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler OnResponseEnterWatchGameOutside {0}",result);
			}
		}

		if (enterGameRsp.Finished())
		{
			Util.Unlock();
			if (enterGameRsp.RspCode() == EnterGameResult.RspType.Failed)
			{
				uiMgr.CreateWindow("TipsWindow", true,
				                   new object[]
					{ enterGameRsp.FailedTips(), 2 });
			}
			else if (enterGameRsp.RspCode() == EnterGameResult.RspType.Timeout)
			{
				uiMgr.CreateWindow("HintWindow", true, new object[] { enterGameRsp.FailedTips(), 10015});
			}
			else if (enterGameRsp.RspCode() == EnterGameResult.RspType.Success)
			{
				evtMgr.Dispatch(Zalvolio.Event.Create(Zalvolio.GameEvent.SNAKE_CONNECTED));
			}
		}
	}

	public void RequestEnterWatchGameInside(ulong uin)
	{
		CheckDuplicateCall("RequestEnterWatchGameInside");
		
		if (!IsNetConnected())
		{
			NetConnect();
		}
		
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_StartObserve);
		stReq.stProtocolBody.stCSStartObserveReq.ullUin = uin;
		stReq.stProtocolBody.stCSStartObserveReq.bToNext = 0;
		stReq.stProtocolBody.stCSStartObserveReq.bLoadOK = 0;
		
		enterGameRsp = new EnterGameResult(false);
		DataManager.Instance.Reset();
		
		Util.WaitingAndTips(true, Util.GetText("EnterBattle", "Snake"));
		mPrimaryNet.SendRequest(stReq, false, OnResponseEnterWatchGameInside);
		
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler RequestEnterWatchGameInside {0}",uin);
		}
	}

	private void OnResponseEnterWatchGameInside(ResponseResult result, object msg)
	{
		Util.WaitingAndTips(false, string.Empty);
		if (result == ResponseResult.Success)
		{
			
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
			
			if (stRsp.stCSHead.iResult == 0)
			{
				GameData.Instance.GameMode = stRsp.stProtocolBody.stCSStartObserveRsp.iGameMode;
			    enterGameRsp.SetResult(EnterGameResult.RspType.Success);
			}
			else
			{
				string tips = !string.IsNullOrEmpty(stRsp.stCSHead.szTips) ? stRsp.stCSHead.szTips : Util.GetText("WatchGameError");
				enterGameRsp.SetResult(EnterGameResult.RspType.Failed, tips);
				GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
				SetAutoConnect(false);
			}
			
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler OnResponseEnterWatchGameInside result = {0}",stRsp.stCSHead.iResult);
			}
		}
		else
		{
			enterGameRsp.SetResult(EnterGameResult.RspType.Timeout, Util.GetText("Timeout"));
			GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler OnResponseEnterWatchGameInside {0}",result);
			}
		}

		if (enterGameRsp.Finished())
		{
			Util.Unlock();
			if (enterGameRsp.RspCode() == EnterGameResult.RspType.Failed)
			{
				Zalvolio.Manager.Get<Zalvolio.StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
				uiMgr.CreateWindow("HintWindow", true, new object[] { enterGameRsp.FailedTips(), 10015 });
			}
			else if (enterGameRsp.RspCode() == EnterGameResult.RspType.Timeout)
			{
				uiMgr.CreateWindow("HintWindow", true, new object[] { enterGameRsp.FailedTips(), 10015 });
			}
			else if (enterGameRsp.RspCode() == EnterGameResult.RspType.Success)
			{
				//start watchgame
				RequestStartWatchGame(GameData.Instance.WatchGameInfo.WatchingPlayerUID);
			}
		}
	}

	public void RequestStartWatchGame(ulong uin)
	{		
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_StartObserve);
		stReq.stProtocolBody.stCSStartObserveReq.ullUin = uin;
		stReq.stProtocolBody.stCSStartObserveReq.bToNext = 0;
		stReq.stProtocolBody.stCSStartObserveReq.bLoadOK = 1;
		
		mPrimaryNet.SendRequest(stReq, false, OnResponseStartWatchGame);

		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler RequestStartWatchGame");
		}
	}

	private void OnResponseStartWatchGame(ResponseResult result, object msg)
	{
		enterGameRsp.SetJoinRsp();

		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
			
			if (stRsp.stCSHead.iResult == 0)
			{
				GameData.Instance.MapSize = stRsp.stProtocolBody.stCSStartObserveRsp.iMapSize;
				int gameMode = stRsp.stProtocolBody.stCSStartObserveRsp.iGameMode;
				if(gameMode != GameData.Instance.GameMode)
				{
					GameData.Instance.GameMode = gameMode;
					evtMgr.Dispatch(Zalvolio.GameEvent.SNAKE_BATTLE_TYPE_CHANGED);
				}
				Protocol.BattleStartRsp stInfo = stRsp.stProtocolBody.stCSStartObserveRsp.stBattleConfig;
				AccBtn.canAccEnergy = stInfo.iAccLeastEnergy;
				GameData.Instance.MapSize = stInfo.iMapSize;
				GameData.Instance.GameMode = stInfo.iBattleMode;
				GameData.Instance.maxDiffDistance = stInfo.iMaxMissMatch;
				GameData.Instance.maxDelayTime = stInfo.iMaxNoPackageTime;
				DataManager.Instance.svrDeltaTime = stInfo.fFramesMsSec;
				GameData.Instance.pauseLeastEnergy = 10;
				GameData.Instance.stealthLeastEnergy = 10;
				GameData.Instance.pauseSkillActive = stInfo.iSkillPauseTurnOn;
				GameData.Instance.stealthSkillActive = stInfo.iSkillInvisibleTurnOn;
				GameData.Instance.stealthSkillTime = stInfo.fSkillInvisibleDurationSeconds;
				GameData.Instance.pauseSkillTime = stInfo.fSkillPauseDurationSeconds;
				GameData.Instance.pauseSkillAccAddDuration = stInfo.fSkillPauseAccelerateAddDurationSeconds;
				GameData.Instance.skillInvisibleSpeedAddRatio = stInfo.fSkillInvisibleSpeedAddRatio;
				GameData.Instance.skillInvisibleAccSpeedAddRatio = stInfo.fSkillInvisibleAccSpeedAddRatio;
				GameData.Instance.skillPauseAccelerateAddRatio = stInfo.fSkillPauseAccelerateAddRatio;
				GameData.Instance.WinningSoonScore = stInfo.iWinningSoonLength;
			    GameData.Instance.iEverySnakeLength = stInfo.iEverySnakeLength;
				GameData.Instance.StartLeftTime = stInfo.iRemainTimeInSeconds;
				Protocol.BattleNetConfig netConf = stInfo.stBattleNetConfig;
				if (null != netConf)
				{
					GameData.Instance.PositiveOpSendInterval = netConf.iMoveReqInterval * 0.001f;
					GameData.Instance.NegativeOpSendInterval = netConf.iIdleMoveReqInterval * 0.001f;
					if (FileLog.LogEnabled)
					{
						FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Set SendInterval {0}, {1}",
						                                                                                GameData.Instance.PositiveOpSendInterval,
						                                                                                GameData.Instance.NegativeOpSendInterval);
					}
				}
				DataManager.Instance.IsInBattle = true;
				SetAutoConnect(true);
				if (null != PerfStatistics.Instance)
				{
					PerfStatistics.Instance.BeginRecvNtf();
				}
				//create players
				if (null != zennemexMgr)
				{
					zennemexMgr.RespawnPlayer();
				}

				GameData.Instance.GameStart();
				GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
				GameData.Instance.WatchGameInfo.WatchingPlayerUID = stRsp.stProtocolBody.stCSStartObserveRsp.ullUin;

				Util.SetPlayerDeadWndDisplayStatus(false);
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Close PlayerDeadWnd @OnResponseStartWatchGame");
				}
				uiMgr.DestroyWindow("NetErrorWindow", true);
				uiMgr.HideWindow("WaitingWnd");

				if(GameData.Instance.GameHud)
				{
					GameData.Instance.GameHud.SetHudActive(true);
				}
				
				evtMgr.Dispatch(Zalvolio.GameEvent.WATCHGAME_GAMESTART, stRsp.stProtocolBody.stCSStartObserveRsp);
			}
			else
			{
				Zalvolio.Manager.Get<Zalvolio.StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
				string tips = !string.IsNullOrEmpty(stRsp.stCSHead.szTips) ? stRsp.stCSHead.szTips : Util.GetText("WatchGameError");
				uiMgr.CreateWindow("HintWindow", true, new object[] { tips, 10015});
				GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
			}

			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler OnResponseStartWatchGame {0}",stRsp.stCSHead.iResult);
			}
		}
		else
		{
			ShowNetError();
			GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler OnResponseStartWatchGame {0}",result);
			}
		}
	}

	public void RequestWatchNextPlayer(ulong uin)
	{
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_StartObserve);
		stReq.stProtocolBody.stCSStartObserveReq.ullUin = uin;
		stReq.stProtocolBody.stCSStartObserveReq.bLoadOK = 1;
		stReq.stProtocolBody.stCSStartObserveReq.bToNext = 1;

		mPrimaryNet.SendRequest(stReq, false, OnResponseWatchNextPlayer);

		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler RequestWatchNextPlayer");
		}
	}

	private void OnResponseWatchNextPlayer(ResponseResult result, object msg)
	{
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg stRsp = msg as Protocol.CSPkg;
			
			if (stRsp.stCSHead.iResult == 0)
			{
				DataManager.Instance.Reset();
				
				GameData.Instance.MapSize = stRsp.stProtocolBody.stCSStartObserveRsp.iMapSize;

				int gameMode = stRsp.stProtocolBody.stCSStartObserveRsp.iGameMode;
				if(gameMode != GameData.Instance.GameMode)
				{
					GameData.Instance.GameMode = gameMode;
					evtMgr.Dispatch(Zalvolio.GameEvent.SNAKE_BATTLE_TYPE_CHANGED);
				}
				Protocol.BattleStartRsp stInfo = stRsp.stProtocolBody.stCSStartObserveRsp.stBattleConfig;
				AccBtn.canAccEnergy = stInfo.iAccLeastEnergy;
				GameData.Instance.MapSize = stInfo.iMapSize;
				GameData.Instance.GameMode = stInfo.iBattleMode;
				GameData.Instance.maxDiffDistance = stInfo.iMaxMissMatch;
				GameData.Instance.maxDelayTime = stInfo.iMaxNoPackageTime;
				DataManager.Instance.svrDeltaTime = stInfo.fFramesMsSec;
				GameData.Instance.pauseLeastEnergy = 10;
				GameData.Instance.stealthLeastEnergy = 10;
				GameData.Instance.pauseSkillActive = stInfo.iSkillPauseTurnOn;
				GameData.Instance.stealthSkillActive = stInfo.iSkillInvisibleTurnOn;
				GameData.Instance.stealthSkillTime = stInfo.fSkillInvisibleDurationSeconds;
				GameData.Instance.pauseSkillTime = stInfo.fSkillPauseDurationSeconds;
				GameData.Instance.pauseSkillAccAddDuration = stInfo.fSkillPauseAccelerateAddDurationSeconds;
				GameData.Instance.skillInvisibleSpeedAddRatio = stInfo.fSkillInvisibleSpeedAddRatio;
				GameData.Instance.skillInvisibleAccSpeedAddRatio = stInfo.fSkillInvisibleAccSpeedAddRatio;
				GameData.Instance.skillPauseAccelerateAddRatio = stInfo.fSkillPauseAccelerateAddRatio;
				GameData.Instance.WinningSoonScore = stInfo.iWinningSoonLength;
				GameData.Instance.iEverySnakeLength = stInfo.iEverySnakeLength;
				
				DataManager.Instance.IsInBattle = true;
				SetAutoConnect(true);

				if (null != PerfStatistics.Instance)
				{
					PerfStatistics.Instance.BeginRecvNtf();
				}
				//create players
				if (null != zennemexMgr)
				{
					zennemexMgr.RespawnPlayer();
				}
				
				GameData.Instance.GameStart();
				GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
				GameData.Instance.WatchGameInfo.WatchingPlayerUID = stRsp.stProtocolBody.stCSStartObserveRsp.ullUin;

				Util.SetPlayerDeadWndDisplayStatus(false);
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Close PlayerDeadWnd @OnResponseWatchNextPlayer");
				}
				uiMgr.DestroyWindow("NetErrorWindow", true);
				uiMgr.HideWindow("WaitingWnd");
				
				if(GameData.Instance.GameHud)
				{
					GameData.Instance.GameHud.SetHudActive(true);
				}
				
				evtMgr.Dispatch(Zalvolio.GameEvent.WATCHGAME_GAMESTART, stRsp.stProtocolBody.stCSStartObserveRsp);
			}
			else
			{
				Zalvolio.Manager.Get<Zalvolio.StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
				string tips = !string.IsNullOrEmpty(stRsp.stCSHead.szTips) ? stRsp.stCSHead.szTips : Util.GetText("WatchGameError");
				uiMgr.CreateWindow("HintWindow", true, new object[] { tips, 10015 });
				GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
			}

			if (FileLog.LogEnabled)
			{
				FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("BattleNetHandler OnResponseWatchNextPlayer {0}",stRsp.stCSHead.iResult);
			}
		}
	}
	
	private void BeginHeartbeat()
	{
		heartBeatIsOn = true;
	}

	private void TerminateHeartbeat()
	{
		heartBeatIsOn = false;
	}
	
	private void RunHeartbeatTask(float delta)
	{
		if (!heartBeatIsOn)
		{
			return;
		}

		accTime += delta;
		if (accTime > DataManager.HeartBeatInterval)
		{
			accTime -= DataManager.HeartBeatInterval;
			RequestPing();
		}
	}
	
	public void RequestPing()
	{
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_HeartBeat);
		stReq.stProtocolBody.stCSHeartBeatReq.ullClientTimestamp = (ulong)(Time.realtimeSinceStartup * 1000);
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Send HeartBeat TimeStamp: {0}",
			                                                      stReq.stProtocolBody.stCSHeartBeatReq.ullClientTimestamp);
		}
		mUdpNet.SendNtf(stReq, true);

		if (null != PerfStatistics.Instance)
		{
			PerfStatistics.Instance.OnHeartBeatSend();
		}
		if (null != SnakeProfiler.Instance)
		{
			SnakeProfiler.Instance.OnSendHeartbeat();
		}
	}

	private void OnResponsePing(ResponseResult result, object msg)
	{
		//We need recheck the RTT here, due to little blocking in network
		//we might lost network packages some times, 1~2s in the normal case.
		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
			if (null != CSPkgRsp)
			{
				Protocol.CSHeartBeatRes heartBeat = CSPkgRsp.stProtocolBody.stCSHeartBeatRes;
				long now = (long)(Time.realtimeSinceStartup * 1000);
				long timeConsume = now - (long)heartBeat.stCSHeartBeatReq.ullClientTimestamp;
				float ttf = 1.0f / Application.targetFrameRate;
				if (Time.deltaTime > ttf)
				{
					timeConsume -= (int)((Time.deltaTime - ttf) * 1000);
				}
				if (DataManager.Instance.GetPassedTime() > 1.0f)
				{
					GameData.Instance.PingTime = (int)Mathf.Max(timeConsume, 0.0f);
				}
				if (FileLog.LogEnabled)
				{
					FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv HeartBeat ({0} - {1}) = RTT {2}",PlayerManager.LocalTime
					                                                      ,heartBeat.stCSHeartBeatReq.ullClientTimestamp, timeConsume);
				}
			}
		}
		else if (result == ResponseResult.TimeOut)
		{
			GameData.Instance.PingTime = DataManager.HeartBeatInterval * 1000;
		}
	}

	private void OnHeartBeatNotify(ResponseResult result, object msg)
	{
		Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
		Protocol.CSHeartBeatRes heartBeat = CSPkgRsp.stProtocolBody.stCSHeartBeatRes;
		long now = (long)(Time.realtimeSinceStartup * 1000);
		long timeConsume = now - (long)heartBeat.stCSHeartBeatReq.ullClientTimestamp;
		float ttf = 1.0f / Application.targetFrameRate;
		if (Time.deltaTime > ttf)
		{
			timeConsume -= (int)((Time.deltaTime - ttf) * 1000);
		}
		if (DataManager.Instance.GetPassedTime() > 1.0f)
		{
			int ping = (int)Mathf.Max(timeConsume, 0.0f);
			GameData.Instance.PingTime = ping;
			if(null != SnakeProfiler.Instance)
			{
				SnakeProfiler.Instance.SetHeartbeat(ping);
			}
		}
		if (null != PerfStatistics.Instance)
		{
			PerfStatistics.Instance.OnHeartBeatRecv((int)timeConsume);
		}
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Recv HeartBeat ({0} - {1}) = RTT {2}",now
			                                                      ,heartBeat.stCSHeartBeatReq.ullClientTimestamp, timeConsume);
		}
	}

    public void RequestZombieSelect(int reqZombie)
    {
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_ZombieCandidate_Req);
		stReq.stProtocolBody.stCSZombieCandidateReq.bBeZombieElite = (byte)reqZombie;
		mPrimaryNet.SendRequest(stReq, false, null);
    }
	public void RequestGetMic()
    {
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_GetMicro);
		mPrimaryNet.SendRequest(stReq, false, OnResponseGetMic);
    }
	private void OnResponseGetMic(ResponseResult result, object msg)
    {
		if (result != ResponseResult.Success)
			Debugger.LogError("OnResponseGetMic : result " + result.ToString());
    }

	//请求视野同步
	public void RequestCameraSync()
	{
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_SnakeSync);
		mPrimaryNet.SendRequest(stReq, false, OnRespondCameraSync);

		
		if (FileLog.LogEnabled)
		{
		    FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("RequestCameraSync!");
		}
	}

	private void OnRespondCameraSync(ResponseResult result, object msg)
	{
		uiMgr.DestroyWindow("WaitingWnd", false);

		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("OnRespondCameraSync {0}",result);
		}
		
		if (result != ResponseResult.Success)
		{
			return;
		}
		
		Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;
		
		if (CSPkgRsp.stProtocolBody.stCSSnakeSyncRes != null && CSPkgRsp.stProtocolBody.stCSSnakeSyncRes.iResult != 0)
		{
			InGameCamera.Instance.StopFollow();
			Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch(Zalvolio.GameEvent.BATTLE_UPDATE_CAMERA_VIEW, string.Empty);
		}
	}
	
	public void RequestSkill(int skillType, sbyte act)
	{
		
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlSnakeSkill);
		stReq.stProtocolBody.stSnakeSkillReq.iSkillType = skillType;
		stReq.stProtocolBody.stSnakeSkillReq.chStatus = act;
		mPrimaryNet.SendRequest(stReq, false, OnResponseSkill);
	}

	private void OnResponseSkill(ResponseResult result, object msg)
	{
		bool bResult = false;

		if (result == ResponseResult.Success)
		{
			Protocol.CSPkg CSPkgRsp = msg as Protocol.CSPkg;

			if (null != CSPkgRsp)
			{
				if (CSPkgRsp.stCSHead.iResult == 0 || CSPkgRsp.stCSHead.iResult == (int)Protocol.GameErrorCode.GEC_SkillCD)
				{
					bResult = true;
					if(CSPkgRsp.stProtocolBody.stSnakeSkillRsp.chStatus == 1)
					evtMgr.Dispatch(Zalvolio.GameEvent.USE_SKILL_OK, CSPkgRsp.stProtocolBody.stSnakeSkillRsp, CSPkgRsp.stCSHead.iResult);
					//结束技能
					else if(CSPkgRsp.stProtocolBody.stSnakeSkillRsp.chStatus == 2)
						evtMgr.Dispatch(Zalvolio.GameEvent.BATTLE_ADDSKILLTIME, CSPkgRsp.stProtocolBody.stSnakeSkillRsp);
				}
				else if (CSPkgRsp.stCSHead.iResult == (int)Protocol.GameErrorCode.GET_SkillTurnOff)
				{
					bResult = true;
					if(CSPkgRsp.stProtocolBody.stSnakeSkillRsp.chStatus == 1)
						evtMgr.Dispatch(Zalvolio.GameEvent.USE_SKILL_FAILED, CSPkgRsp.stProtocolBody.stSnakeSkillRsp);
				}
			}
		}
		
		if (!bResult)
		{
			//释放技能请求失败，通知UI改变技能状态
			evtMgr.Dispatch(Zalvolio.GameEvent.USE_SKILL_FINISH);
		}
	}
	
	
	public void RequestSkillNoQueue(int skillType, sbyte act)
	{
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlSnakeSkill);
		stReq.stProtocolBody.stSnakeSkillReq.iSkillType = skillType;
		stReq.stProtocolBody.stSnakeSkillReq.chStatus = act;
		mPrimaryNet.SendNtf(stReq, false);
	}
	
	public void RequestStopWatchGame()
	{
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_StopObserve);
		mPrimaryNet.SendRequest(stReq, false, OnResponseStopWatchGame);
	}

	protected void OnResponseStopWatchGame(ResponseResult result, object msg)
	{		
		evtMgr.Dispatch(Zalvolio.GameEvent.WATCHGAME_STOP_FINISHED);
	}
	
	public void RequestTeamOrder(int btnId)
	{
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlSignalSend);
		stReq.stProtocolBody.stBattleSignalReq.iButtonId = btnId;
		mPrimaryNet.SendNtf(stReq, false);
	}

	//移动频率导致不动不发包问题解决(保持最长不动时间)
	private void RunMoveTimer()
	{
		if (!DataManager.Instance.IsInBattle)
		{
			return;
		}

		if (Time.frameCount - mLastMoveFrame >= GameData.Instance.NegativeOpSendInterval * Application.targetFrameRate)
		{
			if (null != zennemexMgr && zennemexMgr.isMainPlayerAlive)
			{
 				SendMoveNtf(mLastMoveAngle);
			}
			else
			{
				SendMoveNtf(0);
			}
		}
	}

	public void SendMoveNtf(byte angle)
	{
		mLastMoveAngle = angle;
		if (!Util.IsGameJoinRsped())
		{
			return;
		}

		//request control frequency
		if (Time.frameCount - mLastMoveFrame < GameData.Instance.PositiveOpSendInterval * Application.targetFrameRate)
		{
			return;
		}
		if (null == mUdpNet)
		{
			return;
		}

		if (!IsNetConnected())
		{
			return;
		}
		
		Protocol.CSPkg stReq = GetPkg(Protocol.MsgIdDef.CS_Req_BtlSnakeMove);
		stReq.stCSHead.ullUin = 0;
		stReq.stProtocolBody.stSnakeMoveReq.bTarget = angle;
		stReq.stProtocolBody.stSnakeMoveReq.dwSendFrame = (uint)Time.frameCount;
		uint localFrame = DataManager.Instance.expectFrame;
		if (localFrame == uint.MaxValue)
		{
			localFrame = 0;
		}
		stReq.stProtocolBody.stSnakeMoveReq.dwFrameId = localFrame;
		stReq.stProtocolBody.stSnakeMoveReq.bAllLost = (byte)(DataManager.Instance.IsSeriousLost() ? 1 : 0);
		if (null != PerfStatistics.Instance)
		{
			PerfStatistics.Instance.OnSendMoveOp(stReq.stProtocolBody.stSnakeMoveReq);
		}
		if (null != SnakeProfiler.Instance)
		{
			SnakeProfiler.Instance.OnSendMoveOp(stReq.stProtocolBody.stSnakeMoveReq);
		}
		mUdpNet.SendNtf(stReq, true);
		mLastMoveFrame = Time.frameCount;
	}

	public void SendNtf(Protocol.CSPkg pkg, bool udp)
	{
		var net = udp ? mUdpNet : mPrimaryNet;
		if (null != net)
		{
			net.SendNtf(pkg, udp);
		}
	}

	private void ShowNetError()
	{
		GameData.Instance.StopGame();
		uiMgr.CreateWindow("NetErrorWindow", true);
		if (FileLog.LogEnabled)
		{
			FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Net Error Show!");
		}
	}

	private void OnJoinedRoom(bool succ)
	{
		if (succ)
		{
			int voiceState = PlayerPrefs.GetInt("IsVoiceOn", 0);
			
			Zalvolio.Manager.Get<VoiceManager>().SetMemberCount(1);
			
			if (voiceState == 0 || (voiceState == 2 && Util.IsWifi))//0:默认模式1：开启状态2：非WiFi禁播
			{
				Zalvolio.Manager.Get<VoiceManager>().OpenSpeakers();
				Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch(Zalvolio.VoipEvent.VOIP_SPEAKERSTATE, true);
			}
		}
	}
	
	//僵尸大战
	private void OnHandleZombieRoleChangeNty(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHandleZombieRoleChangeNty(result, msg);
	}
	//开始倒计时
	private void OnHandleZombieCountingDown(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHandleZombieCountingDown(result, msg);
	}
	//变成候选僵尸选择开启
	private void OnHandleZombieCandidatOpenNtf(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHandleZombieCandidatOpenNtf(result, msg);
	}
	//僵尸阵营生存情况统计
	private void OnHandleZombieOverview(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHandleZombieOverview(result, msg);
	}
	//僵尸发射技能
	private void OnHanleSnakeEmitSkill(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHanleSnakeEmitSkill(result, msg);
	}
	//僵尸咬呗击杀人类
	private void OnHanleZombieBatLost(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHanleZombieBatLost(result, msg);
	}
	//僵尸技能状态通知
	private void OnHanleZombieSkillState(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHanleZombieSkillState(result, msg);
	}
	
	//僵尸获得积分奖励
	private void OnHanleZombieAddScoreTips(ResponseResult result, object msg)
	{
		ZombieManager.Instance.OnHanleZombieAddScoreTips(result, msg);
	}



    							
}
