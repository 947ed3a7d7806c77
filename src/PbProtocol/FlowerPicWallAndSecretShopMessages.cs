/*
 * Declares protobuf-net message contracts for requests, responses and notices. The class names
 * refer to flower logs, a picture wall, match records, a recent list and a secret shop. Each class
 * only holds data: private fields behind plain accessors, with no logic of its own. The serializer
 * reads each ProtoMember attribute to map a property to a numbered wire field. It writes ulong
 * members as fixed 8-byte values and int and uint members as varints, and it skips any member that
 * still equals its declared DefaultValue. Collections are read-only list properties that the
 * serializer fills in place, and every class keeps undeclared fields in a private extension object
 * so they survive a decode and re-encode.
 */
namespace PbProtocol

{
    /// <summary>
    /// One entry in a flower log; FlowerLogRsp holds two lists of these. Every field number here is
    /// below 16, so each field key fits in one byte: the key is (field number &lt;&lt; 3) | wire
    /// type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerLogDetail")]
    public class FlowerLogDetail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor that the serializer calls to create an empty instance before
        /// it copies in fields decoded from the wire.
        /// </summary>
        public FlowerLogDetail() { }

        private ulong _Uin;
        /// <summary>
        /// FixedSize makes this ulong a fixed64 on the wire, so its size never depends on its
        /// value. A Uin of 1 costs the key byte 0x09 ((1&lt;&lt;3)|1) plus 8 data bytes, 9 bytes in
        /// all, where a varint would take 2. A Uin of 0 equals the DefaultValue and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }
        private int _FlowerCount;
        /// <summary>
        /// TwosComplement is a plain varint. A FlowerCount of 300 is written as key 0x10 followed
        /// by 0xAC 0x02. A negative value is sign-extended to 64 bits and always takes 10 data
        /// bytes, because no ZigZag step shrinks it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"FlowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FlowerCount
        {
            get { return _FlowerCount; }
            set { _FlowerCount = value; }
        }
        private int _Charm;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Charm
        {
            get { return _Charm; }
            set { _Charm = value; }
        }
        private ulong _Time;
        /// <summary>
        /// Also fixed64, so any Time from 1 up to ulong.MaxValue takes the same 9 bytes with its
        /// key. Only 0 is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private int _Relation;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Relation
        {
            get { return _Relation; }
            set { _Relation = value; }
        }
        /// <summary>
        /// The explicit default(int) initializer gives the same zero as the fields with no
        /// initializer. Either way a new instance matches the DefaultValue, and FromPlatform is not
        /// emitted until it is set to something else.
        /// </summary>
        private int _FromPlatform = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"FromPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FromPlatform
        {
            get { return _FromPlatform; }
            set { _FromPlatform = value; }
        }
        private int _Gender;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        /// <summary>
        /// Starts as an empty string, and the DefaultValue is also empty, so an unset nickname is
        /// never transmitted. A decoded message without field 8 keeps the empty string here. Any
        /// other text is written length-delimited under key 0x42 ((8&lt;&lt;3)|2).
        /// </summary>
        private string _Nickname = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Nickname
        {
            get { return _Nickname; }
            set { _Nickname = value; }
        }
        /// <summary>
        /// Same string handling as Nickname, under field 9 with key 0x4A.
        /// </summary>
        private string _Face = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Face", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Face
        {
            get { return _Face; }
            set { _Face = value; }
        }
        /// <summary>
        /// A nested AvatarFrameData message, written length-prefixed under field 10. While it is
        /// null it is omitted, and decoding a message without field 10 leaves it null, so readers
        /// must check it before dereferencing.
        /// </summary>
        private AvatarFrameData _FaceFrame = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AvatarFrameData FaceFrame
        {
            get { return _FaceFrame; }
            set { _FaceFrame = value; }
        }
        /// <summary>
        /// Stores wire fields that this contract does not declare. protobuf-net puts unknown fields
        /// here during decode and writes them back during encode, so passing on a message that
        /// carries extra fields keeps them. The field stays null until an extension object is first
        /// requested with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it can only be called through an IExtensible
        /// reference. It hands the private field by ref to Extensible.GetExtensionObject, which
        /// creates the extension on a request with createIfMissing true and otherwise returns what
        /// is already stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Holds two scalar totals, Send and Recv, plus two FlowerLogDetail lists, each with its own
    /// count field. The counts are separate members and nothing in this class derives them from the
    /// list lengths, so a sender sets both values and a reader should not assume they match.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerLogRsp")]
    public class FlowerLogRsp : global::ProtoBuf.IExtensible
    {
        public FlowerLogRsp() { }

        /// <summary>
        /// A Send of 0 is the default and is skipped, so on the wire a zero total looks the same as
        /// a missing one. Both decode to 0.
        /// </summary>
        private int _Send;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Send", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Send
        {
            get { return _Send; }
            set { _Send = value; }
        }
        private int _Recv;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Recv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Recv
        {
            get { return _Recv; }
            set { _Recv = value; }
        }
        /// <summary>
        /// Sent under field 3 independently of SendLog; setting it does not resize the list, and
        /// adding to the list does not update it.
        /// </summary>
        private int _SendLogCount = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"SendLogCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SendLogCount
        {
            get { return _SendLogCount; }
            set { _SendLogCount = value; }
        }
        /// <summary>
        /// Readonly with a getter only: callers Add to this one list instead of replacing it, and
        /// the serializer appends decoded entries into it. Each element is written as its own
        /// length-delimited field 4 record, in list order, and an empty list writes nothing.
        /// Decoding into an object that already has entries appends to them rather than clearing
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FlowerLogDetail> _SendLog = new global::System.Collections.Generic.List<FlowerLogDetail>();
        [global::ProtoBuf.ProtoMember(4, Name = @"SendLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FlowerLogDetail> SendLog
        {
            get { return _SendLog; }
        }

        private int _RecvLogCount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"RecvLogCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RecvLogCount
        {
            get { return _RecvLogCount; }
            set { _RecvLogCount = value; }
        }
        /// <summary>
        /// Works like SendLog, but under field 6. Both lists hold FlowerLogDetail, so only the
        /// field number tells a reader which list a decoded entry belongs to.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FlowerLogDetail> _RecvLog = new global::System.Collections.Generic.List<FlowerLogDetail>();
        [global::ProtoBuf.ProtoMember(6, Name = @"RecvLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FlowerLogDetail> RecvLog
        {
            get { return _RecvLog; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an explicit FlowerConfCount with a list of FlowerConf messages. As in FlowerLogRsp,
    /// the count is its own field and is not tied to how many entries the list holds.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerConfNtf")]
    public class FlowerConfNtf : global::ProtoBuf.IExtensible
    {
        public FlowerConfNtf() { }

        private int _FlowerConfCount = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FlowerConfCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FlowerConfCount
        {
            get { return _FlowerConfCount; }
            set { _FlowerConfCount = value; }
        }
        /// <summary>
        /// A getter-only list that the serializer appends to. Each FlowerConf is written as a
        /// separate field 2 record, so 3 entries produce 3 keyed, length-prefixed records.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FlowerConf> _FlowerConf = new global::System.Collections.Generic.List<FlowerConf>();
        [global::ProtoBuf.ProtoMember(2, Name = @"FlowerConf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FlowerConf> FlowerConf
        {
            get { return _FlowerConf; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps a single FlowerLog message under field 1. If FlowerLog is null, the whole notice
    /// encodes to zero bytes, and decoding those zero bytes gives a notice whose FlowerLog is null
    /// again.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSSendFlowerMailNtf")]
    public class GSSendFlowerMailNtf : global::ProtoBuf.IExtensible
    {
        public GSSendFlowerMailNtf() { }

        private FlowerLog _FlowerLog = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FlowerLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FlowerLog FlowerLog
        {
            get { return _FlowerLog; }
            set { _FlowerLog = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a uint Reserve field. Because 0 is its default and defaults are skipped, a
    /// request built with only the constructor encodes to zero bytes, which is still a valid
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerFeedbackReq")]
    public class FlowerFeedbackReq : global::ProtoBuf.IExtensible
    {
        public FlowerFeedbackReq() { }

        private uint _Reserve = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same single field, number and encoding as FlowerFeedbackReq, so the two types
    /// produce identical bytes; only the type chosen at decode time tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerFeedbackRsp")]
    public class FlowerFeedbackRsp : global::ProtoBuf.IExtensible
    {
        public FlowerFeedbackRsp() { }

        private uint _Reserve = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single int Recv field. A Recv of 0 and an absent field look the same on the wire, and both
    /// decode to 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerFeedbackNtf")]
    public class FlowerFeedbackNtf : global::ProtoBuf.IExtensible
    {
        public FlowerFeedbackNtf() { }

        private int _Recv = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Recv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Recv
        {
            get { return _Recv; }
            set { _Recv = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single int NotShow field with default 0. Only non-zero values reach the wire, so a request
    /// with NotShow = 0 is sent as an empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSSetShowInPicWallReq")]
    public class CSSetShowInPicWallReq : global::ProtoBuf.IExtensible
    {
        public CSSetShowInPicWallReq() { }

        private int _NotShow = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"NotShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NotShow
        {
            get { return _NotShow; }
            set { _NotShow = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same field number, type and encoding as CSSetShowInPicWallReq, so a request's bytes
    /// would decode into this type unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSSetShowInPicWallRsp")]
    public class CSSetShowInPicWallRsp : global::ProtoBuf.IExtensible
    {
        public CSSetShowInPicWallRsp() { }

        private int _NotShow = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"NotShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NotShow
        {
            get { return _NotShow; }
            set { _NotShow = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// A query with six optional fields. Fields left at 0 or at the empty string are omitted, so
    /// the encoded size grows only with the fields actually set. For example, Uin = 5 and Type = 2
    /// with everything else at its default encodes as 9 bytes for Uin plus 2 for Type (key 0x18,
    /// value 0x02), 11 bytes in total.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGetPicWallReq")]
    public class CSGetPicWallReq : global::ProtoBuf.IExtensible
    {
        public CSGetPicWallReq() { }
        
        private ulong _Uin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }
        private int _Plat = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Plat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Plat
        {
            get { return _Plat; }
            set { _Plat = value; }
        }
        /// <summary>
        /// Type is a plain varint with no range check here; any int, including negatives, is
        /// accepted and encoded, and a negative value takes 10 data bytes.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Gender;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }
        /// <summary>
        /// An empty Location matches the DefaultValue and is not transmitted. Any other value is
        /// written as length-delimited text under field 5.
        /// </summary>
        private string _Location = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        /// <summary>
        /// A PicCount of 0 is skipped like the other defaults, so a receiver cannot tell a request
        /// for zero pictures from one that left this field unset.
        /// </summary>
        private int _PicCount = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"PicCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PicCount
        {
            get { return _PicCount; }
            set { _PicCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a fixed64 Uin with a varint PlatId. With Uin = 7 and PlatId = 1 the item itself is 9 +
    /// 2 = 11 bytes. Inside CSGetPicWallRsp it gains a key byte 0x1A and a length byte 0x0B, 13
    /// bytes per list entry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PicWallRawItem")]
    public class PicWallRawItem : global::ProtoBuf.IExtensible
    {
        public PicWallRawItem() { }
        
        private ulong _Uin;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }
        private int _PlatId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PlatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PlatId
        {
            get { return _PlatId; }
            set { _PlatId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns a Type, an explicit Count, and a list of PicWallRawItem entries. Count is its own
    /// field and is not computed from Items, so a sender fills both.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGetPicWallRsp")]
    public class CSGetPicWallRsp : global::ProtoBuf.IExtensible
    {
        public CSGetPicWallRsp() { }
        
        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// A getter-only list; decoded items are appended in the order they appear on the wire, and
        /// each element is sent as its own field 3 record.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PicWallRawItem> _Items = new global::System.Collections.Generic.List<PicWallRawItem>();
        [global::ProtoBuf.ProtoMember(3, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PicWallRawItem> Items
        {
            get { return _Items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three scalar fields. Uin uses fixed64 here as it does in every other message in this file,
    /// so a Uin copied between these messages keeps the same wire type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SendMatchRecordNtf")]
    public class SendMatchRecordNtf : global::ProtoBuf.IExtensible
    {
        public SendMatchRecordNtf() { }
        
        private ulong _Uin = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }
        private int _Plat = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Plat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Plat
        {
            get { return _Plat; }
            set { _Plat = value; }
        }
        private int _MatchId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MatchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MatchId
        {
            get { return _MatchId; }
            set { _MatchId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends a Count and a list of ulong Uin values. For 3 non-zero Uin values and Count = 3, the
    /// message takes 2 bytes for Count (0x08 0x03) plus 3 × 9 bytes for the list, 29 bytes in all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SSNewRecentNtf")]
    public class SSNewRecentNtf : global::ProtoBuf.IExtensible
    {
        public SSNewRecentNtf() { }

        private int _Count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Not marked IsPacked, so each ulong is written as its own field 2 record: one key byte
        /// 0x11 ((2&lt;&lt;3)|1) followed by 8 data bytes. FixedSize applies to every element, so a
        /// 0 inside the list is still written as 8 bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ulong> _Uin = new global::System.Collections.Generic.List<ulong>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<ulong> Uin
        {
            get { return _Uin; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One secret shop slot: an Id, two nested AttrItem messages, and an Available flag or count. A
    /// null PayItem or PurchaseItem is omitted, and it stays null after decoding, so readers must
    /// check both before use.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopItemInfo")]
    public class ShopItemInfo : global::ProtoBuf.IExtensible
    {
        public ShopItemInfo() { }

        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private AttrItem _PayItem = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PayItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItem PayItem
        {
            get { return _PayItem; }
            set { _PayItem = value; }
        }
        private AttrItem _PurchaseItem = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"PurchaseItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItem PurchaseItem
        {
            get { return _PurchaseItem; }
            set { _PurchaseItem = value; }
        }
        /// <summary>
        /// A uint with TwosComplement is an ordinary unsigned varint. Values up to 127 take one
        /// byte, and the largest value, 4294967295, takes five.
        /// </summary>
        private uint _Available = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Available", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Available
        {
            get { return _Available; }
            set { _Available = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes the whole shop state: the next refresh time, the refresh cost, the remaining and
    /// total refresh counts, and the item list with its own count. Every field is optional, and a
    /// default value sends nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSSecretShopItemsNtf")]
    public class CSSecretShopItemsNtf : global::ProtoBuf.IExtensible
    {
        public CSSecretShopItemsNtf() { }
        
        /// <summary>
        /// A fixed64 like the other time and Uin fields, always 8 data bytes when non-zero.
        /// </summary>
        private ulong _NextRefreshTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"NextRefreshTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong NextRefreshTime
        {
            get { return _NextRefreshTime; }
            set { _NextRefreshTime = value; }
        }
        /// <summary>
        /// Has no initializer, but a reference field starts as null anyway, which matches the
        /// DefaultValue(null) attribute, so the cost is omitted until one is assigned.
        /// </summary>
        private AttrItem _RefreshCost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RefreshCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItem RefreshCost
        {
            get { return _RefreshCost; }
            set { _RefreshCost = value; }
        }
        /// <summary>
        /// RefreshRemain and RefreshTotal are separate fields, and this class does not check how
        /// they relate; any pair of ints is encoded as given.
        /// </summary>
        private int _RefreshRemain;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RefreshRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RefreshRemain
        {
            get { return _RefreshRemain; }
            set { _RefreshRemain = value; }
        }
        private int _RefreshTotal;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RefreshTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RefreshTotal
        {
            get { return _RefreshTotal; }
            set { _RefreshTotal = value; }
        }
        /// <summary>
        /// A separate count field that is not linked to ShopItemsArray. Adding items does not
        /// change it, so a sender sets it on its own.
        /// </summary>
        private int _ShopItemsCount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ShopItemsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShopItemsCount
        {
            get { return _ShopItemsCount; }
            set { _ShopItemsCount = value; }
        }
        /// <summary>
        /// A getter-only list of ShopItemInfo that the serializer appends to during decode. Each
        /// item is sent as its own length-delimited field 6 record, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopItemInfo> _ShopItemsArray = new global::System.Collections.Generic.List<ShopItemInfo>();
        [global::ProtoBuf.ProtoMember(6, Name = @"ShopItemsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopItemInfo> ShopItemsArray
        {
            get { return _ShopItemsArray; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only the Id to buy. An Id of 0 equals the default and is not written, so that
    /// request encodes to zero bytes and decodes back to Id 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSSecretShopPurchaseReq")]
    public class CSSecretShopPurchaseReq : global::ProtoBuf.IExtensible
    {
        public CSSecretShopPurchaseReq() { }

        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same single Id field and encoding as CSSecretShopPurchaseReq, so the two types share
    /// a byte layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSSecretShopPurchaseRsp")]
    public class CSSecretShopPurchaseRsp : global::ProtoBuf.IExtensible
    {
        public CSSecretShopPurchaseRsp() { }

        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only a uint Dummy field. With its default of 0 the request encodes to zero bytes, so a
    /// refresh request built with only the constructor has an empty body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSSecretShopRefreshReq")]
    public class CSSecretShopRefreshReq : global::ProtoBuf.IExtensible
    {
        public CSSecretShopRefreshReq() { }

        private uint _Dummy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Dummy
        {
            get { return _Dummy; }
            set { _Dummy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same single Dummy field as CSSecretShopRefreshReq, with the same number and
    /// encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSSecretShopRefreshRsp")]
    public class CSSecretShopRefreshRsp : global::ProtoBuf.IExtensible
    {
        public CSSecretShopRefreshRsp() { }

        private uint _Dummy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Dummy
        {
            get { return _Dummy; }
            set { _Dummy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a BoxType, a BoxName, a nested AttrItem, and a NeedPop value. Every field is optional,
    /// and defaults are left off the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShopBoxItem")]
    public class ShopBoxItem : global::ProtoBuf.IExtensible
    {
        public ShopBoxItem() { }
        
        private int _BoxType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BoxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BoxType
        {
            get { return _BoxType; }
            set { _BoxType = value; }
        }
        /// <summary>
        /// An empty BoxName equals the DefaultValue and is not sent. Decoding a message without
        /// field 2 leaves it as the empty string rather than null.
        /// </summary>
        private string _BoxName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BoxName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BoxName
        {
            get { return _BoxName; }
            set { _BoxName = value; }
        }
        /// <summary>
        /// A nested AttrItem that is omitted while null and stays null when field 3 is absent, so
        /// readers must check it before use.
        /// </summary>
        private AttrItem _BoxItem = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BoxItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrItem BoxItem
        {
            get { return _BoxItem; }
            set { _BoxItem = value; }
        }
        /// <summary>
        /// A uint varint like Available in ShopItemInfo. A NeedPop of 0 is not written, and values
        /// from 1 to 127 take a key byte 0x20 plus one data byte.
        /// </summary>
        private uint _NeedPop;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"NeedPop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint NeedPop
        {
            get { return _NeedPop; }
            set { _NeedPop = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
