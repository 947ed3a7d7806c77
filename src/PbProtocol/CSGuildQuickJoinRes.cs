/*
 * Declares a protobuf-net response that wraps one nested GuildInfo at tag 1; while the property is
 * null nothing is written for it, and after reading a message without tag 1 it stays null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildQuickJoinRes")]
	public class CSGuildQuickJoinRes : global::ProtoBuf.IExtensible
	{
	    private GuildInfo _GuildInfo;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildInfo", DataFormat = DataFormat.Default), DefaultValue(default(GuildInfo))]
		public GuildInfo GuildInfo
		{
            get { return _GuildInfo; }
			set { _GuildInfo = value;}
		}
	}
	
}
