/*
 * Declares protobuf-net message contracts for packets between servers and proxies: SSPkg pairs an
 * SSHead with a ProtocolBody, BSPkg pairs a BSHead with one, and PkgProxyHead carries routing
 * fields plus a ProxyHeadData holding optional sub-heads. Each class maps its properties to
 * protobuf tags through ProtoMember, so the tag numbers and data formats, not the property names
 * or their order, fix the wire layout, and peers must agree on them. FakeSSPkg4HeadUnpack and
 * CSPkgUnpackHead declare the same tag 1 as SSPkg and BSPkg, so those bytes can be read into them
 * to reach the head alone. Every class keeps fields it does not declare in a lazily created
 * extension object, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
	/// <summary>
	/// Nested in SSHead at tag 5; every field is optional, and a field whose value equals its
	/// DefaultValue is not written, so an instance with all fields zero or null has an empty
	/// encoded body.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CallBackData")]
	public class CallBackData : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// FixedSize makes this a fixed64 field: any nonzero value, for example 5, costs the key
		/// byte 0x09 plus 8 bytes, 9 in all, where a varint of 5 would need only 1 byte after the
		/// key.
		/// </summary>
		private ulong _EventId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"EventId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong EventId
		{
			get { return _EventId; }
			set { _EventId = value; }
		
		}
		/// <summary>
		/// TwosComplement is plain varint, so a negative value such as -1 is sign-extended to 64
		/// bits and takes 10 bytes after the key, while 300 takes 2 (0xAC 0x02).
		/// </summary>
		private int _Cmdid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Cmdid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Cmdid
		{
			get { return _Cmdid; }
			set { _Cmdid = value; }
		
		}
		/// <summary>
		/// Stays null unless set or read from input; null is not written, and after deserialization
		/// it is null whenever tag 3 was absent, so readers must check it.
		/// </summary>
		private CallBackBuffer _CallBackBuffer = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CallBackBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(CallBackBuffer))]
		public CallBackBuffer CallBackBuffer
		{
			get { return _CallBackBuffer; }
			set { _CallBackBuffer = value; }
		
		}
		/// <summary>
		/// 0 equals the DefaultValue and is therefore never written, so 0 and an absent field read
		/// back the same.
		/// </summary>
		private int _ClientCbId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ClientCbId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ClientCbId
		{
			get { return _ClientCbId; }
			set { _ClientCbId = value; }
		
		}
		/// <summary>
		/// Holds fields read from input whose tags no member declares; it is created only when
		/// GetExtensionObject is called with createIfMissing, so it stays null for input without
		/// such fields.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IExtensible reference;
		/// protobuf-net calls it while reading and writing to store and replay the undeclared
		/// fields.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	
	}
	
	/// <summary>
	/// Sent inside SSHead at tag 4.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PlayerFlag")]
	public class PlayerFlag : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// An auto-property is handled on the wire the same as the backing-field properties below;
		/// only the tag and format attributes matter.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjectId { get; set; }

		/// <summary>
		/// uint with TwosComplement is an unsigned varint: values up to 127 take 1 byte, and the
		/// maximum 4294967295 takes 5.
		/// </summary>
		private uint _PlatformId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint PlatformId
		{
			get { return _PlatformId; }
			set { _PlatformId = value; }
		
		}
		/// <summary>
		/// fixed64 like EventId, so every nonzero Uid costs 8 bytes regardless of magnitude.
		/// </summary>
		private ulong _Uid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Uid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong Uid
		{
			get { return _Uid; }
			set { _Uid = value; }
		
		}
		private int _ZoneType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ZoneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ZoneType
		{
			get { return _ZoneType; }
			set { _ZoneType = value; }
		
		}
		private uint _ClientVersion;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ClientVersion
		{
			get { return _ClientVersion; }
			set { _ClientVersion = value; }
		
		}
		/// <summary>
		/// Starts as string.Empty to match the DefaultValue of "", so an unset Openid is not
		/// written and an absent one reads back as empty rather than null; a set value is written
		/// UTF-8 encoded behind a length prefix.
		/// </summary>
		private string _Openid = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Openid
		{
		  get { return _Openid; }
		  set { _Openid = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Head of both SSPkg and FakeSSPkg4HeadUnpack at tag 1; nests PlayerFlag at tag 4 and
	/// CallBackData at tag 5.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SSHead")]
	public class SSHead : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Signed varint at tag 1; 0 is the DefaultValue and is not written, so a message id of 0
		/// cannot be told apart from an absent one after reading.
		/// </summary>
		private int _MsgId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MsgId
		{
			get { return _MsgId; }
			set { _MsgId = value; }
		
		}
		/// <summary>
		/// Unsigned varint behind the key 0x10 (tag 2, wire type 0); values under 128 take a single
		/// byte.
		/// </summary>
		private uint _ServerID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ServerID
		{
			get { return _ServerID; }
			set { _ServerID = value; }
		
		}
		/// <summary>
		/// fixed64, 8 bytes whenever nonzero; nothing in this class interprets the value.
		/// </summary>
		private ulong _TimeStamp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TimeStamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong TimeStamp
		{
			get { return _TimeStamp; }
			set { _TimeStamp = value; }
		
		}
		/// <summary>
		/// Written as key 0x22 (tag 4, wire type 2) followed by the length and bytes of the encoded
		/// PlayerFlag; omitted when null.
		/// </summary>
		private PlayerFlag _PlayerFlag = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PlayerFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PlayerFlag))]
		public PlayerFlag PlayerFlag
		{
			get { return _PlayerFlag; }
			set { _PlayerFlag = value; }
		
		}
		/// <summary>
		/// Key 0x2A (tag 5, wire type 2); a non-null but empty CallBackData still costs 2 bytes,
		/// the key plus a zero length, and marks the field as present.
		/// </summary>
		private CallBackData _CallBackData = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CallBackData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(CallBackData))]
		public CallBackData CallBackData
		{
			get { return _CallBackData; }
			set { _CallBackData = value; }
		
		}
		/// <summary>
		/// A negative result costs 10 bytes as a varint; 0 is the DefaultValue and is not written
		/// at all.
		/// </summary>
		private int _Result;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Neither member has an initializer, so SSHead and ProtocolBody are null on a new instance and
	/// after reading input that lacks tag 1 or tag 2.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SSPkg")]
	public class SSPkg : global::ProtoBuf.IExtensible
	{

		private SSHead _SSHead;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SSHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(SSHead))]
		public SSHead SSHead
		{
			get { return _SSHead; }
			set { _SSHead = value; }
		
		}
		/// <summary>
		/// Tag 2 is the field FakeSSPkg4HeadUnpack leaves undeclared.
		/// </summary>
		private ProtocolBody _ProtocolBody;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ProtocolBody", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProtocolBody))]
		public ProtocolBody ProtocolBody
		{
			get { return _ProtocolBody; }
			set { _ProtocolBody = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Reading SSPkg bytes as this type fills SSHead from tag 1, while the tag-2 ProtocolBody
	/// bytes, having no member here, are kept as raw extension data instead of being decoded into
	/// objects.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"FakeSSPkg4HeadUnpack")]
	public class FakeSSPkg4HeadUnpack : global::ProtoBuf.IExtensible
	{

		private SSHead _SSHead;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SSHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(SSHead))]
		public SSHead SSHead
		{
			get { return _SSHead; }
			set { _SSHead = value; }
		
		}
		/// <summary>
		/// Tag 3, which SSPkg does not declare, so when SSPkg bytes are read it stays 0 unless the
		/// input carries a tag-3 field.
		/// </summary>
		private uint _SSBody;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SSBody", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint SSBody
		{
			get { return _SSBody; }
			set { _SSBody = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries only a message id; sits at tag 1 of BSPkg and of CSPkgUnpackHead.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"BSHead")]
	public class BSHead : global::ProtoBuf.IExtensible
	{

		private int _MsgId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MsgId
		{
			get { return _MsgId; }
			set { _MsgId = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same tag layout as SSPkg, with BSHead in place of SSHead at tag 1 and ProtocolBody at tag 2.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"BSPkg")]
	public class BSPkg : global::ProtoBuf.IExtensible
	{

		private BSHead _BSHead;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BSHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(BSHead))]
		public BSHead BSHead
		{
			get { return _BSHead; }
			set { _BSHead = value; }
		
		}
		private ProtocolBody _ProtocolBody;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ProtocolBody", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProtocolBody))]
		public ProtocolBody ProtocolBody
		{
			get { return _ProtocolBody; }
			set { _ProtocolBody = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Declares only tag 1 of BSPkg's layout, so BSPkg bytes read as this type yield the BSHead and
	/// keep the ProtocolBody field as undecoded extension data.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CSPkgUnpackHead")]
	public class CSPkgUnpackHead : global::ProtoBuf.IExtensible
	{

		private BSHead _BSHead;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BSHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(BSHead))]
		public BSHead BSHead
		{
			get { return _BSHead; }
			set { _BSHead = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Its single field is a protobuf string, encoded as UTF-8 behind a length prefix; an empty map
	/// equals the DefaultValue and is not written.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GroupBitTable")]
	public class GroupBitTable : global::ProtoBuf.IExtensible
	{
		private string _GrpBitMap = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GrpBitMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string GrpBitMap
		{
		  get { return _GrpBitMap; }
		  set { _GrpBitMap = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// All five fields are uint varints, each omitted when 0, so a heartbeat with every field zero
	/// serializes to no bytes.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SSHeartBeat")]
	public class SSHeartBeat : global::ProtoBuf.IExtensible
	{

		private uint _SrcSndTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SrcSndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint SrcSndTime
		{
			get { return _SrcSndTime; }
			set { _SrcSndTime = value; }
		
		}
		private uint _SrcSrvAddr;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SrcSrvAddr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint SrcSrvAddr
		{
			get { return _SrcSrvAddr; }
			set { _SrcSrvAddr = value; }
		
		}
		private uint _DstSrvAddr;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DstSrvAddr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint DstSrvAddr
		{
			get { return _DstSrvAddr; }
			set { _DstSrvAddr = value; }
		
		}
		private uint _SrcSrvLoad;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SrcSrvLoad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint SrcSrvLoad
		{
			get { return _SrcSrvLoad; }
			set { _SrcSrvLoad = value; }
		
		}
		/// <summary>
		/// Declared as uint, so any value up to 4294967295 round-trips; the wire form is a varint.
		/// </summary>
		private uint _IsOverLoad;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsOverLoad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint IsOverLoad
		{
			get { return _IsOverLoad; }
			set { _IsOverLoad = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Sub-head at tag 2 of ProxyHeadData, holding a source and a destination server id as uint
	/// varints.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ProxyHeadSpecServer")]
	public class ProxyHeadSpecServer : global::ProtoBuf.IExtensible
	{

		private uint _SrcServerID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SrcServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint SrcServerID
		{
			get { return _SrcServerID; }
			set { _SrcServerID = value; }
		
		}
		private uint _DstServerID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DstServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint DstServerID
		{
			get { return _DstServerID; }
			set { _DstServerID = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tag 1 of ProxyHeadData; its only field defaults to 0, so a default instance encodes to an
	/// empty message, which still marks tag 1 as present in ProxyHeadData.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ProxyHeadBroadcast")]
	public class ProxyHeadBroadcast : global::ProtoBuf.IExtensible
	{

		private int _Reserve;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Reserve
		{
			get { return _Reserve; }
			set { _Reserve = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tag 3 of ProxyHeadData; HashKey is fixed64, so the encoded body is exactly 9 bytes (key 0x09
	/// plus 8) when the key is nonzero and empty when it is 0.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ProxyHeadConHash")]
	public class ProxyHeadConHash : global::ProtoBuf.IExtensible
	{

		private ulong _HashKey;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HashKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong HashKey
		{
			get { return _HashKey; }
			set { _HashKey = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same single-field layout as ProxyHeadConHash but placed at tag 5 of ProxyHeadData, so on the
	/// wire only the outer tag tells the two apart.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ProxyHeadAliveHash")]
	public class ProxyHeadAliveHash : global::ProtoBuf.IExtensible
	{

		private ulong _HashKey;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HashKey", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong HashKey
		{
			get { return _HashKey; }
			set { _HashKey = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A standalone message that no other class in this file nests; it mixes varint State and
	/// ServID with a fixed64 UID.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"OnlineStateReport")]
	public class OnlineStateReport : global::ProtoBuf.IExtensible
	{

		private uint _State;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint State
		{
			get { return _State; }
			set { _State = value; }
		
		}
		/// <summary>
		/// fixed64 at tag 2, written behind the key 0x11 (tag 2, wire type 1).
		/// </summary>
		private ulong _UID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UID", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong UID
		{
			get { return _UID; }
			set { _UID = value; }
		
		}
		private int _ServID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ServID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ServID
		{
			get { return _ServID; }
			set { _ServID = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nested in ProxyHeadUIDTrans at tag 2.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"FailRspPkg")]
	public class FailRspPkg : global::ProtoBuf.IExtensible
	{

		private uint _SrcSrvAddr;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SrcSrvAddr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint SrcSrvAddr
		{
			get { return _SrcSrvAddr; }
			set { _SrcSrvAddr = value; }
		
		}
		/// <summary>
		/// Written as its own varint; no member here derives it from FailRspBuf or checks it
		/// against that string's length.
		/// </summary>
		private int _FailRspLen;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FailRspLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FailRspLen
		{
			get { return _FailRspLen; }
			set { _FailRspLen = value; }
		
		}
		/// <summary>
		/// UTF-8 encoded on write; empty equals the DefaultValue and is omitted.
		/// </summary>
		private string _FailRspBuf = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FailRspBuf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string FailRspBuf
		{
		  get { return _FailRspBuf; }
		  set { _FailRspBuf = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tag 6 of ProxyHeadData; pairs a fixed64 UID with a FailRspPkg that is null unless set or
	/// read from input.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ProxyHeadUIDTrans")]
	public class ProxyHeadUIDTrans : global::ProtoBuf.IExtensible
	{

		private ulong _UID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UID", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong UID
		{
			get { return _UID; }
			set { _UID = value; }
		
		}
		private FailRspPkg _FailRspPkg = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FailRspPkg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(FailRspPkg))]
		public FailRspPkg FailRspPkg
		{
			get { return _FailRspPkg; }
			set { _FailRspPkg = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds optional sub-heads at tags 1, 2, 3, 5 and 6; the serializer writes every non-null one,
	/// nothing here limits them to one, and a tag-4 field in input, having no member, goes to the
	/// extension store.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ProxyHeadData")]
	public class ProxyHeadData : global::ProtoBuf.IExtensible
	{

		private ProxyHeadBroadcast _Broadcast = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Broadcast", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProxyHeadBroadcast))]
		public ProxyHeadBroadcast Broadcast
		{
			get { return _Broadcast; }
			set { _Broadcast = value; }
		
		}
		private ProxyHeadSpecServer _SpecServer = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SpecServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProxyHeadSpecServer))]
		public ProxyHeadSpecServer SpecServer
		{
			get { return _SpecServer; }
			set { _SpecServer = value; }
		
		}
		private ProxyHeadConHash _ConHash = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ConHash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProxyHeadConHash))]
		public ProxyHeadConHash ConHash
		{
			get { return _ConHash; }
			set { _ConHash = value; }
		
		}
		private ProxyHeadAliveHash _AliveHash = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AliveHash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProxyHeadAliveHash))]
		public ProxyHeadAliveHash AliveHash
		{
			get { return _AliveHash; }
			set { _AliveHash = value; }
		
		}
		private ProxyHeadUIDTrans _UIDTrans = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"UIDTrans", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProxyHeadUIDTrans))]
		public ProxyHeadUIDTrans UIDTrans
		{
			get { return _UIDTrans; }
			set { _UIDTrans = value; }
		}
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// MsgID, ServerType and RouteType are int varints at tags 1 to 3, and HeadData is a nested
	/// message at tag 4.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PkgProxyHead")]
	public class PkgProxyHead : global::ProtoBuf.IExtensible
	{

		private int _MsgID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MsgID
		{
			get { return _MsgID; }
			set { _MsgID = value; }
		
		}
		private int _ServerType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ServerType
		{
			get { return _ServerType; }
			set { _ServerType = value; }
		
		}
		private int _RouteType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RouteType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RouteType
		{
			get { return _RouteType; }
			set { _RouteType = value; }
		
		}
		/// <summary>
		/// Key 0x22 (tag 4, wire type 2); null unless set or present in input, so a reader must
		/// check it before looking at any sub-head inside.
		/// </summary>
		private ProxyHeadData _HeadData = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"HeadData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ProxyHeadData))]
		public ProxyHeadData HeadData
		{
			get { return _HeadData; }
			set { _HeadData = value; }
		}
		/// <summary>
		/// Serializing an instance that was read from input writes the stored undeclared fields
		/// back out.
		/// </summary>
		private IExtension extensionObject;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
