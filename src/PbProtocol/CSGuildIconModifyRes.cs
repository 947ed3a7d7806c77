/*
 * Declares a protobuf-net response with the same first three fields as the modify request, a uint,
 * a count and a repeated integer list, plus two nested ModData values under tags 1 to 5. The list
 * is readonly and getter-only, so deserializing adds to the existing instance. Reading twice into
 * one object therefore accumulates entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSGuildIconModifyRes")]
	public class CSGuildIconModifyRes : global::ProtoBuf.IExtensible
	{
	    private uint _GuildId;

	    private int _OpCnt;

	    /// <summary>
	    /// Set up in the field initializer, so OpType is never null, even before any read.
	    /// </summary>
	    private readonly List<int> _OpType = new List<int>();

	    private ModData _NewData;

	    private ModData _OldData;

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
		/// Repeated and unpacked at tag 3: three entries become three separate varint fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"OpType", DataFormat = DataFormat.TwosComplement)]
		public List<int> OpType
		{
			get { return _OpType; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"NewData", DataFormat = DataFormat.Default), DefaultValue(default(ModData))]
		public ModData NewData
		{
            get { return _NewData; }
			set { _NewData = value;}
		}

		/// <summary>
		/// Has a tag separate from NewData, so either can be absent. Each one is null when its tag
		/// is missing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"OldData", DataFormat = DataFormat.Default), DefaultValue(default(ModData))]
		public ModData OldData
		{
            get { return _OldData; }
			set { _OldData = value;}
		}
	}
	
}
