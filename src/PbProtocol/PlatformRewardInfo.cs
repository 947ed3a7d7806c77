/*
 * Holds a reward count and a list of AttrItem entries as a protobuf-net message. The list is
 * readonly and is filled by Add or by deserialization appending each tag-2 element. Count is
 * stored at tag 1 independently of RewardInfo.Count, so the two can differ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlatformRewardInfo")]
	public partial class PlatformRewardInfo : IExtensible
	{
		public PlatformRewardInfo(){}
		
		private int _Count = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Count
		{
			get { return _Count; }
			set { _Count = value; }
		}
		private readonly global::System.Collections.Generic.List<AttrItem> _RewardInfo = new global::System.Collections.Generic.List<AttrItem>();
		[global::ProtoBuf.ProtoMember(2, Name="RewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AttrItem> RewardInfo
		{
			get { return _RewardInfo; }
		}
  
		/// <summary>
		/// Extension slot that keeps unknown fields across a read and a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
