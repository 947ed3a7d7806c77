/*
 * Describes a platform configuration record and its per-priority display entries as protobuf-net
 * messages. PlatformConf holds tags, mail texts, reward strings, an end time and three nested
 * PlatformRewardInfo blocks, and carries its priority entries as a repeated list of PriorityDesc.
 * Each PriorityDesc combines prefix, value, percent and postfix text with a type number. Reading
 * fills a PlatformConf's existing list by adding each decoded PriorityDesc, and fields neither
 * class declares are kept in each object's extension slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PriorityDesc")]
	public partial class PriorityDesc : IExtensible
	{
		/// <summary>
		/// protobuf-net needs this constructor to create each PriorityDesc before filling it,
		/// including every element of PlatformConf's PriorityDesc list.
		/// </summary>
		public PriorityDesc(){}
		
		private string _PriorityDescStr = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PriorityDescStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PriorityDescStr
		{
			get { return _PriorityDescStr; }
			set { _PriorityDescStr = value; }
		}
		private string _PriorityAddUpPrefix = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="PriorityAddUpPrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PriorityAddUpPrefix
		{
			get { return _PriorityAddUpPrefix; }
			set { _PriorityAddUpPrefix = value; }
		}
		/// <summary>
		/// Both float members use FixedSize, the usual 4-byte encoding for float. Zero equals the
		/// DefaultValue and is not written, so 0 and an absent value read back alike.
		/// </summary>
		private float _PriorityAddUpValue = default(float);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="PriorityAddUpValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PriorityAddUpValue
		{
			get { return _PriorityAddUpValue; }
			set { _PriorityAddUpValue = value; }
		}
		private float _PriorityAddUpPercent = default(float);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="PriorityAddUpPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PriorityAddUpPercent
		{
			get { return _PriorityAddUpPercent; }
			set { _PriorityAddUpPercent = value; }
		}
		private string _PriorityAddUpPostfix = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="PriorityAddUpPostfix", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PriorityAddUpPostfix
		{
			get { return _PriorityAddUpPostfix; }
			set { _PriorityAddUpPostfix = value; }
		}
		/// <summary>
		/// PriorityType is a plain int; the class gives no meaning to its values and checks none of
		/// them.
		/// </summary>
		private int _PriorityType = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="PriorityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PriorityType
		{
			get { return _PriorityType; }
			set { _PriorityType = value; }
		}
  
		/// <summary>
		/// Keeps the unknown fields of each PriorityDesc so they survive being read and written
		/// again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlatformConf")]
	public partial class PlatformConf : IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this constructor, so the list field's
		/// initializer runs and PriorityDesc is never null.
		/// </summary>
		public PlatformConf(){}
		
		private int _ID = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// OpenTag and RenewalTag are free strings whose content the class does not check, and
		/// empty strings are left out of the output.
		/// </summary>
		private string _OpenTag = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="OpenTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OpenTag
		{
			get { return _OpenTag; }
			set { _OpenTag = value; }
		}
		private string _RenewalTag = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="RenewalTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RenewalTag
		{
			get { return _RenewalTag; }
			set { _RenewalTag = value; }
		}
		private string _Content = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		/// <summary>
		/// OpenReward, RegisterReward and RenewalReward are strings stored beside the structured
		/// OpenRewardInfo, RegisterRewardInfo and RenewalRewardInfo at tags 14 to 16. The two forms
		/// are kept separately, and the class does not derive either one from the other.
		/// </summary>
		private string _OpenReward = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="OpenReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OpenReward
		{
			get { return _OpenReward; }
			set { _OpenReward = value; }
		}
		private string _RegisterReward = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="RegisterReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RegisterReward
		{
			get { return _RegisterReward; }
			set { _RegisterReward = value; }
		}
		private string _MailTitle = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="MailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MailTitle
		{
			get { return _MailTitle; }
			set { _MailTitle = value; }
		}
		private string _MailContent = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="MailContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MailContent
		{
			get { return _MailContent; }
			set { _MailContent = value; }
		}
		private string _RenewalReward = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="RenewalReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string RenewalReward
		{
			get { return _RenewalReward; }
			set { _RenewalReward = value; }
		}
		private string _OpenMemberMailTitle = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="OpenMemberMailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OpenMemberMailTitle
		{
			get { return _OpenMemberMailTitle; }
			set { _OpenMemberMailTitle = value; }
		}
		private string _OpenMemberMailContent = string.Empty;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="OpenMemberMailContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OpenMemberMailContent
		{
			get { return _OpenMemberMailContent; }
			set { _OpenMemberMailContent = value; }
		}
		/// <summary>
		/// OpenZoneType is a signed varint: a value like 3 takes 1 byte, and a negative one takes
		/// 10.
		/// </summary>
		private int _OpenZoneType = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="OpenZoneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int OpenZoneType
		{
			get { return _OpenZoneType; }
			set { _OpenZoneType = value; }
		}
		/// <summary>
		/// EndTime is fixed 8 bytes on the wire rather than a varint, so any nonzero value costs 8
		/// bytes, and zero is skipped.
		/// </summary>
		private ulong _EndTime = default(ulong);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="EndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong EndTime
		{
			get { return _EndTime; }
			set { _EndTime = value; }
		}
		/// <summary>
		/// The reward blocks start null and stay null when absent from the input, so readers need a
		/// null check before touching Count or RewardInfo.
		/// </summary>
		private PlatformRewardInfo _OpenRewardInfo = null;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="OpenRewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlatformRewardInfo OpenRewardInfo
		{
			get { return _OpenRewardInfo; }
			set { _OpenRewardInfo = value; }
		}
		private PlatformRewardInfo _RegisterRewardInfo = null;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="RegisterRewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlatformRewardInfo RegisterRewardInfo
		{
			get { return _RegisterRewardInfo; }
			set { _RegisterRewardInfo = value; }
		}
		private PlatformRewardInfo _RenewalRewardInfo = null;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="RenewalRewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlatformRewardInfo RenewalRewardInfo
		{
			get { return _RenewalRewardInfo; }
			set { _RenewalRewardInfo = value; }
		}
		/// <summary>
		/// PriorityCount is its own field at tag 17. Nothing in this class ties it to
		/// PriorityDesc.Count, so a sender can set it to any value, and a reader should not assume
		/// the two match.
		/// </summary>
		private int _PriorityCount = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="PriorityCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PriorityCount
		{
			get { return _PriorityCount; }
			set { _PriorityCount = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so callers fill it with Add, and protobuf-net
		/// adds each repeated tag-18 element to this same list. An empty list writes nothing.
		/// Reading into an object that already has entries appends to them rather than replacing
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PriorityDesc> _PriorityDesc = new global::System.Collections.Generic.List<PriorityDesc>();
		[global::ProtoBuf.ProtoMember(18, Name="PriorityDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PriorityDesc> PriorityDesc
		{
			get { return _PriorityDesc; }
		}
  
		/// <summary>
		/// Extension slot for fields this PlatformConf does not declare, created only when
		/// GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
