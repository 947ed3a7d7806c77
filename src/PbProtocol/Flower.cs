/*
 * Defines protobuf-net message contracts for a flower feature: a send request and response, a
 * role-data request and response, a role-data notification, and a log request. Each class keeps
 * private backing fields behind properties, and the serializer reads and writes through the
 * properties by their field numbers. FlowerRoleDataNtf nests a FlowerFree message, which in turn
 * holds a list of FlowerFreeInfo entries. Each class also carries an extension slot for fields it
 * does not declare.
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
	/// <summary>
	/// Uin, the 64-bit target id, is fixed size, while type and count are varints. A negative
	/// FlowerCount would encode in ten bytes.
	/// </summary>
	[ProtoContract(Name="FlowerSendReq")]
	[Serializable]
	public class FlowerSendReq : IExtensible
	{
		/// <summary>
		/// Backing field for tag 1; with FixedSize, a set Uin costs one tag byte plus eight, e.g.
		/// Uin 5 takes 9 bytes where a varint would take 2.
		/// </summary>
		private ulong _Uin;
		
		private uint _FlowerType;
		
		/// <summary>
		/// Plain varint: a count of 3 is one byte after the tag, and 300 needs two bytes.
		/// </summary>
		private int _FlowerCount;
		
		/// <summary>
		/// Null until GetExtensionObject is called with createIfMissing true; it holds fields whose
		/// tags this class does not declare, so they can be written back when the message is
		/// serialized again.
		/// </summary>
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
		
		[ProtoMember(2, IsRequired=false, Name="FlowerType", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint FlowerType
		{
			get
			{
				return this._FlowerType;
			}
			set
			{
				this._FlowerType = value;
			}
		}
		
		[ProtoMember(3, IsRequired=false, Name="FlowerCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int FlowerCount
		{
			get
			{
				return this._FlowerCount;
			}
			set
			{
				this._FlowerCount = value;
			}
		}
		
		/// <summary>
		/// Explicit interface member, so it is reached only through an IExtensible reference, such
		/// as the serializer's own calls.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="FlowerSendRsp")]
	[Serializable]
	public class FlowerSendRsp : IExtensible
	{
		/// <summary>
		/// Both flags are numbers; treat any value other than 0 as true.
		/// </summary>
		private uint _Followed;
		
		/// <summary>
		/// Field 2 of the response; a reader built from another schema must match by these tag
		/// numbers, not by the property names.
		/// </summary>
		private uint _TriggerChatMsg;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Followed", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint Followed
		{
			get
			{
				return this._Followed;
			}
			set
			{
				this._Followed = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="TriggerChatMsg", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint TriggerChatMsg
		{
			get
			{
				return this._TriggerChatMsg;
			}
			set
			{
				this._TriggerChatMsg = value;
			}
		}
		
		/// <summary>
		/// Same extension pattern as in FlowerSendReq.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// The request is empty on the wire while Reserve stays 0.
	/// </summary>
	[ProtoContract(Name="FlowerRoleDataReq")]
	[Serializable]
	public class FlowerRoleDataReq : IExtensible
	{
		private uint _Reserve;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Reserve", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint Reserve
		{
			get
			{
				return this._Reserve;
			}
			set
			{
				this._Reserve = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	[ProtoContract(Name="FlowerRoleDataRsp")]
	[Serializable]
	public class FlowerRoleDataRsp : IExtensible
	{
		/// <summary>
		/// The response has the same single field and tag as the request, so one message's bytes
		/// would also parse as the other.
		/// </summary>
		private uint _Reserve;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Reserve", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint Reserve
		{
			get
			{
				return this._Reserve;
			}
			set
			{
				this._Reserve = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Type here is int, while FlowerSendReq uses uint. Both are varints, so values up to
	/// int.MaxValue read the same either way.
	/// </summary>
	[ProtoContract(Name="FlowerFreeInfo")]
	[Serializable]
	public class FlowerFreeInfo : IExtensible
	{
		/// <summary>
		/// Field 1 here, whereas in FlowerSendReq the type is field 2; only the tag number links a
		/// value to a property.
		/// </summary>
		private int _FlowerType;
		
		/// <summary>
		/// A second plain varint field for each flower type.
		/// </summary>
		private int _Free;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="FlowerType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int FlowerType
		{
			get
			{
				return this._FlowerType;
			}
			set
			{
				this._FlowerType = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="Free", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Free
		{
			get
			{
				return this._Free;
			}
			set
			{
				this._Free = value;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// FreeCount and the list of entries are separate fields; nothing ties the one to the length of
	/// the other.
	/// </summary>
	[ProtoContract(Name="FlowerFree")]
	[Serializable]
	public class FlowerFree : IExtensible
	{
		private int _FreeCount;
		
		private IExtension extensionObject;
		
		/// <summary>
		/// Readonly and created up front, so the list is never null; there is no setter, so callers
		/// add to or clear this same instance.
		/// </summary>
		private readonly List<FlowerFreeInfo> _FlowerFreeInfo = new List<FlowerFreeInfo>();
		
		[ProtoMember(1, IsRequired=false, Name="FreeCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int FreeCount
		{
			get
			{
				return this._FreeCount;
			}
			set
			{
				this._FreeCount = value;
			}
		}
		
		/// <summary>
		/// Each entry is written as its own length-prefixed submessage under tag 2, in list order,
		/// and an empty list writes nothing; reading into an existing object appends to the entries
		/// already in the list.
		/// </summary>
		[ProtoMember(2, Name="FlowerFreeInfo", DataFormat=DataFormat.Default)]
		public List<FlowerFreeInfo> FlowerFreeInfo
		{
			get
			{
				return this._FlowerFreeInfo;
			}
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Per-role totals. FlowerFree is null when tag 6 is absent, so check it before reading its
	/// list.
	/// </summary>
	[ProtoContract(Name="FlowerRoleDataNtf")]
	[Serializable]
	public class FlowerRoleDataNtf : IExtensible
	{
		/// <summary>
		/// Fields 1 to 5 are plain varints, so each small positive total takes one byte after its
		/// tag.
		/// </summary>
		private int _Flower;
		
		private int _Charm;
		
		private int _Love;
		
		private int _Send;
		
		private int _Recv;
		
		/// <summary>
		/// Stays null until it is set or tag 6 is read.
		/// </summary>
		private FlowerFree _FlowerFree;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Flower", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Flower
		{
			get
			{
				return this._Flower;
			}
			set
			{
				this._Flower = value;
			}
		}
		
		[ProtoMember(2, IsRequired=false, Name="Charm", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Charm
		{
			get
			{
				return this._Charm;
			}
			set
			{
				this._Charm = value;
			}
		}
		
		[ProtoMember(3, IsRequired=false, Name="Love", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Love
		{
			get
			{
				return this._Love;
			}
			set
			{
				this._Love = value;
			}
		}
		
		[ProtoMember(4, IsRequired=false, Name="Send", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Send
		{
			get
			{
				return this._Send;
			}
			set
			{
				this._Send = value;
			}
		}
		
		[ProtoMember(5, IsRequired=false, Name="Recv", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Recv
		{
			get
			{
				return this._Recv;
			}
			set
			{
				this._Recv = value;
			}
		}
		
		/// <summary>
		/// Written as a length-prefixed submessage; if tag 6 appears more than once in the input,
		/// protobuf merges the parts into one FlowerFree, so their lists are concatenated.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="FlowerFree", DataFormat=DataFormat.Default), DefaultValue(null)]
		public FlowerFree FlowerFree
		{
			get
			{
				return this._FlowerFree;
			}
			set
			{
				this._FlowerFree = value;
			}
		}
		
		/// <summary>
		/// Unknown tags above 6 land here rather than being dropped.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Like FlowerRoleDataReq, the body is empty while Reserve is 0.
	/// </summary>
	[ProtoContract(Name="FlowerLogReq")]
	[Serializable]
	public class FlowerLogReq : IExtensible
	{
		/// <summary>
		/// Tag 1 is the only declared field, matching the other request types that carry just
		/// Reserve.
		/// </summary>
		private uint _Reserve;
		
		private IExtension extensionObject;
		
		[ProtoMember(1, IsRequired=false, Name="Reserve", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
		public uint Reserve
		{
			get
			{
				return this._Reserve;
			}
			set
			{
				this._Reserve = value;
			}
		}
		
		/// <summary>
		/// Same extension slot as the other messages; it is unused unless unknown fields arrive or
		/// a caller creates it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
