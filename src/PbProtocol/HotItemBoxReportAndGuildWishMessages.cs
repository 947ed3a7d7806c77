/*
 * Defines the protobuf-net message contracts for several client and server exchanges: game money
 * exchange, a share notice, a new-fan mail notice, hot item box rounds and awards, player reports,
 * and guild wishes with donations. Each class only holds data. protobuf-net reads the ProtoMember
 * field numbers and DataFormat settings to encode and decode it, so the numbers, not the property
 * names, fix the wire layout. Some messages nest others, such as HotItemBoxRoundInfo inside
 * CSHotItemBoxConfNtf, OpenAwardInfo inside HotItemBoxRoundInfo, and GuildWishInfo inside
 * CSGuildWishNtf. Every class implements IExtensible, so fields it does not declare survive a
 * decode and re-encode.
 */
using System;
namespace PbProtocol
{
	
	/// <summary>
	/// Request with eight optional fields. Because each carries a DefaultValue matching its initial
	/// value, protobuf-net omits any field still at zero. An untouched request therefore encodes to
	/// zero bytes and decodes back to all zeros.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSGameMoneyExchangeReq")]
	public class CSGameMoneyExchangeReq : ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance before it
		/// assigns decoded fields.
		/// </summary>
		public CSGameMoneyExchangeReq() {}
		
		/// <summary>
		/// Each backing field starts at the same value as its DefaultValue attribute, so a field
		/// missing from the wire and a field sent as zero read back alike.
		/// </summary>
		private int _SrcType = default(int);
		/// <summary>
		/// TwosComplement makes this a plain varint. The value 5 in field 1 encodes as tag byte
		/// 0x08 then 0x05. Any negative int takes ten bytes, because it is sign-extended to 64 bits
		/// before encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SrcType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SrcType
		{
			get { return _SrcType; }
			set { _SrcType = value; }
		}
		private ulong _SrcKey = default(ulong);
		/// <summary>
		/// FixedSize makes the key a fixed64. Field 2 encodes as tag byte 0x11 (2 shifted left by
		/// 3, plus wire type 1) followed by exactly eight little-endian bytes, whatever the value.
		/// A peer decoding this message must also read field 2 as fixed64.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SrcKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong SrcKey
		{
			get { return _SrcKey; }
			set { _SrcKey = value; }
		}
		private int _DstType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DstType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DstType
		{
			get { return _DstType; }
			set { _DstType = value; }
		}
		private ulong _DstKey = default(ulong);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DstKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong DstKey
		{
			get { return _DstKey; }
			set { _DstKey = value; }
		}
		private int _DstCount = default(int);
		/// <summary>
		/// The request carries a destination count but no source count; the reply adds SrcCount,
		/// which shifts its field numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DstCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DstCount
		{
			get { return _DstCount; }
			set { _DstCount = value; }
		}
		private int _Reason = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Reason
		{
			get { return _Reason; }
			set { _Reason = value; }
		}
		private int _ExchangeType = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ExchangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExchangeType
		{
			get { return _ExchangeType; }
			set { _ExchangeType = value; }
		}
		private int _ItemId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		/// <summary>
		/// Holds fields whose numbers this class does not declare, so a message from a peer with a
		/// larger schema keeps them through decode and re-encode.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member called by protobuf-net. The helper creates the extension store
		/// only when createIfMissing is true; otherwise it returns the current value, which may be
		/// null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply to the exchange request. From field 3 on, its numbers differ from the request:
	/// SrcCount takes 3, so DstType is 4, DstKey 5 and DstCount 6 here, versus 3, 4 and 5 in the
	/// request. Values must be copied between the two through properties, never by reusing encoded
	/// bytes.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSGameMoneyExchangeRsp")]
	public class CSGameMoneyExchangeRsp : ProtoBuf.IExtensible
	{
		public CSGameMoneyExchangeRsp() {}
		
		private int _SrcType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SrcType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SrcType
		{
			get { return _SrcType; }
			set { _SrcType = value; }
		}
		/// <summary>
		/// Fixed64 like the request's SrcKey, and also at field 2, so these first two fields line
		/// up with the request.
		/// </summary>
		private ulong _SrcKey = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SrcKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong SrcKey
		{
			get { return _SrcKey; }
			set { _SrcKey = value; }
		}
		/// <summary>
		/// Present only in the reply; a zero count is omitted on the wire and reads back as zero.
		/// </summary>
		private int _SrcCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SrcCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SrcCount
		{
			get { return _SrcCount; }
			set { _SrcCount = value; }
		}
		private int _DstType = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DstType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DstType
		{
			get { return _DstType; }
			set { _DstType = value; }
		}
		/// <summary>
		/// Field 5 here, but field 4 in the request; the DataFormat matches but the number does
		/// not.
		/// </summary>
		private ulong _DstKey = default(ulong);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DstKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong DstKey
		{
			get { return _DstKey; }
			set { _DstKey = value; }
		}
		private int _DstCount = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DstCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DstCount
		{
			get { return _DstCount; }
			set { _DstCount = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Field number 2 is never used: OpenId is 1 and Nickname is 3. A field 2 sent by a peer lands
	/// in the extension store instead of a property.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"SSGameShareNtf")]
	public class SSGameShareNtf : ProtoBuf.IExtensible
	{
		public SSGameShareNtf() {}
		
		/// <summary>
		/// Strings start as string.Empty, and a DefaultValue of "" means an empty string is not
		/// written. A decoded message that lacked the field therefore reads back as empty rather
		/// than null.
		/// </summary>
		private string _OpenId = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OpenId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OpenId
		{
			get { return _OpenId; }
			set { _OpenId = value; }
		}
		/// <summary>
		/// Encoded as a length-prefixed UTF-8 string with tag byte 0x1A (field 3, wire type 2).
		/// </summary>
		private string _Nickname = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Nickname
		{
			get { return _Nickname; }
			set { _Nickname = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Both ids are fixed64, so when both are nonzero this notice encodes to 18 bytes: tag 0x09,
	/// eight bytes, tag 0x11, eight bytes. When either is zero, that field is dropped.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"NewFansMailNtf")]
	public class NewFansMailNtf : ProtoBuf.IExtensible
	{
		public NewFansMailNtf() {}
		
		private ulong _Uin = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong Uin
		{
			get { return _Uin; }
			set { _Uin = value; }
		}
		private ulong _FanUin = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FanUin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong FanUin
		{
			get { return _FanUin; }
			set { _FanUin = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One award entry: a count and a nested item list, used as elements of
	/// HotItemBoxRoundInfo.OpenAwardArray.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"OpenAwardInfo")]
	public class OpenAwardInfo : ProtoBuf.IExtensible
	{
		public OpenAwardInfo() {}
		
		/// <summary>
		/// Count is a field of its own. The serializer does not derive it from Items, so the sender
		/// sets it.
		/// </summary>
		private int _Count = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Count
		{
			get { return _Count; }
			set { _Count = value; }
		}
		/// <summary>
		/// Nested message. Null means absent, so it is not written. A decoded message without field
		/// 2 leaves Items null, so readers must check it before use.
		/// </summary>
		private AttrItemArray _Items = default(AttrItemArray);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrItemArray Items
		{
			get { return _Items; }
			set { _Items = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Describes one hot item box round: its id, open and close times, two award lists, each with a
	/// separate count, and a lobby icon string.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"HotItemBoxRoundInfo")]
	public class HotItemBoxRoundInfo : ProtoBuf.IExtensible
	{
		public HotItemBoxRoundInfo() {}
		
		private int _RoundId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RoundId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RoundId
		{
			get { return _RoundId; }
			set { _RoundId = value; }
		}
		/// <summary>
		/// Open and close times are fixed64. This class does not fix their unit or epoch; sender
		/// and receiver must agree on them.
		/// </summary>
		private ulong _RoundOpenTime = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoundOpenTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong RoundOpenTime
		{
			get { return _RoundOpenTime; }
			set { _RoundOpenTime = value; }
		}
		private ulong _RoundCloseTime = default(ulong);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RoundCloseTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong RoundCloseTime
		{
			get { return _RoundCloseTime; }
			set { _RoundCloseTime = value; }
		}
		/// <summary>
		/// OpenAwardCount and BoxAwardCount travel separately from their lists, and nothing here
		/// keeps them equal to the list lengths.
		/// </summary>
		private int _OpenAwardCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OpenAwardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int OpenAwardCount
		{
			get { return _OpenAwardCount; }
			set { _OpenAwardCount = value; }
		}
		/// <summary>
		/// The list is readonly and has only a getter. protobuf-net adds decoded elements to this
		/// existing instance, and callers fill it with Add rather than assigning a new list. Each
		/// element is a nested message written under its own tag for field 5, since
		/// length-delimited values cannot be packed.
		/// </summary>
		private readonly System.Collections.Generic.List<OpenAwardInfo> _OpenAwardArray = new System.Collections.Generic.List<OpenAwardInfo>();
		[global::ProtoBuf.ProtoMember(5, Name=@"OpenAwardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<OpenAwardInfo> OpenAwardArray
		{
			get { return _OpenAwardArray; }
		}
		
		private int _BoxAwardCount = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BoxAwardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BoxAwardCount
		{
			get { return _BoxAwardCount; }
			set { _BoxAwardCount = value; }
		}
		/// <summary>
		/// Same readonly pattern as OpenAwardArray; each ShopBoxItem is written as its own field 7
		/// entry.
		/// </summary>
		private readonly System.Collections.Generic.List<ShopBoxItem> _BoxAwardArray = new System.Collections.Generic.List<ShopBoxItem>();
		[global::ProtoBuf.ProtoMember(7, Name=@"BoxAwardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<ShopBoxItem> BoxAwardArray
		{
			get { return _BoxAwardArray; }
		}
		
		/// <summary>
		/// An empty icon string is omitted on the wire; a round decoded without it reads back as
		/// string.Empty.
		/// </summary>
		private string _BoxLobbyIcon = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BoxLobbyIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BoxLobbyIcon
		{
			get { return _BoxLobbyIcon; }
			set { _BoxLobbyIcon = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Notification listing hot item box rounds: RoundCount in field 1 beside the repeated
	/// RoundArray in field 2.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSHotItemBoxConfNtf")]
	public class CSHotItemBoxConfNtf : ProtoBuf.IExtensible
	{
		public CSHotItemBoxConfNtf() {}
		
		private int _RoundCount = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RoundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RoundCount
		{
			get { return _RoundCount; }
			set { _RoundCount = value; }
		}
		/// <summary>
		/// The list is never reassigned, so merging into an instance that already holds rounds
		/// appends to it. A reused instance needs this list cleared first.
		/// </summary>
		private readonly System.Collections.Generic.List<HotItemBoxRoundInfo> _RoundArray = new System.Collections.Generic.List<HotItemBoxRoundInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"RoundArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<HotItemBoxRoundInfo> RoundArray
		{
			get { return _RoundArray; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request naming one award slot by Index. Index 0 is the default and is not written, so a
	/// request for slot 0 encodes to an empty message.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSGetHotItemBoxAwardReq")]
	public class CSGetHotItemBoxAwardReq : ProtoBuf.IExtensible
	{
		public CSGetHotItemBoxAwardReq() {}
		
		private int _Index = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply that echoes Index in field 1 and returns the granted items as one nested AttrItemArray
	/// in field 2. Items stays null when the reply lacks it.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSGetHotItemBoxAwardRsp")]
	public class CSGetHotItemBoxAwardRsp : ProtoBuf.IExtensible
	{
		public CSGetHotItemBoxAwardRsp() {}
		
		private int _Index = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		private AttrItemArray _Items = default(AttrItemArray);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrItemArray Items
		{
			get { return _Items; }
			set { _Items = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Statistics notice with an open count, a flag count and a repeated list of int flags.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSHotItemBoxStatNtf")]
	public class CSHotItemBoxStatNtf : ProtoBuf.IExtensible
	{
		public CSHotItemBoxStatNtf() {}
		
		private int _OpenCount = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OpenCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int OpenCount
		{
			get { return _OpenCount; }
			set { _OpenCount = value; }
		}
		private int _FlagCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FlagCount
		{
			get { return _FlagCount; }
			set { _FlagCount = value; }
		}
		/// <summary>
		/// Repeated int without IsPacked, so protobuf-net writes each value under its own tag byte
		/// 0x18 (field 3, wire type 0). Three flags 1, 0, 1 therefore encode as six bytes, and
		/// zeros inside the list are still written.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _FlagArray = new System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"FlagArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> FlagArray
		{
			get { return _FlagArray; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Report request: ReportType, the reported player's fixed64 id, then a name and a free-text
	/// reason as UTF-8 strings in fields 3 and 4.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSPlayerReportReq")]
	public class CSPlayerReportReq : ProtoBuf.IExtensible
	{
		public CSPlayerReportReq() {}
		
		private int _ReportType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ReportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ReportType
		{
			get { return _ReportType; }
			set { _ReportType = value; }
		}
		private ulong _ReportUin = default(ulong);
		/// <summary>
		/// Fixed64, so any nonzero id costs nine bytes with its tag, however small it is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ReportUin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong ReportUin
		{
			get { return _ReportUin; }
			set { _ReportUin = value; }
		}
		/// <summary>
		/// Name and reason are not length-checked here; any limit must be enforced by the code that
		/// handles the request.
		/// </summary>
		private string _ReportName = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReportName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ReportName
		{
			get { return _ReportName; }
			set { _ReportName = value; }
		}
		private string _ReportReason = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ReportReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ReportReason
		{
			get { return _ReportReason; }
			set { _ReportReason = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply carrying a single uint. As a varint in field 1 it is omitted when zero, so a zero
	/// reply encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSPlayerReportRsp")]
	public class CSPlayerReportRsp : ProtoBuf.IExtensible
	{
		public CSPlayerReportRsp() {}
		
		/// <summary>
		/// A uint with TwosComplement is a plain unsigned varint: values up to 127 take one byte
		/// after the tag, and 128 takes two.
		/// </summary>
		private uint _Dummy = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint Dummy
		{
			get { return _Dummy; }
			set { _Dummy = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One member's wish within a guild: who wished (GuildId, Uin), which item (WishItem), three
	/// fixed64 times and the donations received so far.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"GuildWishInfo")]
	public class GuildWishInfo : ProtoBuf.IExtensible
	{
		public GuildWishInfo() {}
		
		/// <summary>
		/// GuildId and Uin are fixed64 in fields 1 and 2, the same numbers and formats as in
		/// CSSendGuildWishReq.
		/// </summary>
		private ulong _GuildId = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		private ulong _Uin = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong Uin
		{
			get { return _Uin; }
			set { _Uin = value; }
		}
		/// <summary>
		/// Nested AttrItem. Null is omitted and stays null after decoding a message without field
		/// 3.
		/// </summary>
		private AttrItem _WishItem = default(AttrItem);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WishItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrItem WishItem
		{
			get { return _WishItem; }
			set { _WishItem = value; }
		}
		private ulong _WishTime = default(ulong);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"WishTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong WishTime
		{
			get { return _WishTime; }
			set { _WishTime = value; }
		}
		/// <summary>
		/// WishTime, WishCDTime and ExpireTime are separate fixed64 values; none is computed from
		/// another in this class.
		/// </summary>
		private ulong _WishCDTime = default(ulong);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WishCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong WishCDTime
		{
			get { return _WishCDTime; }
			set { _WishCDTime = value; }
		}
		private ulong _ExpireTime = default(ulong);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ExpireTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong ExpireTime
		{
			get { return _ExpireTime; }
			set { _ExpireTime = value; }
		}
		/// <summary>
		/// DonationCnt travels apart from the Donation list, so the sender sets it.
		/// </summary>
		private int _DonationCnt = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DonationCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DonationCnt
		{
			get { return _DonationCnt; }
			set { _DonationCnt = value; }
		}
		/// <summary>
		/// Readonly list filled in place by the decoder; each GuildDonation is written as a
		/// separate field 8 entry.
		/// </summary>
		private readonly System.Collections.Generic.List<GuildDonation> _Donation = new System.Collections.Generic.List<GuildDonation>();
		[global::ProtoBuf.ProtoMember(8, Name=@"Donation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<GuildDonation> Donation
		{
			get { return _Donation; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Guild wish notification that bundles the wish list with the receiver's donation counters,
	/// reward items and wish cooldown.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSGuildWishNtf")]
	public class CSGuildWishNtf : ProtoBuf.IExtensible
	{
		public CSGuildWishNtf() {}
		
		private int _Cnt = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Cnt
		{
			get { return _Cnt; }
			set { _Cnt = value; }
		}
		/// <summary>
		/// Repeated nested GuildWishInfo in field 2. Cnt in field 1 is independent of this list's
		/// length.
		/// </summary>
		private readonly System.Collections.Generic.List<GuildWishInfo> _Wish = new System.Collections.Generic.List<GuildWishInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"Wish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<GuildWishInfo> Wish
		{
			get { return _Wish; }
		}
		
		/// <summary>
		/// IsFull is an unsigned varint rather than a bool. Zero is the default and is omitted on
		/// the wire, so any nonzero value must be sent explicitly.
		/// </summary>
		private uint _IsFull = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IsFull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint IsFull
		{
			get { return _IsFull; }
			set { _IsFull = value; }
		}
		/// <summary>
		/// DonateCnt, DonateLimit and DonateRewardCnt are independent ints; nothing in this class
		/// compares DonateCnt with DonateLimit.
		/// </summary>
		private int _DonateCnt = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DonateCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DonateCnt
		{
			get { return _DonateCnt; }
			set { _DonateCnt = value; }
		}
		private int _DonateLimit = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DonateLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DonateLimit
		{
			get { return _DonateLimit; }
			set { _DonateLimit = value; }
		}
		private int _DonateRewardCnt = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DonateRewardCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DonateRewardCnt
		{
			get { return _DonateRewardCnt; }
			set { _DonateRewardCnt = value; }
		}
		/// <summary>
		/// Each reward AttrItem is a separate field 7 entry, and DonateRewardCnt is not computed
		/// from this list.
		/// </summary>
		private readonly System.Collections.Generic.List<AttrItem> _DonateReward = new System.Collections.Generic.List<AttrItem>();
		[global::ProtoBuf.ProtoMember(7, Name=@"DonateReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<AttrItem> DonateReward
		{
			get { return _DonateReward; }
		}
		
		/// <summary>
		/// Same name as GuildWishInfo.WishCDTime but a separate field 8 here, sent once for the
		/// whole notification.
		/// </summary>
		private ulong _WishCDTime = default(ulong);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"WishCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong WishCDTime
		{
			get { return _WishCDTime; }
			set { _WishCDTime = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request to post a wish. GuildId, Uin and WishItem match GuildWishInfo fields 1 to 3, but
	/// field 4 here is the OpenId string, while GuildWishInfo uses field 4 for a fixed64 time. The
	/// two messages are therefore not interchangeable on the wire.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSSendGuildWishReq")]
	public class CSSendGuildWishReq : ProtoBuf.IExtensible
	{
		public CSSendGuildWishReq() {}
		
		private ulong _GuildId = default(ulong);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		private ulong _Uin = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong Uin
		{
			get { return _Uin; }
			set { _Uin = value; }
		}
		private AttrItem _WishItem = default(AttrItem);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"WishItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrItem WishItem
		{
			get { return _WishItem; }
			set { _WishItem = value; }
		}
		/// <summary>
		/// Length-delimited string in field 4. A decoder expecting GuildWishInfo would meet wire
		/// type 2 where it expects fixed64.
		/// </summary>
		private string _OpenId = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OpenId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OpenId
		{
			get { return _OpenId; }
			set { _OpenId = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reply with a result code in field 1 and the wish cooldown in field 2.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name=@"CSSendGuildWishRsp")]
	public class CSSendGuildWishRsp : ProtoBuf.IExtensible
	{
		public CSSendGuildWishRsp() {}
		
		/// <summary>
		/// A zero Result is not written, so a reply with both fields at zero encodes to zero bytes
		/// and decodes back to zero.
		/// </summary>
		private int _Result = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// Fixed64 cooldown, encoded the same way as the cooldown fields in GuildWishInfo and
		/// CSGuildWishNtf, though under a different field number.
		/// </summary>
		private ulong _WishCDTime = default(ulong);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"WishCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong WishCDTime
		{
			get { return _WishCDTime; }
			set { _WishCDTime = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
