/*
 * Protobuf-net message contracts for joining, switching and overviewing chat channels, relaying
 * one channel message, looking up a connection address, and announcing activity game-mode
 * configuration. Each class implements IExtensible and keeps its values in private backing fields
 * behind plain properties. The serializer reads and writes those properties by their ProtoMember
 * numbers, so the numbers, types and DataFormat values fix the wire layout and must match the
 * peer's schema. Uin and ChannelId use fixed 64-bit encoding, while counts and small integers use
 * varints.
 */
using PbProtocol;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace PbProtocol
{
	[ProtoContract(Name="CSConnChatChannelReq")]
	[Serializable]
	public class CSConnChatChannelReq : IExtensible
	{
		private ulong _Uin;
		
		private ulong _ChannelId;
		
		private int _Language;
		
		private IExtension extensionObject;
		
		/// <summary>
		/// FixedSize makes this a fixed64 field: key byte 0x09 (field 1, wire type 1) followed by
		/// eight bytes, so a Uin of 1 costs nine bytes, just as a Uin near ulong.MaxValue does.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong Uin
		{
			get
			{
				return this._Uin;
			}
			set
			{
				this._Uin = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="ChannelId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}
		
		/// <summary>
		/// Written as a varint, a Language of 5 goes out as key 0x18 (field 3, wire type 0) then
		/// the single byte 0x05; a negative value is sign-extended and takes ten bytes; with
		/// DefaultValue 0 and IsRequired false, a 0 is not written at all.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="Language", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Language
		{
			get
			{
				return this._Language;
			}
			set
			{
				this._Language = value;
			}
		}
		
		/// <summary>
		/// Hands protobuf-net the per-instance store for fields this contract does not declare;
		/// with createIfMissing false it can return null, and with true it allocates the store in
		/// extensionObject, so unknown fields survive a read-then-write round trip.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Uses the same field numbers, types and formats as CSConnChatChannelReq, so bytes written
	/// from one deserialize field for field into the other; renumbering only one of them breaks
	/// that match.
	/// </summary>
	[ProtoContract(Name="CSConnChatChannelRsp")]
	[Serializable]
	public class CSConnChatChannelRsp : IExtensible
	{
		private ulong _Uin;
		
		private ulong _ChannelId;
		
		private int _Language;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong Uin
		{
			get
			{
				return this._Uin;
			}
			set
			{
				this._Uin = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="ChannelId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}
		
		[ProtoMember(3, IsRequired=false, Name="Language", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Language
		{
			get
			{
				return this._Language;
			}
			set
			{
				this._Language = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Same Uin and ChannelId encoding as the connect request, without a Language field.
	/// </summary>
	[ProtoContract(Name="SSKeepChatChannelNtf")]
	[Serializable]
	public class SSKeepChatChannelNtf : IExtensible
	{
		private ulong _Uin;
		
		private ulong _ChannelId;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong Uin
		{
			get
			{
				return this._Uin;
			}
			set
			{
				this._Uin = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="ChannelId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="CSReconnChatChannelNtf")]
	[Serializable]
	public class CSReconnChatChannelNtf : IExtensible
	{
		private uint _Dummy;
		
		private IExtension extensionObject;
		
		/// <summary>
		/// Field 1 is the only declared member; as an unsigned varint, a value of 300 encodes as
		/// the two bytes 0xAC 0x02.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="Dummy", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint Dummy
		{
			get
			{
				return this._Dummy;
			}
			set
			{
				this._Dummy = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="CSChatChannelOverviewReq")]
	[Serializable]
	public class CSChatChannelOverviewReq : IExtensible
	{
		private ulong _ChannelId;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="ChannelId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Nested message carried as field 2 of CSChatChannelOverviewRsp; ChannelId uses the same
	/// fixed64 encoding as the request messages.
	/// </summary>
	[ProtoContract(Name="ChatChannelState")]
	[Serializable]
	public class ChatChannelState : IExtensible
	{
		private ulong _ChannelId;
		
		private uint _NoVacancy;
		
		/// <summary>
		/// Starts as string.Empty, so an instance that was never assigned, or whose field 3 was
		/// absent, reads as an empty string; the setter still accepts null.
		/// </summary>
		private string _StateDesc = string.Empty;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="ChannelId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="NoVacancy", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint NoVacancy
		{
			get
			{
				return this._NoVacancy;
			}
			set
			{
				this._NoVacancy = value;
			}
		}
		
		[ProtoMember(3, IsRequired=false, Name="StateDesc", DataFormat=DataFormat.Default), DefaultValue("")]
		public string StateDesc
		{
			get
			{
				return this._StateDesc;
			}
			set
			{
				this._StateDesc = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="CSChatChannelOverviewRsp")]
	[Serializable]
	public class CSChatChannelOverviewRsp : IExtensible
	{
		private int _ChannelCount;
		
		private ChatChannelState _ChannelState;
		
		private IExtension extensionObject;
		
		/// <summary>
		/// Sent as its own varint field; the response holds at most one ChannelState, so nothing
		/// here ties this count to the number of states carried.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="ChannelCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int ChannelCount
		{
			get
			{
				return this._ChannelCount;
			}
			set
			{
				this._ChannelCount = value;
			}
		}
		
		/// <summary>
		/// Nested message that defaults to null: when field 2 is absent from the wire the property
		/// stays null, so readers must check it before touching ChannelId or StateDesc.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="ChannelState", DataFormat=DataFormat.Default), DefaultValue(null)]
		public ChatChannelState ChannelState
		{
			get
			{
				return this._ChannelState;
			}
			set
			{
				this._ChannelState = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Same Uin and ChannelId layout as the connect request but with no Language field, so a field
	/// 3 sent by a peer lands in the extension store rather than in a property.
	/// </summary>
	[ProtoContract(Name="CSSwitchChatChannelReq")]
	[Serializable]
	public class CSSwitchChatChannelReq : IExtensible
	{
		private ulong _Uin;
		
		private ulong _ChannelId;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong Uin
		{
			get
			{
				return this._Uin;
			}
			set
			{
				this._Uin = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="ChannelId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="CSSwitchChatChannelRsp")]
	[Serializable]
	public class CSSwitchChatChannelRsp : IExtensible
	{
		private ulong _Uin;
		
		private ulong _ChannelId;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Uin", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong Uin
		{
			get
			{
				return this._Uin;
			}
			set
			{
				this._Uin = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="ChannelId", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public ulong ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="SSChatChannelMsgNtf")]
	[Serializable]
	public class SSChatChannelMsgNtf : IExtensible
	{
		private ChatChannelMsg _ChatChannelMsg;
		
		private IExtension extensionObject;
		
		/// <summary>
		/// Wraps one ChatChannelMsg as field 1; it stays null when the field is missing from the
		/// wire, so handlers must check it before use.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="ChatChannelMsg", DataFormat=DataFormat.Default), DefaultValue(null)]
		public ChatChannelMsg ChatChannelMsg
		{
			get
			{
				return this._ChatChannelMsg;
			}
			set
			{
				this._ChatChannelMsg = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Has the same single-field shape as CSReconnChatChannelNtf, so the serialized bytes alone
	/// cannot tell the two apart.
	/// </summary>
	[ProtoContract(Name="CSChatChannelConnAddrReq")]
	[Serializable]
	public class CSChatChannelConnAddrReq : IExtensible
	{
		private uint _Dummy;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Dummy", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint Dummy
		{
			get
			{
				return this._Dummy;
			}
			set
			{
				this._Dummy = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="CSChatChannelConnAddrRsp")]
	[Serializable]
	public class CSChatChannelConnAddrRsp : IExtensible
	{
		/// <summary>
		/// Host begins as string.Empty and Port as 0, so a response missing both fields yields an
		/// empty host and port 0 rather than null.
		/// </summary>
		private string _Host = string.Empty;
		
		private int _Port;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Host", DataFormat=DataFormat.Default), DefaultValue("")]
		public string Host
		{
			get
			{
				return this._Host;
			}
			set
			{
				this._Host = value;
			}
		}
		
		/// <summary>
		/// Port is a signed int varint, so 8080 encodes as 0x90 0x3F; nothing here checks the 0 to
		/// 65535 range.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="Port", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Port
		{
			get
			{
				return this._Port;
			}
			set
			{
				this._Port = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="CSActivityGameModeOpenConfNtf")]
	[Serializable]
	public class CSActivityGameModeOpenConfNtf : IExtensible
	{
		private int _Count;
		
		private IExtension extensionObject;
		
		/// <summary>
		/// Readonly and created up front: deserialization adds each OpenConf entry to this existing
		/// list, and because there is no setter, callers fill it through the getter.
		/// </summary>
		private readonly List<ActivityGameModeOpenConf> _OpenConf = new List<ActivityGameModeOpenConf>();
		
		/// <summary>
		/// Count is a separate varint field; nothing in this class keeps it equal to
		/// OpenConf.Count, so a sender must set both.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="Count", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				this._Count = value;
			}
		}
		
		/// <summary>
		/// Repeated field 2 with no DefaultValue: an empty list writes nothing, and each element is
		/// written as its own length-delimited entry.
		/// </summary>
		[ProtoMember(2, Name="OpenConf", DataFormat=DataFormat.Default)]
		public List<ActivityGameModeOpenConf> OpenConf
		{
			get
			{
				return this._OpenConf;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
