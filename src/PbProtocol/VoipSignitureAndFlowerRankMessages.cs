/*
 * Declares protobuf-net message contracts that the ProtoBuf serializer reads and writes by numeric
 * field tag. The types share no state and need no call order; they relate only by nesting.
 * VoipAuthInfo sits inside GSVoipAuthInfoNotify. A FlowerRankInfo list sits inside
 * GSFlowerRankInfoNotify, which SSZoneGetFlowerRankRsp wraps in turn. CS_PlatformRewardInfo is
 * held three times by CSQQMemberInfo, and CS_MemberInfo carries a list of those. Each class keeps
 * its own extension buffer, so fields it does not declare survive a read-then-write cycle through
 * that instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace PbProtocol
{
    /// <summary>
    /// Holds two server entries, each an id and two URL strings, plus an auth key, a separately
    /// stored key length and ExpireIn. All nine fields are optional, and any field equal to its
    /// DefaultValue is left out of the encoded message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VoipAuthInfo")]
    public class VoipAuthInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Numeric fields start at zero and strings at string.Empty, so a new or partly decoded
        /// instance already matches the DefaultValue attributes below and writes none of them.
        /// </summary>
        private uint _MainSvrId;
        /// <summary>
        /// Because an absent string field keeps this initializer, a reader gets an empty string
        /// back rather than null.
        /// </summary>
        private string _MainSvrUrl1 = string.Empty;
        private string _MainSvrUrl2 = string.Empty;
        private uint _SlaveSvrId;
        private string _SlaveSvrUrl1 = string.Empty;
        private string _SlaveSvrUrl2 = string.Empty;
        /// <summary>
        /// AuthkeyLen is an independent field. Nothing in this class derives it from
        /// AuthKey.Length, so code that sets one must set the other to keep them consistent.
        /// </summary>
        private uint _AuthkeyLen;
        /// <summary>
        /// AuthKey has no initializer: it stays null when tag 8 is missing from the input, and a
        /// null value is not written.
        /// </summary>
        private byte[] _AuthKey;
        private uint _ExpireIn;
        /// <summary>
        /// Backing store for fields this contract does not declare. It stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A uint under TwosComplement is a plain varint. The key byte for tag 1 is (1 &lt;&lt; 3)
        /// | 0 = 0x08, a value of 300 takes two payload bytes, and 0 is skipped because it equals
        /// the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MainSvrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint MainSvrId
        {
            get { return _MainSvrId; }
            set { _MainSvrId = value; }
        }

        /// <summary>
        /// Strings are length-delimited (wire type 2), so tag 2 has key byte (2 &lt;&lt; 3) | 2 =
        /// 0x12, followed by the UTF-8 byte count and the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MainSvrUrl1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MainSvrUrl1
        {
            get { return _MainSvrUrl1; }
            // A null assigned here is stored as given. The serializer omits a null string, so it
            // reads back as string.Empty.
            set { _MainSvrUrl1 = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MainSvrUrl2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MainSvrUrl2
        {
            get { return _MainSvrUrl2; }
            set { _MainSvrUrl2 = value; }
        }
        /// <summary>
        /// Tag numbers, not the C# names or the Name strings, identify fields on the wire. Changing
        /// 4 here would make existing peers treat this value as an unknown field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"SlaveSvrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint SlaveSvrId
        {
            get { return _SlaveSvrId; }
            set { _SlaveSvrId = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"SlaveSvrUrl1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SlaveSvrUrl1
        {
            get { return _SlaveSvrUrl1; }
            set { _SlaveSvrUrl1 = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SlaveSvrUrl2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SlaveSvrUrl2
        {
            get { return _SlaveSvrUrl2; }
            set { _SlaveSvrUrl2 = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"AuthkeyLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint AuthkeyLen
        {
            get { return _AuthkeyLen; }
            set { _AuthkeyLen = value; }
        }

        /// <summary>
        /// The byte array is written length-delimited under key (8 &lt;&lt; 3) | 2 = 0x42. Its
        /// contents are copied out as raw bytes with no text encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"AuthKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] AuthKey
        {
            get { return _AuthKey; }
            set { _AuthKey = value; }
        }

        /// <summary>
        /// Tag 9 still fits a one-byte key, (9 &lt;&lt; 3) | 0 = 0x48. Tags up to 15 fit in one key
        /// byte, while tag 16 and above need two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ExpireIn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ExpireIn
        {
            get { return _ExpireIn; }
            set { _ExpireIn = value; }
        }

        /// <summary>
        /// protobuf-net calls this with createIfMissing true when a read meets an unknown tag,
        /// keeping those bytes to re-emit on the next write. With false it returns the existing
        /// buffer or null. Being an explicit interface member, it is reachable only through
        /// IExtensible.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The ref lets the helper store a newly created buffer in this instance's field, so
            // later calls return the same object.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request carrying only Reserve at tag 1. With Reserve left at 0 nothing is written, and the
    /// resulting zero-byte message still decodes to a valid instance.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSReqVoipAuthInfo")]
    public class CSReqVoipAuthInfo : global::ProtoBuf.IExtensible
    {

        private int _Reserve;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A negative int under TwosComplement is sign-extended to 64 bits, so Reserve = -1 costs
        /// ten payload bytes, while 0 through 127 cost one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }

        /// <summary>
        /// Same unknown-field hook as VoipAuthInfo. Because the buffer is private to each instance,
        /// copying the public properties into a new object drops any preserved unknown fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same shape as CSReqVoipAuthInfo, a lone int Reserve at tag 1. The two differ only in
    /// contract name, so identical bytes decode as either type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSRspVoipAuthInfo")]
    public class GSRspVoipAuthInfo : global::ProtoBuf.IExtensible
    {

        private int _Reserve;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps one VoipAuthInfo as a length-delimited submessage at tag 1. When the property is null
    /// the field is omitted, and a reader gets null back rather than an empty VoipAuthInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSVoipAuthInfoNotify")]
    public class GSVoipAuthInfoNotify : global::ProtoBuf.IExtensible
    {

        private VoipAuthInfo _VoipAuthInfo;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Only null matches DefaultValue(null), so an all-default VoipAuthInfo is still written,
        /// as key 0x0A followed by a zero length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"VoipAuthInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VoipAuthInfo VoipAuthInfo
        {
            get { return _VoipAuthInfo; }
            set { _VoipAuthInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a FileId string (tag 1) with an int VoiceLength (tag 2). The class checks neither, so
    /// an empty FileId is simply omitted and a negative length is encoded as a ten-byte varint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSReqReportOfflineVoiceId")]
    public class GSReqReportOfflineVoiceId : global::ProtoBuf.IExtensible
    {

        private string _FileId = string.Empty;
        private int _VoiceLength;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"FileId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FileId
        {
            get { return _FileId; }
            set { _FileId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"VoiceLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VoiceLength
        {
            get { return _VoiceLength; }
            set { _VoiceLength = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Preserves unknown tags for this instance only, as in the other messages.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSRspReportOfflineVoiceId")]
    public class GSRspReportOfflineVoiceId : global::ProtoBuf.IExtensible
    {

        private int _Reserve;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries a single Signiture string at tag 1. Setting it to string.Empty and never setting it
    /// produce the same bytes, so a reader cannot tell an explicit clear from an absent field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSReqChangeSigniture")]
    public class GSReqChangeSigniture : global::ProtoBuf.IExtensible
    {

        private string _Signiture = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Signiture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Signiture
        {
            get { return _Signiture; }
            set { _Signiture = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSRspChangeSigniture")]
    public class GSRspChangeSigniture : global::ProtoBuf.IExtensible
    {

        private int _Reserve;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries one FixedSize TarGetUid at tag 1. Its encoding differs from the varint uint fields
    /// above.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSReqListenOfflineVoice")]
    public class GSReqListenOfflineVoice : global::ProtoBuf.IExtensible
    {

        private ulong _TarGetUid;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// FixedSize on a ulong selects fixed64, wire type 1. The key byte is (1 &lt;&lt; 3) | 1 =
        /// 0x09, and every nonzero value costs exactly eight bytes, whether it is 1 or
        /// ulong.MaxValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TarGetUid", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong TarGetUid
        {
            get { return _TarGetUid; }
            set { _TarGetUid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply holding only Reserve at tag 1, encoded exactly like the other Reserve-only messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSRspListenOfflineVoice")]
    public class GSRspListenOfflineVoice : global::ProtoBuf.IExtensible
    {

        private int _Reserve;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One ranking row: a FixedSize Uin, NickName and Profile strings, int Gender, FlowerCount and
    /// Rank, and an optional AvatarFrameData at tag 7. Rows appear repeated inside
    /// GSFlowerRankInfoNotify.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FlowerRankInfo")]
    public class FlowerRankInfo : global::ProtoBuf.IExtensible
    {

        private ulong _Uin;
        private string _NickName = string.Empty;
        private int _Gender;
        private int _FlowerCount;
        private int _Rank;
        private string _Profile = string.Empty;
        /// <summary>
        /// FaceFrame starts null and stays null when tag 7 is absent, so readers must null-check it
        /// before use.
        /// </summary>
        private AvatarFrameData _FaceFrame;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }

        /// <summary>
        /// FlowerCount is a varint: 127 fits in one payload byte, 128 needs two, and any negative
        /// value needs ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"FlowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FlowerCount
        {
            get { return _FlowerCount; }
            set { _FlowerCount = value; }
        }

        /// <summary>
        /// Rank is stored as given. Nothing here ties it to the row's position in a list or to a
        /// notify's BeginRank.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Profile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"FaceFrame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AvatarFrameData FaceFrame
        {
            get { return _FaceFrame; }
            set { _FaceFrame = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Query with a starting rank and a FixedSize UinTo. BeginRank 0 and UinTo 0 are both omitted,
    /// so a reader sees the same zero whether or not they were sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSReqGetFlowerRank")]
    public class CSReqGetFlowerRank : global::ProtoBuf.IExtensible
    {

        private int _BeginRank;
        private ulong _UinTo;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BeginRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeginRank
        {
            get { return _BeginRank; }
            set { _BeginRank = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UinTo", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong UinTo
        {
            get { return _UinTo; }
            set { _UinTo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply holding only Reserve at tag 1. An unset Reserve leaves the message empty on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSRspGetFlowerRank")]
    public class GSRspGetFlowerRank : global::ProtoBuf.IExtensible
    {

        private int _Reserve;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One page of ranking rows, with TotalCount, BeginRank and Count alongside the FlowerRankInfo
    /// list and TotalRecvFlowerCount. Count is an ordinary field: adding rows does not change it,
    /// so senders set it themselves and readers should not assume it equals FlowerRankInfo.Count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSFlowerRankInfoNotify")]
    public class GSFlowerRankInfoNotify : global::ProtoBuf.IExtensible
    {

        private int _TotalCount;
        private int _BeginRank;
        private int _Count;
        /// <summary>
        /// The list is readonly and created with the instance, and protobuf-net adds one element
        /// per occurrence of tag 4. It is therefore never null, and decoding into an existing
        /// instance appends rows instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FlowerRankInfo> _FlowerRankInfo = new global::System.Collections.Generic.List<FlowerRankInfo>();
        private int _TotalRecvFlowerCount;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BeginRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeginRank
        {
            get { return _BeginRank; }
            set { _BeginRank = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// There is no DefaultValue here. An empty list writes nothing, and each row is a separate
        /// length-delimited entry with key (4 &lt;&lt; 3) | 2 = 0x22.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"FlowerRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FlowerRankInfo> FlowerRankInfo
        {
            // Getter only: callers change the contents with Add or Clear rather than assigning a
            // new list.
            get { return _FlowerRankInfo; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"TotalRecvFlowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TotalRecvFlowerCount
        {
            get { return _TotalRecvFlowerCount; }
            set { _TotalRecvFlowerCount = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// BeginRank and a FixedSize Uin sit at the same tags and wire types as CSReqGetFlowerRank's
    /// BeginRank and UinTo, so each type decodes the other's bytes field for field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SSZoneGetFlowerRank")]
    public class SSZoneGetFlowerRank : global::ProtoBuf.IExtensible
    {

        private int _BeginRank;
        private ulong _Uin;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"BeginRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BeginRank
        {
            get { return _BeginRank; }
            set { _BeginRank = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Uin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Uin
        {
            get { return _Uin; }
            set { _Uin = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps a whole GSFlowerRankInfoNotify at tag 1 with a FixedSize UinTo at tag 2. A null inner
    /// notify is omitted and decodes back as null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SSZoneGetFlowerRankRsp")]
    public class SSZoneGetFlowerRankRsp : global::ProtoBuf.IExtensible
    {

        private GSFlowerRankInfoNotify _GSFlowerRankInfoNotify;
        private ulong _UinTo;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GSFlowerRankInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GSFlowerRankInfoNotify GSFlowerRankInfoNotify
        {
            get { return _GSFlowerRankInfoNotify; }
            set { _GSFlowerRankInfoNotify = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UinTo", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong UinTo
        {
            get { return _UinTo; }
            set { _UinTo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two FixedSize uins, NickName, Gender and Profile, a FixedSize SendTime and an int Count.
    /// NickName, Gender and Profile sit at tags 3 to 5, not at FlowerRankInfo's 2, 3 and 6, so
    /// these bytes cannot be read as a FlowerRankInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SSZoneUpdateFlowerRank")]
    public class SSZoneUpdateFlowerRank : global::ProtoBuf.IExtensible
    {

        private ulong _UinFrom;
        private ulong _UinTo;
        private string _NickName = string.Empty;
        private int _Gender;
        private string _Profile = string.Empty;
        private ulong _SendTime;
        private int _Count;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"UinFrom", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong UinFrom
        {
            get { return _UinFrom; }
            set { _UinFrom = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UinTo", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong UinTo
        {
            get { return _UinTo; }
            set { _UinTo = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Profile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        /// <summary>
        /// Any nonzero SendTime occupies eight payload bytes under FixedSize, however small the
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SendTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }

        /// <summary>
        /// Count is a signed varint, so zero is omitted and a negative value would cost ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// An int Count and a repeated AttrItem list at tag 2. As in GSFlowerRankInfoNotify, this class
    /// does not keep Count in step with RewardInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PlatformRewardInfo")]
    public class CS_PlatformRewardInfo : global::ProtoBuf.IExtensible
    {

        private int _Count;
        /// <summary>
        /// Readonly and non-null from construction. Decoded AttrItem entries are appended to it,
        /// one per tag-2 occurrence.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AttrItem> _RewardInfo = new global::System.Collections.Generic.List<AttrItem>();
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Attribute order has no effect, so this member encodes like the other defaulted ints.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"RewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AttrItem> RewardInfo
        {
            get { return _RewardInfo; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a uint Type, Title and Content strings, and three optional CS_PlatformRewardInfo
    /// submessages at tags 4, 5 and 6. Each submessage is null until set or decoded, and omitted
    /// when null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSQQMemberInfo")]
    public class CSQQMemberInfo : global::ProtoBuf.IExtensible
    {

        private uint _Type;
        private string _Title = string.Empty;
        private string _Content = string.Empty;
        /// <summary>
        /// The three reward fields share a type and are told apart only by their tags. Renumbering
        /// tags 4 to 6 would move rewards between fields for peers using the current numbers.
        /// </summary>
        private CS_PlatformRewardInfo _FreshBirdReward;
        private CS_PlatformRewardInfo _RenewalReward;
        private CS_PlatformRewardInfo _RegisterReward;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Type is an unsigned varint, and nothing here limits it to particular values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"FreshBirdReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CS_PlatformRewardInfo FreshBirdReward
        {
            get { return _FreshBirdReward; }
            set { _FreshBirdReward = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"RenewalReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CS_PlatformRewardInfo RenewalReward
        {
            get { return _RenewalReward; }
            set { _RenewalReward = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"RegisterReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CS_PlatformRewardInfo RegisterReward
        {
            get { return _RegisterReward; }
            set { _RegisterReward = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two uint flags, a uint Count and a repeated CSQQMemberInfo list at tag 4. Reward lists are
    /// nested two levels below this message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_MemberInfo")]
    public class CS_MemberInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// These flag fields are uints rather than bools, so any value encodes. 0 is omitted, and 1
        /// costs one payload byte after key 0x08 for tag 1 or 0x10 for tag 2.
        /// </summary>
        private uint _IsQQMember;
        private uint _IsSuperMember;
        private uint _Count;
        private readonly global::System.Collections.Generic.List<CSQQMemberInfo> _MemberInfo = new global::System.Collections.Generic.List<CSQQMemberInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"IsQQMember", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint IsQQMember
        {
            get { return _IsQQMember; }
            set { _IsQQMember = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsSuperMember", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint IsSuperMember
        {
            get { return _IsSuperMember; }
            set { _IsSuperMember = value; }
        }
        /// <summary>
        /// This Count is unsigned, unlike the signed int Count in the other messages that pair a
        /// count with a list. Nothing links it to MemberInfo.Count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// Each entry is written as key 0x22 plus its length and body. A CSQQMemberInfo with every
        /// field at its default still produces an entry, with length 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"MemberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<CSQQMemberInfo> MemberInfo
        {
            get { return _MemberInfo; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Unknown tags met while decoding a CS_MemberInfo are kept here. Those inside nested
            // CSQQMemberInfo entries are kept in each entry's own buffer.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
