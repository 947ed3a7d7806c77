/*
 * Defines protobuf-net message contracts for box, liveness, award, command-argument, mail,
 * achievement and status data. Each class only holds values and has no logic beyond property
 * access. Optional scalar and string members declare defaults, so a value equal to its default is
 * left off the wire and reads back as that default. Repeated members are get-only lists created
 * with the instance, and deserialization fills them by adding items. Mail data nests: MailInfo
 * points to MailExtInfoUnit, which points to MailExtInfoUnion, which holds a MailMsgBufferUnit and
 * a MailAttachmentUnit; SnakeAchivementInfo holds lists of both achievement item types. Each class
 * keeps fields it does not declare in a lazily created extension object, so they survive a read
 * followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace PbProtocol
{
    /// <summary>
    /// Box state message using tags 1 to 21. Its counters and lists are separate members, and
    /// nothing in the class keeps a count equal to the length of a related list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoxInfo")]
    public class BoxInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Backing field for tag 21, declared apart from its property near the end of the class. It
        /// starts null and stays null after reading a message that has no tag 21.
        /// </summary>
        private HotItemBoxInfo _HotItemBoxInfo = null;

        private int _Points = default(int);
        /// <summary>
        /// Optional varint. With IsRequired false and a DefaultValue of 0, protobuf-net writes
        /// nothing when Points is 0, and a reader that sees no tag 1 keeps the initial 0, so a sent
        /// 0 and an absent field cannot be told apart. The same holds for every optional int in
        /// this file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        private int _BoxCount = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint, so a value such as 5 takes one byte. A negative
        /// value such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxCount
        {
            get { return _BoxCount; }
            set { _BoxCount = value; }
        }
        private ulong _UpdateTime = default(ulong);
        /// <summary>
        /// FixedSize makes this a fixed64 that always takes 8 bytes when written. A varint would
        /// take 1 byte for a value of 5 but 10 bytes for a value of 2^63 or more. A value of 0 is
        /// still omitted because it equals the declared default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UpdateTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        /// <summary>
        /// FlagCount is its own field at tag 4. Nothing here ties it to AwardFlag.Count, so the two
        /// are written and read independently.
        /// </summary>
        private int _FlagCount = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FlagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FlagCount
        {
            get { return _FlagCount; }
            set { _FlagCount = value; }
        }
        /// <summary>
        /// Read-only list created with the instance. Because there is no setter, protobuf-net
        /// deserializes by adding to this list. Deserializing into an object that already holds
        /// items appends to them instead of replacing them.
        /// </summary>
        private readonly List<int> _AwardFlag = new List<int>();
        /// <summary>
        /// Without IsPacked, each element is written as its own tag-5 entry. Zero elements are
        /// still written, because DefaultValue only applies to single members; for example, [1, 0,
        /// 3] produces three entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"AwardFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> AwardFlag
        {
            get { return _AwardFlag; }
        }

        /// <summary>
        /// Level and LevelPoints (tag 7) are separate ints. Nothing in this class derives one from
        /// the other or bounds either.
        /// </summary>
        private int _Level = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _LevelPoints = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"LevelPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LevelPoints
        {
            get { return _LevelPoints; }
            set { _LevelPoints = value; }
        }
        /// <summary>
        /// BoxIndex has the same name as BoxAwards.BoxIndex, but nothing in this file links the two
        /// values.
        /// </summary>
        private int _BoxIndex = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BoxIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxIndex
        {
            get { return _BoxIndex; }
            set { _BoxIndex = value; }
        }
        private int _TimeBoxCnt = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"TimeBoxCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TimeBoxCnt
        {
            get { return _TimeBoxCnt; }
            set { _TimeBoxCnt = value; }
        }
        /// <summary>
        /// List of nested TimeBox messages, each written as a length-delimited tag-10 entry.
        /// TimeBoxCnt at tag 9 is carried separately and is not computed from this list.
        /// </summary>
        private readonly List<global::PbProtocol.TimeBox> _TimeBox = new List<global::PbProtocol.TimeBox>();
        [global::ProtoBuf.ProtoMember(10, Name=@"TimeBox", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::PbProtocol.TimeBox> TimeBox
        {
            get { return _TimeBox; }
        }

        /// <summary>
        /// AWBoxCnt is a plain optional int at tag 11 with no list paired to it in this class, and
        /// 0 is left off the wire.
        /// </summary>
        private int _AWBoxCnt = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"AWBoxCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AWBoxCnt
        {
            get { return _AWBoxCnt; }
            set { _AWBoxCnt = value; }
        }
        /// <summary>
        /// FCount at tag 12 sits beside the BoxFlag list at tag 13, but the class does not keep it
        /// equal to BoxFlag.Count.
        /// </summary>
        private int _FCount = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"FCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FCount
        {
            get { return _FCount; }
            set { _FCount = value; }
        }
        /// <summary>
        /// Each BoxFlag element is a nested message written with a length prefix under tag 13. Like
        /// the other lists, it can only be filled or cleared, never replaced.
        /// </summary>
        private readonly List<global::PbProtocol.BoxFlag> _BoxFlag = new List<global::PbProtocol.BoxFlag>();
        [global::ProtoBuf.ProtoMember(13, Name=@"BoxFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::PbProtocol.BoxFlag> BoxFlag
        {
            get { return _BoxFlag; }
        }

        /// <summary>
        /// Newbie, BattleCnt, DailyBoxRound, DailyNoBoxCnt and TotalBoxCount (tags 14 to 18) are
        /// independent optional ints. No member here updates one from another.
        /// </summary>
        private int _Newbie = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Newbie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Newbie
        {
            get { return _Newbie; }
            set { _Newbie = value; }
        }
        private int _BattleCnt = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"BattleCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleCnt
        {
            get { return _BattleCnt; }
            set { _BattleCnt = value; }
        }
        private int _DailyBoxRound = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"DailyBoxRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DailyBoxRound
        {
            get { return _DailyBoxRound; }
            set { _DailyBoxRound = value; }
        }
        private int _DailyNoBoxCnt = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"DailyNoBoxCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DailyNoBoxCnt
        {
            get { return _DailyNoBoxCnt; }
            set { _DailyNoBoxCnt = value; }
        }
        private int _TotalBoxCount = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"TotalBoxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalBoxCount
        {
            get { return _TotalBoxCount; }
            set { _TotalBoxCount = value; }
        }
        /// <summary>
        /// ShopBoxType is a single int at tag 19. ShopBoxBuyCnt at tag 20 is a list, and the class
        /// does not relate the list's indexes to this value.
        /// </summary>
        private int _ShopBoxType = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ShopBoxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopBoxType
        {
            get { return _ShopBoxType; }
            set { _ShopBoxType = value; }
        }
        /// <summary>
        /// Repeated int at tag 20, written unpacked with one entry per element. An empty list
        /// writes nothing for tag 20.
        /// </summary>
        private readonly List<int> _ShopBoxBuyCnt = new List<int>();
        [global::ProtoBuf.ProtoMember(20, Name=@"ShopBoxBuyCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ShopBoxBuyCnt
        {
            get { return _ShopBoxBuyCnt; }
        }

        /// <summary>
        /// Tag 21 sub-message. With DefaultValue(null), a null reference is not written, and a
        /// message without tag 21 leaves the property null, so callers need a null check before
        /// reading its members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"HotItemBoxInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HotItemBoxInfo HotItemBoxInfo
        {
            get { return _HotItemBoxInfo; }
            set { _HotItemBoxInfo = value; }
        }

        /// <summary>
        /// Holds fields read under tags this class does not declare. It stays null until
        /// protobuf-net requests it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member, so it is reachable only through the interface.
        /// Extensible.GetExtensionObject stores a new extension in the field when createIfMissing
        /// is true and the field is empty; otherwise it returns whatever the field holds, which may
        /// be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Liveness entry with tags 1 to 6. Description (tag 6) is declared before IsExtra (tag 5), but
    /// wire identity comes from the tag numbers, so reordering members leaves the encoding
    /// unchanged while renumbering a tag breaks compatibility with existing data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LivenessInfo")]
    public class LivenessInfo : global::ProtoBuf.IExtensible
    {
        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Value = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        private int _Points = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        private int _Priority = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }
        /// <summary>
        /// Starts as an empty string, and DefaultValue("") stops an empty Description from being
        /// written. A reader that gets no tag 6 therefore sees "" rather than null.
        /// </summary>
        private string _Description = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// IsExtra is an int, not a bool, so any value can be carried. Only 0 is omitted from the
        /// wire.
        /// </summary>
        private int _IsExtra = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsExtra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsExtra
        {
            get { return _IsExtra; }
            set { _IsExtra = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Award result message: a count at tag 1, AttrItem entries at tag 2 and a BoxIndex at tag 3,
    /// each written and read independently.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoxAwards")]
    public class BoxAwards : global::ProtoBuf.IExtensible
    {
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// AttrItem elements are written as length-delimited tag-2 entries. Count at tag 1 is not
        /// derived from this list.
        /// </summary>
        private readonly List<global::PbProtocol.AttrItem> _Items = new List<global::PbProtocol.AttrItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::PbProtocol.AttrItem> Items
        {
            get { return _Items; }
        }

        private int _BoxIndex = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BoxIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxIndex
        {
            get { return _BoxIndex; }
            set { _BoxIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Name/value pair of strings. Both start empty and are written only when non-empty, so an
    /// argument sent with an empty Value reads back with Value equal to "".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CmdArg")]
    public class CmdArg : global::ProtoBuf.IExtensible
    {
        private string _Name = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Value = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Len and Buffer travel as separate fields. Nothing in this class sets Len from Buffer or
    /// checks one against the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailMsgBufferUnit")]
    public class MailMsgBufferUnit : global::ProtoBuf.IExtensible
    {
        private int _Len = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Len
        {
            get { return _Len; }
            set { _Len = value; }
        }
        private string _Buffer = string.Empty;

        /// <summary>
        /// protobuf-net writes this string as UTF-8 bytes with a length prefix, so for non-ASCII
        /// text the wire byte count differs from Buffer.Length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Buffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Buffer
        {
            get { return _Buffer; }
            set { _Buffer = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same layout as BoxAwards without the index: a count at tag 1 and AttrItem entries at tag 2,
    /// with no check that the count matches the list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailAttachmentUnit")]
    public class MailAttachmentUnit : global::ProtoBuf.IExtensible
    {
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        private readonly List<global::PbProtocol.AttrItem> _Items = new List<global::PbProtocol.AttrItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::PbProtocol.AttrItem> Items
        {
            get { return _Items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds two optional sub-messages at tags 1 and 2, each null by default and omitted when null.
    /// Nothing here makes them exclusive, so a message may carry neither, one or both.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailExtInfoUnion")]
    public class MailExtInfoUnion : global::ProtoBuf.IExtensible
    {
        private MailMsgBufferUnit _MsgBuffer = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MailMsgBufferUnit MsgBuffer
        {
            get { return _MsgBuffer; }
            set { _MsgBuffer = value; }
        }
        private MailAttachmentUnit _Attachment = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Attachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MailAttachmentUnit Attachment
        {
            get { return _Attachment; }
            set { _Attachment = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs an unsigned code at tag 1 with a MailExtInfoUnion at tag 2. The class does not check
    /// the code against which member of the union is set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailExtInfoUnit")]
    public class MailExtInfoUnit : global::ProtoBuf.IExtensible
    {
        private uint _MailExtInfoType = default(uint);
        /// <summary>
        /// A uint written as a varint: values up to 127 take one byte, and the largest, 4294967295,
        /// takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MailExtInfoType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MailExtInfoType
        {
            get { return _MailExtInfoType; }
            set { _MailExtInfoType = value; }
        }
        /// <summary>
        /// Null until set or read. A message without tag 2 leaves it null, so code walking
        /// MailInfo.MailExtInfo.MailExtInfoValue.Attachment must check each step for null.
        /// </summary>
        private MailExtInfoUnion _MailExtInfoValue = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MailExtInfoValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MailExtInfoUnion MailExtInfoValue
        {
            get { return _MailExtInfoValue; }
            set { _MailExtInfoValue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Mail body message using tags 1, 2, 3, 5, 6 and 10. Data arriving under any other tag, such
    /// as 4, is held by the extension object rather than bound to a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailInfo")]
    public class MailInfo : global::ProtoBuf.IExtensible
    {
        private string _Title = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        /// <summary>
        /// ContentLen at tag 2 and Content at tag 3 are set separately, and nothing here computes
        /// one from the other.
        /// </summary>
        private int _ContentLen = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ContentLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ContentLen
        {
            get { return _ContentLen; }
            set { _ContentLen = value; }
        }
        private string _Content = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        private string _MailFromNickName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MailFromNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MailFromNickName
        {
            get { return _MailFromNickName; }
            set { _MailFromNickName = value; }
        }
        private string _MailFromImage = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MailFromImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MailFromImage
        {
            get { return _MailFromImage; }
            set { _MailFromImage = value; }
        }
        /// <summary>
        /// Nested MailExtInfoUnit at tag 10, written with a length prefix when non-null and skipped
        /// when null.
        /// </summary>
        private MailExtInfoUnit _MailExtInfo = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MailExtInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MailExtInfoUnit MailExtInfo
        {
            get { return _MailExtInfo; }
            set { _MailExtInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Mail header: three ulong members written as fixed64 and two uint members written as varints,
    /// all optional with zero defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailHead")]
    public class MailHead : global::ProtoBuf.IExtensible
    {
        private ulong _MailFrom = default(ulong);
        /// <summary>
        /// Fixed 8 bytes whenever nonzero. With a value of 0, tag 1 is not written at all and reads
        /// back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MailFrom", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MailFrom
        {
            get { return _MailFrom; }
            set { _MailFrom = value; }
        }
        private ulong _MailTime = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MailTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MailTime
        {
            get { return _MailTime; }
            set { _MailTime = value; }
        }
        /// <summary>
        /// Another fixed64 at tag 3. The class does not compare it with MailTime or enforce any
        /// order between them.
        /// </summary>
        private ulong _MailExpireTime = default(ulong);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MailExpireTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MailExpireTime
        {
            get { return _MailExpireTime; }
            set { _MailExpireTime = value; }
        }
        private uint _MailType = default(uint);
        /// <summary>
        /// MailType and MailStatus (tag 5) are uint varints. Neither is limited to a set of values
        /// by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MailType
        {
            get { return _MailType; }
            set { _MailType = value; }
        }
        private uint _MailStatus = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MailStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MailStatus
        {
            get { return _MailStatus; }
            set { _MailStatus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	/// <summary>
	/// Achievement item message using tags 1, 2, 3, 4 and 6. Tag 5 is not bound to any member, so
	/// data under it goes to the extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewAchiveInfoItem")]
    public class NewAchiveInfoItem : global::ProtoBuf.IExtensible
    {
        private int _Score = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        /// <summary>
        /// HasBeenRead is an int rather than a bool, so values other than 0 and 1 pass through
        /// unchanged.
        /// </summary>
        private int _HasBeenRead = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HasBeenRead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HasBeenRead
        {
            get { return _HasBeenRead; }
            set { _HasBeenRead = value; }
        }
        private int _StarCnt = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StarCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarCnt
        {
            get { return _StarCnt; }
            set { _StarCnt = value; }
        }
        /// <summary>
        /// FinieshTime is a repeated int at tag 4, written unpacked. StarCnt at tag 3 is not tied
        /// to its length.
        /// </summary>
        private readonly List<int> _FinieshTime = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"FinieshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> FinieshTime
        {
            get { return _FinieshTime; }
        }

        private ulong _Flag = default(ulong);
        /// <summary>
        /// Flag is carried as fixed64, so all 64 bits fit in 8 bytes; with a varint, a value using
        /// the top bit would need 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
    /// <summary>
    /// Pairs a Count at tag 1 with a repeated int list at tag 2. Both are serialized independently,
    /// and the list is filled by appending during deserialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeAchivementInfoItem")]
    public class SnakeAchivementInfoItem : global::ProtoBuf.IExtensible
    {
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        private readonly List<int> _AchivementItem = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"AchivementItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> AchivementItem
        {
            get { return _AchivementItem; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Achievement summary message. It carries two lists, each beside a separate count (Count with
    /// SnakeAchivementInfoItem, AchieCnt with NewAchiveInfoItem), plus three level-related ints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SnakeAchivementInfo")]
    public class SnakeAchivementInfo : global::ProtoBuf.IExtensible
    {
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Each element is a nested SnakeAchivementInfoItem written with a length prefix under tag
        /// 2. The list property has the same name as its element type.
        /// </summary>
        private readonly List<global::PbProtocol.SnakeAchivementInfoItem> _SnakeAchivementInfoItem = new List<global::PbProtocol.SnakeAchivementInfoItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"SnakeAchivementInfoItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::PbProtocol.SnakeAchivementInfoItem> SnakeAchivementInfoItem
        {
            get { return _SnakeAchivementInfoItem; }
        }
    
        private int _AchieCnt = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AchieCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AchieCnt
        {
            get { return _AchieCnt; }
            set { _AchieCnt = value; }
        }
        /// <summary>
        /// NewAchiveInfoItem elements are written under tag 4. The list is never replaced, so
        /// deserializing twice into one instance appends the second set after the first.
        /// </summary>
        private readonly List<global::PbProtocol.NewAchiveInfoItem> _NewAchiveInfoItem = new List<global::PbProtocol.NewAchiveInfoItem>();
        [global::ProtoBuf.ProtoMember(4, Name=@"NewAchiveInfoItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::PbProtocol.NewAchiveInfoItem> NewAchiveInfoItem
        {
            get { return _NewAchiveInfoItem; }
        }

        /// <summary>
        /// AchieLevelScore, CurAchieLevel (tag 6) and GotAwardsAchieLevel (tag 7) are independent
        /// ints. Nothing here keeps GotAwardsAchieLevel at or below CurAchieLevel.
        /// </summary>
        private int _AchieLevelScore = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AchieLevelScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AchieLevelScore
        {
            get { return _AchieLevelScore; }
            set { _AchieLevelScore = value; }
        }
        private int _CurAchieLevel = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CurAchieLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CurAchieLevel
        {
            get { return _CurAchieLevel; }
            set { _CurAchieLevel = value; }
        }
        private int _GotAwardsAchieLevel = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"GotAwardsAchieLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GotAwardsAchieLevel
        {
            get { return _GotAwardsAchieLevel; }
            set { _GotAwardsAchieLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three optional ints whose lower-case names are also their contract names. The binary
    /// encoding uses only the tag numbers 1 to 3, so the Name values matter only for schema or text
    /// forms.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IosReviewStatus")]
    public class IosReviewStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A value of 0 for icon is not written, and a message without tag 1 reads back as 0.
        /// </summary>
        private int _icon = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// red_point and popup (tag 3) follow the same rule: ints with a default of 0 that are
        /// omitted when 0.
        /// </summary>
        private int _red_point = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int red_point
        {
            get { return _red_point; }
            set { _red_point = value; }
        }
        private int _popup = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"popup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int popup
        {
            get { return _popup; }
            set { _popup = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
