/*
 * Declares a protobuf-net message with ten fields under tags 1 to 10: integers, one nested
 * AttrItem, a repeated AttrItem list, a repeated integer list and a string. The scalars and the
 * string are skipped when writing while they are 0 or empty. The two lists are readonly and
 * getter-only, so they are filled with Add or by the deserializer appending to them. Unknown tags
 * read from the wire are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"CSRecommendAwardsInfo")]
	public class CSRecommendAwardsInfo : global::ProtoBuf.IExtensible
	{
	    private int _Count;

	    private AttrItem _BaseAwards;

	    /// <summary>
	    /// Repeated nested messages at tag 3. Each element is written length-delimited under its
	    /// own tag.
	    /// </summary>
	    private readonly List<AttrItem> _AdditionalAwardsArr = new List<AttrItem>();

	    /// <summary>
	    /// Repeated integers at tag 4, unpacked: a list holding 2 and 5 is sent as two tag-4
	    /// varints.
	    /// </summary>
	    private readonly List<int> _RecommendFriendCnt = new List<int>();

	    /// <summary>
	    /// Empty by default, and left out on the wire while it is empty, matching DefaultValue("").
	    /// </summary>
	    private string _SelfRecommendCode = string.Empty;

	    private int _ActiveRecCodeCnt;

	    private int _Grade;

	    private int _Level;

	    private int _Star;

	    private int _TotalStar;

	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }

	    /// <summary>
	    /// Not tied to the Count of either list. It is its own varint at tag 1, and 0 is not
	    /// written.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Count
		{
            get { return _Count; }
			set { _Count = value;}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BaseAwards", DataFormat = DataFormat.Default), DefaultValue(default(AttrItem))]
		public AttrItem BaseAwards
		{
            get { return _BaseAwards; }
			set { _BaseAwards = value;}
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"AdditionalAwardsArr", DataFormat = DataFormat.Default)]
		public List<AttrItem> AdditionalAwardsArr
		{
			get { return _AdditionalAwardsArr; }
		}

		[global::ProtoBuf.ProtoMember(4, Name = @"RecommendFriendCnt", DataFormat = DataFormat.TwosComplement)]
		public List<int> RecommendFriendCnt
		{
			get { return _RecommendFriendCnt; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"SelfRecommendCode", DataFormat = DataFormat.Default), DefaultValue("")]
		public string SelfRecommendCode
		{
            get { return _SelfRecommendCode; }
			set { _SelfRecommendCode = value;}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ActiveRecCodeCnt", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ActiveRecCodeCnt
		{
            get { return _ActiveRecCodeCnt; }
			set { _ActiveRecCodeCnt = value;}
		}

		/// <summary>
		/// Tags 7 to 10 are plain varint integers, so a negative value takes ten bytes each.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Grade", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Grade
		{
            get { return _Grade; }
			set { _Grade = value;}
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Level
		{
            get { return _Level; }
			set { _Level = value;}
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Star", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int Star
		{
            get { return _Star; }
			set { _Star = value;}
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"TotalStar", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int TotalStar
		{
            get { return _TotalStar; }
			set { _TotalStar = value;}
		}
	}
}
