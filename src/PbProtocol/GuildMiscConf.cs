/*
 * Carries one record of guild limits, costs and times as a protobuf-net message, with each setting
 * stored as a plain field behind a property that adds no checks. Integers and most time values
 * travel as varints, while CloseTimeUtc, LeaderExpiredTime and TransLeaderTime use fixed 8-byte
 * encoding. Two cost settings come both as strings and as nested AttrItemArray messages, and the
 * class does not derive one form from the other. Fields the class does not declare are kept in an
 * extension slot, so a read-then-write round trip preserves them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GuildMiscConf")]
	public partial class GuildMiscConf : IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create an instance before it fills
		/// the fields from the input.
		/// </summary>
		public GuildMiscConf(){}
		
		/// <summary>
		/// Every member is optional. A value equal to its DefaultValue (zero here) is not written,
		/// and a member missing from the input keeps this initializer, so the initializer and the
		/// DefaultValue must stay equal for values to round-trip.
		/// </summary>
		private int _ID = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// MaxMemberCount, MinMemberRank and the other int settings are varints in two's complement
		/// form, so a negative value takes 10 bytes on the wire while small positive values take 1
		/// or 2.
		/// </summary>
		private int _MaxMemberCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="MaxMemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxMemberCount
		{
			get { return _MaxMemberCount; }
			set { _MaxMemberCount = value; }
		}
		private int _MinMemberRank = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="MinMemberRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MinMemberRank
		{
			get { return _MinMemberRank; }
			set { _MinMemberRank = value; }
		}
		/// <summary>
		/// GuildJoinCD, MaxApplyOneday, ApplyExpired and WishCDTime are plain int values with no
		/// range enforced, so a zero or negative setting passes through unchanged.
		/// </summary>
		private int _GuildJoinCD = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="GuildJoinCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildJoinCD
		{
			get { return _GuildJoinCD; }
			set { _GuildJoinCD = value; }
		}
		private int _MaxApplyOneday = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="MaxApplyOneday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxApplyOneday
		{
			get { return _MaxApplyOneday; }
			set { _MaxApplyOneday = value; }
		}
		private int _ApplyExpired = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="ApplyExpired", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ApplyExpired
		{
			get { return _ApplyExpired; }
			set { _ApplyExpired = value; }
		}
		/// <summary>
		/// CloseTime is a varint, while CloseTimeUtc at tag 8 is fixed 8 bytes. A value such as 300
		/// costs 2 bytes in the first and 8 in the second, and swapping the formats would change
		/// the wire type and break reading of existing data.
		/// </summary>
		private ulong _CloseTime = default(ulong);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="CloseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong CloseTime
		{
			get { return _CloseTime; }
			set { _CloseTime = value; }
		}
		private ulong _CloseTimeUtc = default(ulong);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="CloseTimeUtc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong CloseTimeUtc
		{
			get { return _CloseTimeUtc; }
			set { _CloseTimeUtc = value; }
		}
		private int _GuildCreateGrade = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="GuildCreateGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildCreateGrade
		{
			get { return _GuildCreateGrade; }
			set { _GuildCreateGrade = value; }
		}
		private int _GuildCreateLevel = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="GuildCreateLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildCreateLevel
		{
			get { return _GuildCreateLevel; }
			set { _GuildCreateLevel = value; }
		}
		private int _MemberActLimitPerDay = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="MemberActLimitPerDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MemberActLimitPerDay
		{
			get { return _MemberActLimitPerDay; }
			set { _MemberActLimitPerDay = value; }
		}
		private int _GuildMaxApply = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="GuildMaxApply", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildMaxApply
		{
			get { return _GuildMaxApply; }
			set { _GuildMaxApply = value; }
		}
		private int _PlayerMaxInvite = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="PlayerMaxInvite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlayerMaxInvite
		{
			get { return _PlayerMaxInvite; }
			set { _PlayerMaxInvite = value; }
		}
		private int _GuildMaxLog = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="GuildMaxLog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GuildMaxLog
		{
			get { return _GuildMaxLog; }
			set { _GuildMaxLog = value; }
		}
		private int _DailyDonateLimit = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="DailyDonateLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DailyDonateLimit
		{
			get { return _DailyDonateLimit; }
			set { _DailyDonateLimit = value; }
		}
		private int _WishCDTime = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="WishCDTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int WishCDTime
		{
			get { return _WishCDTime; }
			set { _WishCDTime = value; }
		}
		/// <summary>
		/// Strings default to empty and are not written when empty. The setter stores whatever it
		/// is given, including null, so readers of DonateReward and the other string members should
		/// not assume a non-empty value.
		/// </summary>
		private string _DonateReward = string.Empty;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="DonateReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string DonateReward
		{
			get { return _DonateReward; }
			set { _DonateReward = value; }
		}
		private string _PayForModName = string.Empty;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="PayForModName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PayForModName
		{
			get { return _PayForModName; }
			set { _PayForModName = value; }
		}
		/// <summary>
		/// Tag numbers skip 19, 21 and 24 in this class. Any new member needs a number not used
		/// here, since the wire identifies each field by its number alone.
		/// </summary>
		private int _ModNameInterval = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="ModNameInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ModNameInterval
		{
			get { return _ModNameInterval; }
			set { _ModNameInterval = value; }
		}
		/// <summary>
		/// PayForCreate at tag 22 is the string form of the creation cost, beside
		/// PayForCreateAttrItem at tag 25. Both are stored and serialized independently.
		/// </summary>
		private string _PayForCreate = string.Empty;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="PayForCreate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PayForCreate
		{
			get { return _PayForCreate; }
			set { _PayForCreate = value; }
		}
		/// <summary>
		/// Nested messages start as null and stay null when absent from the input, so code using
		/// PayForModNameAttrItem or PayForCreateAttrItem must check for null before reading them.
		/// </summary>
		private AttrItemArray _PayForModNameAttrItem = null;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="PayForModNameAttrItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrItemArray PayForModNameAttrItem
		{
			get { return _PayForModNameAttrItem; }
			set { _PayForModNameAttrItem = value; }
		}
		private AttrItemArray _PayForCreateAttrItem = null;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="PayForCreateAttrItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AttrItemArray PayForCreateAttrItem
		{
			get { return _PayForCreateAttrItem; }
			set { _PayForCreateAttrItem = value; }
		}
		private int _VLeaderNum = default(int);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name="VLeaderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int VLeaderNum
		{
			get { return _VLeaderNum; }
			set { _VLeaderNum = value; }
		}
		/// <summary>
		/// LeaderExpiredTime and TransLeaderTime are fixed 8-byte values, so each costs 8 bytes
		/// whenever it is nonzero, regardless of its size.
		/// </summary>
		private ulong _LeaderExpiredTime = default(ulong);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name="LeaderExpiredTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong LeaderExpiredTime
		{
			get { return _LeaderExpiredTime; }
			set { _LeaderExpiredTime = value; }
		}
		private ulong _TransLeaderTime = default(ulong);
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name="TransLeaderTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong TransLeaderTime
		{
			get { return _TransLeaderTime; }
			set { _TransLeaderTime = value; }
		}
		private int _DelGuild = default(int);
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name="DelGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int DelGuild
		{
			get { return _DelGuild; }
			set { _DelGuild = value; }
		}
  
		/// <summary>
		/// This slot holds fields read from input that match no member above, so they go back out
		/// when the object is written again. The explicit interface method creates the slot on
		/// demand when createIfMissing is true and otherwise returns what is already there, which
		/// may be null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
