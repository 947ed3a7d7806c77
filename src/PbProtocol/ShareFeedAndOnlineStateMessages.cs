using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace PbProtocol
{
			[Serializable, ProtoContract(Name="GSShareActivityInfoNtf")]
			public class GSShareActivityInfoNtf : IExtensible
			{
				private int _Id;
				private ulong _StartTime;
				private ulong _EndTime;
				private string _Url = string.Empty;
				private string _Title = string.Empty;
				private string _Desc = string.Empty;
				private int _AwardRecordCnt;
				private readonly List<AwardRecord> _AwardRecord = new List<AwardRecord>();
				private int _IsOpen;
				private int _DailyMaxAwardNum;
				private readonly List<AttrItem> _AwardFirst = new List<AttrItem>();
				private int _LogCount;
				private readonly List<ShareLog> _ShareLog = new List<ShareLog>();
				private int _FriendCount;
				private readonly List<FollowElement> _RegFriends = new List<FollowElement>();
				private int _TodayRecvAward;
				private int _NewbieAwardLimit;
				private IExtension extensionObject;

				public GSShareActivityInfoNtf() {}
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Id
				{
					get { return _Id; }
					set { _Id = value; }
				}
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(ulong))]
				public ulong StartTime
				{
					get { return _StartTime; }
					set { _StartTime = value; }
				}
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(ulong))]
				public ulong EndTime
				{
					get { return _EndTime; }
					set { _EndTime = value; }
				}
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Url", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string Url
				{
					get { return _Url; }
					set { _Url = value; }
				}
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string Title
				{
					get { return _Title; }
					set { _Title = value; }
				}
				[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string Desc
				{
					get { return _Desc; }
					set { _Desc = value; }
				}
				[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AwardRecordCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int AwardRecordCnt
				{
					get { return _AwardRecordCnt; }
					set { _AwardRecordCnt = value; }
				}
				[global::ProtoBuf.ProtoMember(8, Name=@"AwardRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<AwardRecord> AwardRecord
				{
					get { return _AwardRecord; }
				}
		
				[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"IsOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int IsOpen
				{
					get { return _IsOpen; }
					set { _IsOpen = value; }
				}
				[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DailyMaxAwardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int DailyMaxAwardNum
				{
					get { return _DailyMaxAwardNum; }
					set { _DailyMaxAwardNum = value; }
				}
				[global::ProtoBuf.ProtoMember(11, Name=@"AwardFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<AttrItem> AwardFirst
				{
					get { return _AwardFirst; }
				}
		
				[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"LogCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int LogCount
				{
					get { return _LogCount; }
					set { _LogCount = value; }
				}
				[global::ProtoBuf.ProtoMember(13, Name=@"ShareLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ShareLog> ShareLog
				{
					get { return _ShareLog; }
				}
		
				[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"FriendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int FriendCount
				{
					get { return _FriendCount; }
					set { _FriendCount = value; }
				}
				[global::ProtoBuf.ProtoMember(15, Name=@"RegFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<FollowElement> RegFriends
				{
					get { return _RegFriends; }
				}
		
				[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"TodayRecvAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int TodayRecvAward
				{
					get { return _TodayRecvAward; }
					set { _TodayRecvAward = value; }
				}
				[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"NewbieAwardLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int NewbieAwardLimit
				{
					get { return _NewbieAwardLimit; }
					set { _NewbieAwardLimit = value; }
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSGetOnlineStateReq")]
			public class GSGetOnlineStateReq : IExtensible
			{
					private int _Count;
			private readonly List<ulong> _Uin = new List<ulong>();
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Count
				{
					get { return _Count; }
					set { _Count = value; }
				}
				[global::ProtoBuf.ProtoMember(2, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
				public List<ulong> Uin
				{
					get { return _Uin; }
				}
		
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSGetOnlineStateRes")]
			public class GSGetOnlineStateRes : IExtensible
			{
					private int _Count;
			private readonly List<OnlineStateSimple> _State = new List<OnlineStateSimple>();
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Count
				{
					get { return _Count; }
					set { _Count = value; }
				}
				[global::ProtoBuf.ProtoMember(2, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<OnlineStateSimple> State
				{
					get { return _State; }
				}
		
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSBackLobbyNtf")]
			public class GSBackLobbyNtf : IExtensible
			{
					private int _dummy;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int dummy
				{
					get { return _dummy; }
					set { _dummy = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSWatchRelMemberReq")]
			public class GSWatchRelMemberReq : IExtensible
			{
					private ulong _Uin;
				private int _Type;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(ulong))]
				public ulong Uin
				{
					get { return _Uin; }
					set { _Uin = value; }
				}
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Type
				{
					get { return _Type; }
					set { _Type = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSWatchRelMemberRes")]
			public class GSWatchRelMemberRes : IExtensible
			{
					private ulong _Uin;
				private int _Type;
				private int _Watch;
				private int _Result;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(ulong))]
				public ulong Uin
				{
					get { return _Uin; }
					set { _Uin = value; }
				}
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Type
				{
					get { return _Type; }
					set { _Type = value; }
				}
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Watch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Watch
				{
					get { return _Watch; }
					set { _Watch = value; }
				}
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Result
				{
					get { return _Result; }
					set { _Result = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSFlushFeedReq")]
			public class GSFlushFeedReq : IExtensible
			{
					private int _dummy;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int dummy
				{
					get { return _dummy; }
					set { _dummy = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSFlushFeedRes")]
			public class GSFlushFeedRes : IExtensible
			{
					private int _Count;
			private readonly List<WatchElement> _WatchElement = new List<WatchElement>();
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Count
				{
					get { return _Count; }
					set { _Count = value; }
				}
				[global::ProtoBuf.ProtoMember(2, Name=@"WatchElement", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<WatchElement> WatchElement
				{
					get { return _WatchElement; }
				}
		
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSInBattleInfoNotify")]
			public class GSInBattleInfoNotify : IExtensible
			{
					private AIConf _AIConfTable;
				private MapConf _MapConfTable;
				private FoodConf _FoodConfTable;
				private FoodGenerateConf _FoodGenerateTable;
				private SnakeConf _SnakeConfTable;
				private int _HardLevelConfCount;
			private readonly List<HardLevelConf> _HardLevelConfTable = new List<HardLevelConf>();
				private int _ModeCount;
			private readonly List<MapConf> _AllMapConfTable = new List<MapConf>();
				private int _ProfConfCount;
			private readonly List<ProfAttrConf> _AllProfConfTable = new List<ProfAttrConf>();
				private MapConf _RewardModeMapConfTable;
				private AIConf _RewardModeAIConfTable;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AIConfTable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
				public AIConf AIConfTable
				{
					get { return _AIConfTable; }
					set { _AIConfTable = value; }
				}
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MapConfTable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
				public MapConf MapConfTable
				{
					get { return _MapConfTable; }
					set { _MapConfTable = value; }
				}
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FoodConfTable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
				public FoodConf FoodConfTable
				{
					get { return _FoodConfTable; }
					set { _FoodConfTable = value; }
				}
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FoodGenerateTable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
				public FoodGenerateConf FoodGenerateTable
				{
					get { return _FoodGenerateTable; }
					set { _FoodGenerateTable = value; }
				}
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SnakeConfTable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
				public SnakeConf SnakeConfTable
				{
					get { return _SnakeConfTable; }
					set { _SnakeConfTable = value; }
				}
				[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"HardLevelConfCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int HardLevelConfCount
				{
					get { return _HardLevelConfCount; }
					set { _HardLevelConfCount = value; }
				}
				[global::ProtoBuf.ProtoMember(7, Name=@"HardLevelConfTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<HardLevelConf> HardLevelConfTable
				{
					get { return _HardLevelConfTable; }
				}
		
				[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ModeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int ModeCount
				{
					get { return _ModeCount; }
					set { _ModeCount = value; }
				}
				[global::ProtoBuf.ProtoMember(9, Name=@"AllMapConfTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<MapConf> AllMapConfTable
				{
					get { return _AllMapConfTable; }
				}
		
				[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ProfConfCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int ProfConfCount
				{
					get { return _ProfConfCount; }
					set { _ProfConfCount = value; }
				}
				[global::ProtoBuf.ProtoMember(11, Name=@"AllProfConfTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ProfAttrConf> AllProfConfTable
				{
					get { return _AllProfConfTable; }
				}
		
				[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"RewardModeMapConfTable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
				public MapConf RewardModeMapConfTable
				{
					get { return _RewardModeMapConfTable; }
					set { _RewardModeMapConfTable = value; }
				}
				[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"RewardModeAIConfTable", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
				public AIConf RewardModeAIConfTable
				{
					get { return _RewardModeAIConfTable; }
					set { _RewardModeAIConfTable = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"ClientSwitchElem")]
			public class ClientSwitchElem : IExtensible
			{
					private int _SwitchId;
				private string _Conf = string.Empty;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SwitchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int SwitchId
				{
					get { return _SwitchId; }
					set { _SwitchId = value; }
				}
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Conf", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string Conf
				{
					get { return _Conf; }
					set { _Conf = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"ClientSwitchNtf")]
			public class ClientSwitchNtf : IExtensible
			{
					private int _Count;
			private readonly List<ClientSwitchElem> _ClientSwitchElem = new List<ClientSwitchElem>();
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Count
				{
					get { return _Count; }
					set { _Count = value; }
				}
				[global::ProtoBuf.ProtoMember(2, Name=@"ClientSwitchElem", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ClientSwitchElem> ClientSwitchElem
				{
					get { return _ClientSwitchElem; }
				}
		
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSGetShareConfReq")]
			public class GSGetShareConfReq : IExtensible
			{
					private int _CaseType;
				private int _SharePlat;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int CaseType
				{
					get { return _CaseType; }
					set { _CaseType = value; }
				}
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SharePlat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int SharePlat
				{
					get { return _SharePlat; }
					set { _SharePlat = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSGetShareConfRes")]
			public class GSGetShareConfRes : IExtensible
			{
					private int _CaseType;
				private int _SharePlat;
				private int _ShareType;
				private int _Id;
				private string _Title = string.Empty;
				private string _Content = string.Empty;
				private string _Url = string.Empty;
				private string _ImgUrl = string.Empty;
				private string _ImgTxt = string.Empty;
				private int _Proportion;
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int CaseType
				{
					get { return _CaseType; }
					set { _CaseType = value; }
				}
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SharePlat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int SharePlat
				{
					get { return _SharePlat; }
					set { _SharePlat = value; }
				}
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ShareType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int ShareType
				{
					get { return _ShareType; }
					set { _ShareType = value; }
				}
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Id
				{
					get { return _Id; }
					set { _Id = value; }
				}
				[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string Title
				{
					get { return _Title; }
					set { _Title = value; }
				}
				[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string Content
				{
					get { return _Content; }
					set { _Content = value; }
				}
				[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Url", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string Url
				{
					get { return _Url; }
					set { _Url = value; }
				}
				[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ImgUrl", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string ImgUrl
				{
					get { return _ImgUrl; }
					set { _ImgUrl = value; }
				}
				[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ImgTxt", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
				public string ImgTxt
				{
					get { return _ImgTxt; }
					set { _ImgTxt = value; }
				}
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Proportion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Proportion
				{
					get { return _Proportion; }
					set { _Proportion = value; }
				}
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			[Serializable, ProtoContract(Name=@"GSSearchPlayerReq")]
			public class GSSearchPlayerReq : IExtensible
			{
					private int _Count;
			private readonly List<ulong> _Uin = new List<ulong>();
			  private IExtension extensionObject;
		
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
				public int Count
				{
					get { return _Count; }
					set { _Count = value; }
				}
				[global::ProtoBuf.ProtoMember(2, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
				public List<ulong> Uin
				{
					get { return _Uin; }
				}
		
			  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				{
					return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
				}
			}
		
			
}
