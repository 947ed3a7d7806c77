/*
 * Declares a protobuf-net response with an integer, a 64-bit value, a second integer and a nested
 * GuildInfo under tags 1 to 4. Each property only stores its backing field. The serializer skips
 * any field still at its default, so a newly built instance encodes as an empty message apart from
 * any retained extension data.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildApplyJoinRes")]
	public class CSGuildApplyJoinRes : global::ProtoBuf.IExtensible
	{
	    private int _Id;

	    private ulong _CreateTime;

	    private int _Joined;

	    private GuildInfo _GuildInfo;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Id
		{
            get { return _Id; }
			set { _Id = value;}
		}

		/// <summary>
		/// FixedSize makes this an 8-byte fixed64 on the wire, whatever its magnitude, unlike the
		/// varint fields. Changing the format changes the wire type, so both sides must agree on
		/// it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"CreateTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(ulong))]
		public ulong CreateTime
		{
            get { return _CreateTime; }
			set { _CreateTime = value;}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Joined", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Joined
		{
            get { return _Joined; }
			set { _Joined = value;}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"GuildInfo", DataFormat = DataFormat.Default), DefaultValue(default(GuildInfo))]
		public GuildInfo GuildInfo
		{
            get { return _GuildInfo; }
			set { _GuildInfo = value;}
		}
	}
	
}
