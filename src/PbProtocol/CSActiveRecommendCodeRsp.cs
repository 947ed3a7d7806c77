/*
 * Declares a protobuf-net response with two varint integers, two nested AttrItem messages and a
 * string under tags 1 to 5. The serializer reads and writes each field through its property.
 * Fields it does not recognise while reading are kept in the extension object, so they survive a
 * read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSActiveRecommendCodeRsp")]
	public class CSActiveRecommendCodeRsp : global::ProtoBuf.IExtensible
	{
	    private int _ActiveResult;

	    private int _ActiveRecommendCodeCnt;

	    /// <summary>
	    /// Null until it is set or read from the wire. A null nested message is not written.
	    /// </summary>
	    private AttrItem _BaseAwards;

	    private AttrItem _AdditionalAwards;

	    private string _AcitvedNickName = string.Empty;

	    /// <summary>
	    /// Created lazily by Extensible.GetExtensionObject, and only when createIfMissing is true.
	    /// </summary>
	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    /// <summary>
	    /// TwosComplement writes a plain varint, so a negative value costs ten bytes on the wire. A
	    /// value of 0 equals DefaultValue and is skipped entirely.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ActiveResult", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ActiveResult
		{
            get { return _ActiveResult; }
			set { _ActiveResult = value;}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ActiveRecommendCodeCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ActiveRecommendCodeCnt
		{
            get { return _ActiveRecommendCodeCnt; }
			set { _ActiveRecommendCodeCnt = value;}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BaseAwards", DataFormat = DataFormat.Default), DefaultValue(default(AttrItem))]
		public AttrItem BaseAwards
		{
            get { return _BaseAwards; }
			set { _BaseAwards = value;}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"AdditionalAwards", DataFormat = DataFormat.Default), DefaultValue(default(AttrItem))]
		public AttrItem AdditionalAwards
		{
            get { return _AdditionalAwards; }
			set { _AdditionalAwards = value;}
		}

		/// <summary>
		/// Only tag 5 identifies this field on the wire. Renaming the property leaves the binary
		/// format intact, but changing the tag would break it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"AcitvedNickName", DataFormat = DataFormat.Default), DefaultValue("")]
		public string AcitvedNickName
		{
            get { return _AcitvedNickName; }
			set { _AcitvedNickName = value;}
		}
	}
	
}
