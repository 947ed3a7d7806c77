/*
 * Declares protobuf-net message contracts for the Adorn, Slice and avatar-frame features. Small
 * request and response messages hold one or two integers, descriptor classes hold item fields, and
 * three notification classes each wrap a list of descriptors beside BeginFlag, EndFlag and Count
 * integers. Every class is a passive data holder that protobuf-net reads and writes through its
 * ProtoMember tags, so the tag numbers, not property order or names, define the wire format. Each
 * class keeps an extension buffer, so tags it does not declare survive a decode and re-encode.
 * Nothing here validates values or ties a list to its Count field.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace PbProtocol
{

    /// <summary>
    /// Response contract with two optional varint fields. With both left at 0, protobuf-net writes
    /// no field bytes at all, and an empty payload decodes back to Id 0 and Type 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSRspChangeAdorn")]
    [global::System.Serializable]
    public class GSRspChangeAdorn : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields start at 0, which equals the declared DefaultValue. A fresh instance
        /// therefore serializes to nothing until a property is set to a non-zero value.
        /// </summary>
        private int _Id;
        private int _Type;
        /// <summary>
        /// Holds wire fields whose tags this class does not declare. It stays null until
        /// protobuf-net asks for it with createIfMissing set, and its contents are written back
        /// out, so re-encoding a decoded message keeps those fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public GSRspChangeAdorn() {}


        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the buffer in the ref field on first
        /// demand when createIfMissing is true. Otherwise it returns whatever is stored, possibly
        /// null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint: Id 300 becomes key byte 0x08, then 0xAC
        /// 0x02, three bytes in all. A negative value is sign-extended to 64 bits and always takes
        /// ten varint bytes. Because IsRequired is false and DefaultValue is 0, an Id of 0 is left
        /// off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Tag 2 gives key byte 0x10; a Type of 5 encodes as 0x10 0x05, two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type {
            get { return _Type; }
            set { _Type = value; }
        }

    }

    /// <summary>
    /// Item descriptor carried in the Adorn notification list. Tags 1 to 12 mix varints, strings,
    /// one fixed64, a repeated int and a nested SkillInfo message, and every one is optional on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSAdornInfo")]
    [global::System.Serializable]
    public class CSAdornInfo : global::ProtoBuf.IExtensible
    {
        private int _Id;
        private int _Type;
        private int _Icon;
        /// <summary>
        /// Strings are initialised non-null, so a message missing tag 4, 5, 7 or 12 still yields a
        /// usable string. A value equal to the declared default is not written.
        /// </summary>
        private string _Name = string.Empty;
        private string _Content = string.Empty;
        private int _RareType;
        private string _GetPath = string.Empty;
        /// <summary>
        /// Stored as ulong and sent FixedSize as a fixed64. It costs key byte 0x41 plus eight
        /// bytes, nine in total, whatever its magnitude, unless it equals 0 and is omitted.
        /// </summary>
        private ulong _ValidPeriod;
        private int _SkillCount;
        /// <summary>
        /// Readonly and exposed without a setter. protobuf-net adds decoded items to this existing
        /// list, so decoding into a reused instance appends to what is already there rather than
        /// replacing it.
        /// </summary>
        private readonly List<int> _SkillArray = new List<int>();
        private SkillInfo _SkillInfo;
        private string _AttrNote = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public CSAdornInfo() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type {
            get { return _Type; }
            set { _Type = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Icon", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Icon {
            get { return _Icon; }
            set { _Icon = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Content", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Content {
            get { return _Content; }
            set { _Content = value; }
        }

        /// <summary>
        /// A varint like the other ints; a value below 128 takes a single byte after its 0x30 key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"RareType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RareType {
            get { return _RareType; }
            set { _RareType = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"GetPath", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string GetPath {
            get { return _GetPath; }
            set { _GetPath = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ValidPeriod", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong ValidPeriod {
            get { return _ValidPeriod; }
            set { _ValidPeriod = value; }
        }

        /// <summary>
        /// SkillCount is an independent field. Nothing in this class derives it from SkillArray, so
        /// a reader cannot assume the two match unless the sender set both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"SkillCount", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillCount {
            get { return _SkillCount; }
            set { _SkillCount = value; }
        }

        /// <summary>
        /// Not marked IsPacked, so each element is written with its own key. SkillArray [1, 2, 3]
        /// becomes 0x50 0x01 0x50 0x02 0x50 0x03, six bytes. An empty list writes nothing, and no
        /// DefaultValue applies.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"SkillArray", DataFormat = DataFormat.TwosComplement)]
        public List<int> SkillArray {
            get { return _SkillArray; }
        }
        

        /// <summary>
        /// Nested message sent length-delimited under key 0x5A. When the property is left at its
        /// default, nothing is written, and a reader sees the same default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"SkillInfo", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::PbProtocol.SkillInfo))]
        public global::PbProtocol.SkillInfo SkillInfo {
            get { return _SkillInfo; }
            set { _SkillInfo = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"AttrNote", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AttrNote {
            get { return _AttrNote; }
            set { _AttrNote = value; }
        }
    }

    /// <summary>
    /// 配饰信息下发
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSAdornCfgInfoNtf")]
    [global::System.Serializable]
    public class GSAdornCfgInfoNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// BeginFlag and EndFlag are plain int fields carried beside the list. Nothing in this
        /// class sets or checks them; their values come from whatever code fills the message.
        /// </summary>
        private int _BeginFlag;
        /// <summary>
        /// Readonly and never null. A decoded notification with no tag-4 records simply leaves it
        /// empty.
        /// </summary>
        private readonly List<CSAdornInfo> _Info = new List<CSAdornInfo>();
        private int _EndFlag;
        private int _Count;
        private global::ProtoBuf.IExtension extensionObject;

        public GSAdornCfgInfoNtf() {}

        /// <summary>
        /// Same extension-buffer forwarding as the other contracts in this namespace.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BeginFlag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeginFlag {
            get { return _BeginFlag; }
            set { _BeginFlag = value; }
        }

        /// <summary>
        /// Info carries tag 4 although it is declared before tags 2 and 3. protobuf-net writes
        /// members in ascending tag order, so the wire order is BeginFlag, EndFlag, Count, then
        /// each CSAdornInfo as its own length-delimited record under key 0x22.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"Info", DataFormat = DataFormat.Default)]
        public List<CSAdornInfo> Info {
            get { return _Info; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EndFlag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EndFlag {
            get { return _EndFlag; }
            set { _EndFlag = value; }
        }

        /// <summary>
        /// Count is sent as its own field and is not computed from Info. A list of five entries
        /// with Count left at 0 sends no Count field at all, so a receiver comparing the two would
        /// see 0 against five entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }
    }

    /// <summary>
    /// 合成碎片信息
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSSliceInfo")]
    [global::System.Serializable]
    public class CSSliceInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Flat descriptor of five optional fields with no nested messages or lists. Name and
        /// Content are length-prefixed UTF-8 strings; the rest are varints.
        /// </summary>
        private int _Id;
        private int _Type;
        private string _Name = string.Empty;
        private string _Content = string.Empty;
        /// <summary>
        /// ComposedId is a separate int. This class does not link it to any CSAdornInfo.Id or check
        /// that such an entry exists.
        /// </summary>
        private int _ComposedId;
        private global::ProtoBuf.IExtension extensionObject;

        public CSSliceInfo() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type {
            get { return _Type; }
            set { _Type = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Content", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Content {
            get { return _Content; }
            set { _Content = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ComposedId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ComposedId {
            get { return _ComposedId; }
            set { _ComposedId = value; }
        }
    }

    /// <summary>
    /// 碎片信息下发
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSSliceCfgInfoNtf")]
    [global::System.Serializable]
    public class GSSliceCfgInfoNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same layout as the Adorn notification, with CSSliceInfo records instead: flags at tags 1
        /// to 3 and the list at tag 4. The readonly list again gathers decoded entries by
        /// appending.
        /// </summary>
        private int _BeginFlag;
        private readonly List<CSSliceInfo> _Info = new List<CSSliceInfo>();
        private int _EndFlag;
        private int _Count;
        private global::ProtoBuf.IExtension extensionObject;

        public GSSliceCfgInfoNtf() {}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BeginFlag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeginFlag {
            get { return _BeginFlag; }
            set { _BeginFlag = value; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"Info", DataFormat = DataFormat.Default)]
        public List<CSSliceInfo> Info {
            get { return _Info; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EndFlag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EndFlag {
            get { return _EndFlag; }
            set { _EndFlag = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }
    }

    /// <summary>
    /// 请求合成配饰
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSReqComposeAdorn")]
    [global::System.Serializable]
    public class GSReqComposeAdorn : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Request carrying two varint ints at tags 1 and 2.
        /// </summary>
        private int _Id;
        /// <summary>
        /// A UniversalSlice of 0 cannot be told apart on the wire from an omitted field, because
        /// both decode to 0.
        /// </summary>
        private int _UniversalSlice;
        private global::ProtoBuf.IExtension extensionObject;

        public GSReqComposeAdorn() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UniversalSlice", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UniversalSlice {
            get { return _UniversalSlice; }
            set { _UniversalSlice = value; }
        }
    }

    /// <summary>
    /// 合成配饰反馈
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSRspComposeAdorn")]
    [global::System.Serializable]
    public class GSRspComposeAdorn : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Single int field; with its default of 0, the encoded body is empty, zero bytes long.
        /// </summary>
        private int _Reserve;
        private global::ProtoBuf.IExtension extensionObject;

        public GSRspComposeAdorn() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve {
            get { return _Reserve; }
            set { _Reserve = value; }
        }
    }

    /// <summary>
    /// 头像框信息
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CSAvatarFrameInfo")]
    [global::System.Serializable]
    public class CSAvatarFrameInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Avatar frame descriptor. Unlike the other Type fields in this file, Type here is a
        /// string at tag 2, so it travels as length-delimited text rather than a varint.
        /// </summary>
        private int _Id;
        private string _Type = string.Empty;
        private string _Name = string.Empty;
        private string _Desc = string.Empty;
        /// <summary>
        /// Duration is text at tag 5, while DurationType and DurationValue at tags 8 and 9 are
        /// ints. The class keeps all three independently and computes none from another.
        /// </summary>
        private string _Duration = string.Empty;
        private int _UnlockType;
        private int _UnlockValue;
        private int _DurationType;
        private int _DurationValue;
        /// <summary>
        /// Initialised empty like the other strings, so an absent tag 10 leaves an empty path
        /// rather than null.
        /// </summary>
        private string _ResourcePath = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public CSAvatarFrameInfo() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Type {
            get { return _Type; }
            set { _Type = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Desc", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Desc {
            get { return _Desc; }
            set { _Desc = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Duration", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Duration {
            get { return _Duration; }
            set { _Duration = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"UnlockType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UnlockType {
            get { return _UnlockType; }
            set { _UnlockType = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"UnlockValue", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UnlockValue {
            get { return _UnlockValue; }
            set { _UnlockValue = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"DurationType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DurationType {
            get { return _DurationType; }
            set { _DurationType = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"DurationValue", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DurationValue {
            get { return _DurationValue; }
            set { _DurationValue = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ResourcePath", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResourcePath {
            get { return _ResourcePath; }
            set { _ResourcePath = value; }
        }
    }

    /// <summary>
    /// 头像框配置
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSAvatarFrameCfgNtf")]
    [global::System.Serializable]
    public class GSAvatarFrameCfgNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// List wrapper for avatar frames, using the same tag layout as the other notifications.
        /// Info is readonly and initialised, so its getter never returns null.
        /// </summary>
        private int _BeginFlag;
        private readonly List<CSAvatarFrameInfo> _Info = new List<CSAvatarFrameInfo>();
        private int _EndFlag;
        private int _Count;
        private global::ProtoBuf.IExtension extensionObject;

        public GSAvatarFrameCfgNtf() {}

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BeginFlag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeginFlag {
            get { return _BeginFlag; }
            set { _BeginFlag = value; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"Info", DataFormat = DataFormat.Default)]
        public List<CSAvatarFrameInfo> Info {
            get { return _Info; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EndFlag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EndFlag {
            get { return _EndFlag; }
            set { _EndFlag = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count {
            get { return _Count; }
            set { _Count = value; }
        }
    }

    /// <summary>
    /// 请求更换头像框
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSReqChangeAvatarFrame")]
    [global::System.Serializable]
    public class GSReqChangeAvatarFrame : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Request holding a single Id at tag 1. An Id of 0 is not written, and the request then
        /// has an empty body.
        /// </summary>
        private int _Id;
        private global::ProtoBuf.IExtension extensionObject;

        public GSReqChangeAvatarFrame() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }
    }

    /// <summary>
    /// 更换头像框反馈
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GSRspChangeAvatarFrame")]
    [global::System.Serializable]
    public class GSRspChangeAvatarFrame : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Response with the same single tag-1 int as the request, so both messages encode to
        /// identical bytes for the same Id.
        /// </summary>
        private int _Id;
        private global::ProtoBuf.IExtension extensionObject;

        public GSRspChangeAvatarFrame() {}


        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id {
            get { return _Id; }
            set { _Id = value; }
        }
    }
}
