/*
 * Declares a protobuf-net request with three strings and two 64-bit values under tags 1 to 5. The
 * strings start empty and are left out when writing while they stay empty, matching their
 * DefaultValue(""). The two ulong fields use fixed 8-byte encoding rather than varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildCreateReq")]
	public class CSGuildCreateReq : global::ProtoBuf.IExtensible
	{
	    private string _Name = string.Empty;

	    private string _Slogan = string.Empty;

	    private string _Icon = string.Empty;

	    private ulong _GuildId;

	    private ulong _ChatRoomId;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Name
		{
            get { return _Name; }
			set { _Name = value;}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Slogan", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Slogan
		{
            get { return _Slogan; }
			set { _Slogan = value;}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Icon", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Icon
		{
            get { return _Icon; }
			set { _Icon = value;}
		}

		/// <summary>
		/// Fixed64 encoding: a value of 0 is skipped, and any other value takes 8 bytes plus the
		/// tag byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"GuildId", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(ulong))]
		public ulong GuildId
		{
            get { return _GuildId; }
			set { _GuildId = value;}
		}

		/// <summary>
		/// Uses the same fixed 8-byte encoding as GuildId. DefaultValue sits in the same attribute
		/// list here, which has the same effect as the separate attribute above.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ChatRoomId", DataFormat = DataFormat.FixedSize), DefaultValue(default(ulong))]
		public ulong ChatRoomId
		{
            get { return _ChatRoomId; }
			set { _ChatRoomId = value;}
		}
	}
	
}
