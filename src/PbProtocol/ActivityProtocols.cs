/*
 * Declares protobuf-net message contracts for activity data. Each class is a plain set of
 * properties, and its ProtoMember numbers fix how its bytes are laid out; none of the classes
 * holds logic. GSActivityInfo nests a list of GSSubActivityInfo, and the notification classes
 * carry lists of either type. GSGetActivityInfoReq carries Id and Version pairs as
 * GSActivityVersion. Count-style integers travel as their own fields beside the lists, and nothing
 * here derives them from list lengths. Every class implements IExtensible, so fields with
 * undeclared numbers are kept per instance and written back out when the object is serialized
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
/// 服务端协议数据结构
namespace PbProtocol
{
    /// <summary>
    /// Message with 24 members numbered 1 to 24 without gaps. The ProtoContract Name only labels
    /// the contract; the numbers alone map bytes to properties, so renumbering a member breaks
    /// decoding of bytes written under the old numbering.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSSubActivityInfo")]
      public class GSSubActivityInfo : global::ProtoBuf.IExtensible
      {
        /// <summary>
        /// protobuf-net creates the instance through this parameterless constructor before reading
        /// members from the stream. Any field absent on the wire therefore keeps the initializer
        /// value declared below.
        /// </summary>
        public GSSubActivityInfo() {}
        
        /// <summary>
        /// TwosComplement writes a plain varint after the one-byte tag 8 ((1 &lt;&lt; 3) | 0). A
        /// SubId of 300 costs two value bytes, 0xAC 0x02. Any negative int is sign-extended to 64
        /// bits and always costs ten value bytes.
        /// </summary>
        private int _SubId;
        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, the serializer leaves the field out when
        /// SubId is 0. The reader then keeps the 0 from the field initializer, so an explicit zero
        /// and an absent field cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int SubId
        {
          get { return _SubId; }
          set { _SubId = value; }
        }
        /// <summary>
        /// Strings start as string.Empty, so a message that omits field 2 still yields an empty
        /// string rather than null. Because the DefaultValue is "", an empty Desc is also not
        /// written at all.
        /// </summary>
        private string _Desc = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Desc
        {
          get { return _Desc; }
          set { _Desc = value; }
        }
        private string _JumpType = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"JumpType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string JumpType
        {
          get { return _JumpType; }
          set { _JumpType = value; }
        }
        /// <summary>
        /// Field 4 is length-delimited with tag byte 34 ((4 &lt;&lt; 3) | 2). The text is encoded
        /// as UTF-8, and the length prefix counts bytes, not characters.
        /// </summary>
        private string _JumpArg = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"JumpArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string JumpArg
        {
          get { return _JumpArg; }
          set { _JumpArg = value; }
        }
        /// <summary>
        /// RewardCount is an independent integer; nothing in this class sets it from Rewards.Count.
        /// A sender that fills Rewards but leaves this at 0 sends no field 5 at all.
        /// </summary>
        private int _RewardCount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"RewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int RewardCount
        {
          get { return _RewardCount; }
          set { _RewardCount = value; }
        }
        /// <summary>
        /// Repeated members have no setter: protobuf-net adds each decoded element of field 6 to
        /// this existing list. Merging a message into an instance that already holds rewards
        /// therefore appends to them instead of replacing them. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AttrItem> _Rewards = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(6, Name=@"Rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> Rewards
        {
          get { return _Rewards; }
        }
  
        /// <summary>
        /// Progress and TotalProgress are two separate numbers. No ratio, bound or ordering between
        /// them is checked here, so a Progress above TotalProgress serializes exactly as set.
        /// </summary>
        private int _Progress;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Progress
        {
          get { return _Progress; }
          set { _Progress = value; }
        }
        private int _TotalProgress;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TotalProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TotalProgress
        {
          get { return _TotalProgress; }
          set { _TotalProgress = value; }
        }
        private int _DataType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"DataType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DataType
        {
          get { return _DataType; }
          set { _DataType = value; }
        }
        private int _Status;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Status
        {
          get { return _Status; }
          set { _Status = value; }
        }
        private string _Title = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Title
        {
          get { return _Title; }
          set { _Title = value; }
        }
        /// <summary>
        /// Flag-like members such as this one are ints, not bools, so any value passes through
        /// unchanged. Only 0 is treated as the default and left off the wire.
        /// </summary>
        private int _IsShowProgress;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"IsShowProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsShowProgress
        {
          get { return _IsShowProgress; }
          set { _IsShowProgress = value; }
        }
        private int _IsWaitPreOpen;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"IsWaitPreOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsWaitPreOpen
        {
          get { return _IsWaitPreOpen; }
          set { _IsWaitPreOpen = value; }
        }
        private int _IsShow;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"IsShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsShow
        {
          get { return _IsShow; }
          set { _IsShow = value; }
        }
        private string _CanRewardTip = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"CanRewardTip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CanRewardTip
        {
          get { return _CanRewardTip; }
          set { _CanRewardTip = value; }
        }
        /// <summary>
        /// Field 16 is the first whose tag needs two bytes: (16 &lt;&lt; 3) | 2 = 130 encodes as
        /// 0x82 0x01. This member and every later one cost one more byte of overhead than fields 1
        /// to 15.
        /// </summary>
        private string _CanRewardAnim = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"CanRewardAnim", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CanRewardAnim
        {
          get { return _CanRewardAnim; }
          set { _CanRewardAnim = value; }
        }
        /// <summary>
        /// Like RewardCount, ItemCount is stored as given and is not tied to the length of Items.
        /// </summary>
        private int _ItemCount;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ItemCount
        {
          get { return _ItemCount; }
          set { _ItemCount = value; }
        }
        /// <summary>
        /// Field 18 elements are read in the same way as Rewards: appended one by one to this
        /// readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AttrItem> _Items = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(18, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> Items
        {
          get { return _Items; }
        }

          /// <summary>
          /// As a varint, field 19 has tag (19 &lt;&lt; 3) | 0 = 152, written as 0x98 0x01. A
          /// nonzero SubType of 1 therefore takes three bytes in total.
          /// </summary>
          private int _SubType;
          [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"SubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValueAttribute(default(int))]
          public int SubType
          {
              get { return _SubType; }
              set { _SubType = value; }
          }
        private int _ActiveDaysUnlock;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ActiveDaysUnlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ActiveDaysUnlock
        {
          get { return _ActiveDaysUnlock; }
          set { _ActiveDaysUnlock = value; }
        }
        /// <summary>
        /// SpecialRewardCount is independent of SpecialRewards.Count in the same way as the other
        /// count members.
        /// </summary>
        private int _SpecialRewardCount;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"SpecialRewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int SpecialRewardCount
        {
            get { return _SpecialRewardCount; }
            set { _SpecialRewardCount = value; }
        }
        /// <summary>
        /// The field 22 list is readonly and filled by appending during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AttrItem> _SpecialRewards = new global::System.Collections.Generic.List<AttrItem>();
        [global::ProtoBuf.ProtoMember(22, Name=@"SpecialRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrItem> SpecialRewards
        {
            get { return _SpecialRewards; }
        }
          /// <summary>
          /// No relation between TimesLimit and FinishTimes is enforced here; a FinishTimes larger
          /// than TimesLimit serializes as given.
          /// </summary>
          private int _TimesLimit;
          [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"TimesLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValueAttribute(default(int))]
          public int TimesLimit
          {
              get { return _TimesLimit; }
              set { _TimesLimit = value; }
          }
          private int _FinishTimes;
          [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"FinishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValueAttribute(default(int))]
          public int FinishTimes
          {
              get { return _FinishTimes; }
              set { _FinishTimes = value; }
          }
          /// <summary>
          /// Holds fields whose numbers this class does not declare. The field stays null until
          /// protobuf-net meets such a field while reading and asks for the buffer to be created.
          /// </summary>
          private global::ProtoBuf.IExtension extensionObject;
          /// <summary>
          /// Explicit interface implementation, so the member is reachable only through
          /// IExtensible. Extensible.GetExtensionObject creates the buffer through the ref on first
          /// need and reuses it afterwards.
          /// </summary>
          global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Message with 18 members numbered 1 to 18. It has no explicit constructor, so protobuf-net
    /// uses the compiler's default parameterless one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSActivityInfo")]
    public class GSActivityInfo : global::ProtoBuf.IExtensible
    {

        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Id
        {
          get { return _Id; }
          set { _Id = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Type
        {
          get { return _Type; }
          set { _Type = value; }
        }
        private int _ShowPriority;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ShowPriority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ShowPriority
        {
          get { return _ShowPriority; }
          set { _ShowPriority = value; }
        }
        /// <summary>
        /// FixedSize on a ulong selects the fixed64 wire type: tag (4 &lt;&lt; 3) | 1 = 33, then
        /// always eight little-endian bytes. A StartTime of 5 costs nine bytes, where a varint
        /// encoding would cost two.
        /// </summary>
        private ulong _StartTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong StartTime
        {
          get { return _StartTime; }
          set { _StartTime = value; }
        }
        /// <summary>
        /// EndTime uses the same fixed64 encoding. No ordering against StartTime is checked, and
        /// both values are stored exactly as received.
        /// </summary>
        private ulong _EndTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong EndTime
        {
          get { return _EndTime; }
          set { _EndTime = value; }
        }
        private string _Title = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Title
        {
          get { return _Title; }
          set { _Title = value; }
        }
        private string _Desc = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Desc
        {
          get { return _Desc; }
          set { _Desc = value; }
        }
        private string _TagIcon = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TagIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string TagIcon
        {
          get { return _TagIcon; }
          set { _TagIcon = value; }
        }
        /// <summary>
        /// SubCount is written as set and is not derived from SubInfos.
        /// </summary>
        private int _SubCount;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"SubCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int SubCount
        {
          get { return _SubCount; }
          set { _SubCount = value; }
        }
        /// <summary>
        /// Each GSSubActivityInfo is written as a nested length-delimited message under field 10. A
        /// sub-entry with every member at its default still takes two bytes: tag 82 and a length of
        /// 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GSSubActivityInfo> _SubInfos = new global::System.Collections.Generic.List<GSSubActivityInfo>();
        [global::ProtoBuf.ProtoMember(10, Name=@"SubInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSSubActivityInfo> SubInfos
        {
          get { return _SubInfos; }
        }
  
        /// <summary>
        /// Uses fixed64 like GSActivityVersion.Version, so a value copied between the two keeps all
        /// 64 bits on both sides.
        /// </summary>
        private ulong _Version;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        /// <summary>
        /// IsNew is an int flag; only 0 is omitted from the stream.
        /// </summary>
        private int _IsNew;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"IsNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsNew
        {
          get { return _IsNew; }
          set { _IsNew = value; }
        }
        private string _Icon = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string Icon
        {
          get { return _Icon; }
          set { _Icon = value; }
        }
        private string _ActivePrefab = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ActivePrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ActivePrefab
        {
          get { return _ActivePrefab; }
          set { _ActivePrefab = value; }
        }
        private string _PicUrl = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"PicUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string PicUrl
        {
          get { return _PicUrl; }
          set { _PicUrl = value; }
        }
        /// <summary>
        /// From here on (fields 16 to 18), each present member pays a two-byte tag.
        /// </summary>
        private string _JumpType = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"JumpType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string JumpType
        {
          get { return _JumpType; }
          set { _JumpType = value; }
        }
        private string _JumpArg = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"JumpArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string JumpArg
        {
          get { return _JumpArg; }
          set { _JumpArg = value; }
        }
        private int _IsShowCountDown;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"IsShowCountDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsShowCountDown
        {
          get { return _IsShowCountDown; }
          set { _IsShowCountDown = value; }
        }
        /// <summary>
        /// Keeps undeclared fields of this message so that a decode followed by an encode preserves
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Pairs an int Id with a fixed64 Version. With both at default the message encodes to zero
    /// bytes; a nonzero Version always adds nine bytes (tag 17 plus eight).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSActivityVersion")]
    public class GSActivityVersion : global::ProtoBuf.IExtensible
    {

        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Id
        {
          get { return _Id; }
          set { _Id = value; }
        }
        private ulong _Version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong Version
        {
          get { return _Version; }
          set { _Version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSGetActivityInfoReq")]
    public class GSGetActivityInfoReq : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Count is sent as set and is independent of Versions.Count.
        /// </summary>
        private int _Count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }
        /// <summary>
        /// Each GSActivityVersion is written as its own nested message under field 2, in list
        /// order; an all-default entry still takes two bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GSActivityVersion> _Versions = new global::System.Collections.Generic.List<GSActivityVersion>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Versions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSActivityVersion> Versions
        {
          get { return _Versions; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Its only member is Dummy. Left at 0 it is omitted, so the encoded body is zero bytes long,
    /// which still decodes as a valid instance with every member at default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSGetActivityInfoRes")]
    public class GSGetActivityInfoRes : global::ProtoBuf.IExtensible
    {

        private int _Dummy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Dummy
        {
          get { return _Dummy; }
          set { _Dummy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Has the same five field numbers and formats as GSNewPlayerCarnivalNtf and GSFirstTopUpNtf.
    /// Bytes written from any of the three decode correctly as either of the others; only the type
    /// the receiver picks tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSActivityInfoNtf")]
    public class GSActivityInfoNtf : global::ProtoBuf.IExtensible
    {

        private int _Count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }
        /// <summary>
        /// Entries are full GSActivityInfo messages, each with its own nested SubInfos list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GSActivityInfo> _Infos = new global::System.Collections.Generic.List<GSActivityInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSActivityInfo> Infos
        {
          get { return _Infos; }
        }
  
        /// <summary>
        /// DelCount is independent of DelIds.Count and is omitted when 0.
        /// </summary>
        private int _DelCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DelCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DelCount
        {
          get { return _DelCount; }
          set { _DelCount = value; }
        }
        /// <summary>
        /// Repeated int without IsPacked, so each id gets its own tag byte 32 and a varint. Ids 1,
        /// 2 and 3 take six bytes; a negative id takes eleven (the tag plus ten).
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _DelIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"DelIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> DelIds
        {
          get { return _DelIds; }
        }
  
        /// <summary>
        /// IsFull is an int flag, so any value passes through unchanged; 0 is left off the wire.
        /// </summary>
        private int _IsFull;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsFull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsFull
        {
          get { return _IsFull; }
          set { _IsFull = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Layout is identical to GSActivityInfoNtf. Changing a field number or format in only one of
    /// these three classes ends that interchangeability.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSNewPlayerCarnivalNtf")]
    public class GSNewPlayerCarnivalNtf : global::ProtoBuf.IExtensible
    {

        private int _Count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }
        private readonly global::System.Collections.Generic.List<GSActivityInfo> _Infos = new global::System.Collections.Generic.List<GSActivityInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSActivityInfo> Infos
        {
          get { return _Infos; }
        }

        private int _DelCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DelCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DelCount
        {
          get { return _DelCount; }
          set { _DelCount = value; }
        }
        /// <summary>
        /// Same unpacked encoding as GSActivityInfoNtf.DelIds: one tag per id.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _DelIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"DelIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> DelIds
        {
          get { return _DelIds; }
        }
  
        private int _IsFull;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsFull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsFull
        {
          get { return _IsFull; }
          set { _IsFull = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Third class with the five-field layout shared with GSActivityInfoNtf.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSFirstTopUpNtf")]
    public class GSFirstTopUpNtf : global::ProtoBuf.IExtensible
    {

        private int _Count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }
        private readonly global::System.Collections.Generic.List<GSActivityInfo> _Infos = new global::System.Collections.Generic.List<GSActivityInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSActivityInfo> Infos
        {
          get { return _Infos; }
        }

        private int _DelCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DelCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DelCount
        {
          get { return _DelCount; }
          set { _DelCount = value; }
        }
        /// <summary>
        /// An empty DelIds list writes nothing, so a message with no deletions carries no field 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _DelIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"DelIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> DelIds
        {
          get { return _DelIds; }
        }
  
        private int _IsFull;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsFull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int IsFull
        {
          get { return _IsFull; }
          set { _IsFull = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Carries Count in field 1 and repeated GSSubActivityInfo in field 2, the same layout as
    /// GSNewPlayerCarnivalSubNtf and GSFirstTopUpSubNtf.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSSubActivityInfoNtf")]
    public class GSSubActivityInfoNtf : global::ProtoBuf.IExtensible
    {

        private int _Count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }
        /// <summary>
        /// Each element is a complete GSSubActivityInfo, with up to 24 fields, nested under field
        /// 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GSSubActivityInfo> _SubInfos = new global::System.Collections.Generic.List<GSSubActivityInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SubInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSSubActivityInfo> SubInfos
        {
          get { return _SubInfos; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wire-compatible with GSSubActivityInfoNtf, since it uses the same numbers and formats.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSNewPlayerCarnivalSubNtf")]
    public class GSNewPlayerCarnivalSubNtf : global::ProtoBuf.IExtensible
    {

        private int _Count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }
        private readonly global::System.Collections.Generic.List<GSSubActivityInfo> _SubInfos = new global::System.Collections.Generic.List<GSSubActivityInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SubInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSSubActivityInfo> SubInfos
        {
          get { return _SubInfos; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Also shares the two-field layout with GSSubActivityInfoNtf.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSFirstTopUpSubNtf")]
    public class GSFirstTopUpSubNtf : global::ProtoBuf.IExtensible
    {

        private int _Count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int Count
        {
          get { return _Count; }
          set { _Count = value; }
        }
        private readonly global::System.Collections.Generic.List<GSSubActivityInfo> _SubInfos = new global::System.Collections.Generic.List<GSSubActivityInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SubInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GSSubActivityInfo> SubInfos
        {
          get { return _SubInfos; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two int members and no lists. With RedPoint and ShowOnLogin both 0 the message encodes to
    /// zero bytes; setting either to 1 adds two bytes (tag 8 or 16 plus the value).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSFirstTopUpDisplayNtf")]
  public class GSFirstTopUpDisplayNtf : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Int rather than bool, so values other than 0 and 1 are carried unchanged.
    /// </summary>
    private int _RedPoint;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int RedPoint
    {
      get { return _RedPoint; }
      set { _RedPoint = value; }
    }
    private int _ShowOnLogin;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShowOnLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ShowOnLogin
    {
      get { return _ShowOnLogin; }
      set { _ShowOnLogin = value; }
    }
    /// <summary>
    /// Stays null unless undeclared fields arrive while reading.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
