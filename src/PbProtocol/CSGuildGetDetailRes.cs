/*
 * Declares a protobuf-net response that pairs a nested GuildInfo at tag 1 with an integer at tag 2
 * written as a varint.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildGetDetailRes")]
	public class CSGuildGetDetailRes : global::ProtoBuf.IExtensible
	{
	    private GuildInfo _GuildInfo;

	    private int _Self;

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

		/// <summary>
		/// A value of 0 equals DefaultValue and is not written, so a reader cannot tell 0 apart
		/// from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Self", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Self
		{
            get { return _Self; }
			set { _Self = value;}
		}
	}
}
