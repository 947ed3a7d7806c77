/*
 * Declares a protobuf-net request with an unsigned integer, an integer count, a repeated integer
 * list and a nested ModData under tags 1 to 4. The list is created once per instance and has no
 * setter. Callers fill it with Add, and the deserializer appends into the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildIconModifyReq")]
	public class CSGuildIconModifyReq : global::ProtoBuf.IExtensible
	{
	    private uint _GuildId;

	    private int _OpCnt;

	    /// <summary>
	    /// Readonly, so the list instance is never replaced. The number of elements sent is
	    /// whatever the list holds, independent of OpCnt.
	    /// </summary>
	    private readonly List<int> _OpType = new List<int>();

	    private ModData _Data;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint GuildId
		{
            get { return _GuildId; }
			set { _GuildId = value;}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"OpCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OpCnt
		{
            get { return _OpCnt; }
			set { _OpCnt = value;}
		}

		/// <summary>
		/// IsPacked is not set, so each element is written as its own tag-3 varint. An empty list
		/// writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"OpType", DataFormat = DataFormat.TwosComplement)]
		public List<int> OpType
		{
			get { return _OpType; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Data", DataFormat = DataFormat.Default), DefaultValue(default(ModData))]
		public ModData Data
		{
            get { return _Data; }
			set { _Data = value;}
		}
	}
	
}
