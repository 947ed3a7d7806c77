/*
 * Declares a nested protobuf-net message used by the guild icon modify request and response,
 * holding three strings, an unsigned integer and three 64-bit values under tags 1 to 7. Strings
 * left empty and numbers left at 0 are not written. For example, an instance with only Icon set
 * encodes as a single tag-1 field and reads back with the other fields empty or 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"ModData")]
	public class ModData : global::ProtoBuf.IExtensible
	{
	    private string _Icon = string.Empty;

	    private string _Slogan = string.Empty;

	    private uint _Open;

	    private string _Name = string.Empty;

	    private ulong _LeaderUin;

	    private ulong _CoLeaderUin;

	    private ulong _MemUin;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Icon", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Icon
		{
            get { return _Icon; }
			set { _Icon = value;}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Slogan", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Slogan
		{
            get { return _Slogan; }
			set { _Slogan = value;}
		}

		/// <summary>
		/// Unsigned varint at tag 3. Its default is 0, which is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Open", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint Open
		{
            get { return _Open; }
			set { _Open = value;}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string Name
		{
            get { return _Name; }
			set { _Name = value;}
		}

		/// <summary>
		/// Tags 5 to 7 use fixed64 encoding, so each non-zero value costs 8 bytes plus one tag
		/// byte, whatever its size.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"LeaderUin", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(ulong))]
		public ulong LeaderUin
		{
            get { return _LeaderUin; }
			set { _LeaderUin = value;}
		}

		/// <summary>
		/// DefaultValue sits in the same attribute list as ProtoMember, which works the same as the
		/// separate attribute on LeaderUin.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CoLeaderUin", DataFormat = DataFormat.FixedSize), DefaultValue(default(ulong))]
		public ulong CoLeaderUin
		{
            get { return _CoLeaderUin; }
			set { _CoLeaderUin = value;}
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"MemUin", DataFormat = DataFormat.FixedSize), DefaultValue(default(ulong))]
		public ulong MemUin
		{
            get { return _MemUin; }
			set { _MemUin = value;}
		}
	}
	
}
