/*
 * Holds protobuf-net message contracts for guild operations: request/response pairs for follow,
 * member lookup, quit, log fetch, kick, invite, invite accept and reject, apply reject and accept,
 * and apply-list fetch, plus CSGuildNtf and three SS-prefixed messages. The classes do not call
 * one another. A sender fills properties and serializes. A receiver deserializes and reads them.
 * Every scalar property is optional and sits next to a DefaultValue equal to its field
 * initializer, so a value at its default is left off the wire and reads back the same. Each class
 * also keeps an extension store for fields whose tags it does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

// CS GUILD RELATIVE
namespace PbProtocol
{
    /// <summary>
    /// The ProtoContract Name fixes the message name protobuf-net uses for this type in schema
    /// output, separate from the C# class name. Serializable also allows runtime serializers to
    /// handle the type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildFollowReq")]
    public class CSGuildFollowReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer matches the DefaultValue below. A fresh instance and one read from bytes
        /// without field 1 therefore both hold 0.
        /// </summary>
        private int _Id = default(int);
        /// <summary>
        /// Tag 1 is the number that goes on the wire. Renaming the property is harmless, but
        /// changing the number breaks peers. TwosComplement means a plain varint: Id 5 encodes as
        /// 0x08 0x05, while a negative Id is sign-extended to a ten-byte payload. Because Id is
        /// optional with default 0, an Id of 0 is omitted and the message body is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net meets a tag with no matching ProtoMember. It then holds
        /// those raw fields, so unknown data from a newer peer survives a read-then-write round
        /// trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store through the ref only when
        /// createIfMissing is true. A call with false returns null if nothing unknown was read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace PbProtocol
{
    /// <summary>
    /// The one uint field defaults to 0 and is then not written. A default instance therefore
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildFollowRes")]
    public class CSGuildFollowRes : global::ProtoBuf.IExtensible
    {
        private uint _Reserve = default(uint);
        /// <summary>
        /// A uint varint has no sign extension, so the largest value, 4294967295, takes five bytes
        /// after the 0x08 header.
        /// </summary>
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
}
namespace PbProtocol
{
    /// <summary>
    /// The wire layout matches CSGuildFollowReq: one optional int varint at tag 1. The same bytes
    /// parse as either type, so the receiver's choice of type alone gives them meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildMemberReq")]
    public class CSGuildMemberReq : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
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
}
namespace PbProtocol
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildMemberRes")]
    public class CSGuildMemberRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and stays null after a read that lacks field 1. Code reading a response must
        /// check it before use.
        /// </summary>
        private GuildMember _GuildMember = default(GuildMember);
        /// <summary>
        /// Default data format for a class-typed member writes the object as a length-delimited
        /// nested message under header 0x0A (tag 1, wire type 2). A null value is skipped entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildMember GuildMember
        {
            get { return _GuildMember; }
            set { _GuildMember = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace PbProtocol
{
    /// <summary>
    /// Same single-field layout as the other Id requests: an optional int varint at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildQuitReq")]
    public class CSGuildQuitReq : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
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
}
namespace PbProtocol
{
    /// <summary>
    /// Three optional int varints at tags 1 to 3. Example: Id 7, MemCnt 3, ActPt 0 encodes as 08 07
    /// 10 03. ActPt is dropped because it equals its default, so a receiver cannot tell "zero" from
    /// "not sent".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildQuitRes")]
    public class CSGuildQuitRes : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Starts at 0, the same value the DefaultValue below declares, so it is left out of the
        /// output while it stays 0.
        /// </summary>
        private int _MemCnt = default(int);
        /// <summary>
        /// Header byte for tag 2 as a varint is (2 &lt;&lt; 3) | 0 = 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MemCnt
        {
            get { return _MemCnt; }
            set { _MemCnt = value; }
        }

        /// <summary>
        /// Starts at 0, like the other counters, and stays 0 if tag 3 is missing from the input.
        /// </summary>
        private int _ActPt = default(int);
        /// <summary>
        /// Header byte for tag 3 as a varint is 0x18. Note that CSGuildAcceptRes puts ActPt at tag
        /// 4, so copying between the two must go by property and not by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActPt
        {
            get { return _ActPt; }
            set { _ActPt = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace PbProtocol
{
    /// <summary>
    /// Same one-int layout at tag 1 as the other Id requests.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildGetLogReq")]
    public class CSGuildGetLogReq : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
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
}

namespace PbProtocol
{

    /// <summary>
    /// Tags do not follow declaration order: LogCountClient is 1, LogForClient 2, LogCountServer 3,
    /// LogForServer 4. protobuf-net writes members by tag number, so reordering the declarations
    /// does not change the bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildGetLogRes")]
    public class CSGuildGetLogRes : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Readonly and created once, so the list is never null and has no setter. protobuf-net
        /// fills it by adding through the getter. Merging bytes into an instance that already holds
        /// entries appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildLog> _LogForClient = new global::System.Collections.Generic.List<GuildLog>();
        /// <summary>
        /// Repeated field: each GuildLog is written as its own length-delimited entry under header
        /// 0x12. An empty list writes nothing, and the receiver then sees an empty list, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"LogForClient", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildLog> LogForClient
        {
            get { return _LogForClient; }
        }

        /// <summary>
        /// Has no initializer, but the CLR zero matches the declared DefaultValue of 0.
        /// </summary>
        private uint _LogCountClient;
        /// <summary>
        /// The count is stored separately from LogForClient.Count, and nothing here keeps the two
        /// in step. Whoever fills the message sets both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LogCountClient", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint LogCountClient
        {
            get { return _LogCountClient; }
            set { _LogCountClient = value; }
        }
        /// <summary>
        /// Defaults to 0 and is not written while it stays 0.
        /// </summary>
        private uint _LogCountServer = default(uint);
        /// <summary>
        /// Tag 3 varint, header 0x18. Like LogCountClient, it is not derived from its list's
        /// length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LogCountServer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint LogCountServer
        {
            get { return _LogCountServer; }
            set { _LogCountServer = value; }
        }

        /// <summary>
        /// Readonly and created once, so code can call Add on it directly without a null check, in
        /// the same way as LogForClient.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildLogData> _LogForServer = new global::System.Collections.Generic.List<GuildLogData>();
        /// <summary>
        /// Each GuildLogData goes out under header 0x22 (tag 4, wire type 2). Entries keep list
        /// order on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"LogForServer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildLogData> LogForServer
        {
            get { return _LogForServer; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// Pairs an int varint at tag 1 with a ulong fixed64 at tag 2. CSGuildInviteReq,
    /// CSGuildRejectReq and CSGuildAcceptReq share this layout byte for byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildKickReq")]
    public class CSGuildKickReq : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Zero by default, so a request that never sets GuildId sends no tag-1 field at all.
        /// </summary>
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        /// <summary>
        /// Zero by default, so an unset MemberId sends nothing for tag 2, and the reader gets 0.
        /// </summary>
        private ulong _MemberId = default(ulong);
        /// <summary>
        /// FixedSize makes this a fixed64 field: header 0x11 ((2 &lt;&lt; 3) | 1) and then always 8
        /// little-endian bytes. MemberId 1 costs 9 bytes, where a varint would cost 2. Switching
        /// the format changes the wire type and breaks peers that expect fixed64.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MemberId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace PbProtocol
{
    /// <summary>
    /// Four optional fields. MemberId keeps the fixed64 encoding at tag 2, the same as in the
    /// request, while MemCnt and ActPt sit at tags 3 and 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildKickRes")]
    public class CSGuildKickRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Defaults to 0, and when it holds 0 tag 1 is not written at all.
        /// </summary>
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Defaults to 0 and is not written while 0. A non-zero value always takes 9 bytes.
        /// </summary>
        private ulong _MemberId = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MemberId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }

        /// <summary>
        /// Defaults to 0, so the reader cannot tell a zero count from an absent one.
        /// </summary>
        private int _MemCnt = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MemCnt
        {
            get { return _MemCnt; }
            set { _MemCnt = value; }
        }

        /// <summary>
        /// Defaults to 0. A negative value costs ten varint bytes because of two's-complement sign
        /// extension.
        /// </summary>
        private int _ActPt = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActPt
        {
            get { return _ActPt; }
            set { _ActPt = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace PbProtocol
{

    /// <summary>
    /// Byte-compatible with CSGuildKickReq: int GuildId at tag 1 and fixed64 MemberId at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildInviteReq")]
    public class CSGuildInviteReq : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Zero by default and omitted while zero.
        /// </summary>
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        /// <summary>
        /// Fixed64 at tag 2, header 0x11, eight payload bytes whenever non-zero.
        /// </summary>
        private ulong _MemberId = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MemberId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{

    /// <summary>
    /// A single optional uint varint at tag 1. It serializes to nothing at its default of 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildInviteRes")]
    public class CSGuildInviteRes : global::ProtoBuf.IExtensible
    {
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
}
namespace PbProtocol
{
    /// <summary>
    /// Carries only an int GuildId at tag 1, with no member id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildInviteAcceptReq")]
    public class CSGuildInviteAcceptReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero by default. A request left at 0 has an empty body.
        /// </summary>
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// Carries one nested message at tag 1. It reads back null when the sender left it unset.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildInviteAcceptRes")]
    public class CSGuildInviteAcceptRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until set or read. Callers check it before dereferencing.
        /// </summary>
        private GuildInfo _GuildInfo = default(GuildInfo);
        /// <summary>
        /// Written as a length-delimited sub-message under header 0x0A, and skipped when null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildInfo GuildInfo
        {
            get { return _GuildInfo; }
            set { _GuildInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{

    /// <summary>
    /// Same layout as CSGuildInviteAcceptReq: one int varint GuildId at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildInviteRejectReq")]
    public class CSGuildInviteRejectReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero by default and omitted from the output while zero.
        /// </summary>
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// A single optional uint varint at tag 1, which is empty on the wire at 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildInviteRejectRes")]
    public class CSGuildInviteRejectRes : global::ProtoBuf.IExtensible
    {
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
}

namespace PbProtocol
{

    /// <summary>
    /// Same two-field layout as CSGuildKickReq: int varint tag 1, fixed64 tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildRejectReq")]
    public class CSGuildRejectReq : global::ProtoBuf.IExtensible
    {

        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        /// <summary>
        /// Fixed64 member id, omitted when 0 and otherwise eight bytes after header 0x11.
        /// </summary>
        private ulong _MemberId = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MemberId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace PbProtocol
{
    /// <summary>
    /// A single optional uint varint at tag 1, with no other data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildRejectRes")]
    public class CSGuildRejectRes : global::ProtoBuf.IExtensible
    {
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
}
namespace PbProtocol
{

    /// <summary>
    /// Same two-field layout as CSGuildRejectReq, so the bytes of either parse as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildAcceptReq")]
    public class CSGuildAcceptReq : global::ProtoBuf.IExtensible
    {

        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        /// <summary>
        /// Fixed64 at tag 2. The value 0 is not written.
        /// </summary>
        private ulong _MemberId = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MemberId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{

    /// <summary>
    /// Seven optional fields over tags 1 to 7. Only non-default values are written. GuildId and
    /// MemberId keep the request's tag 1 and tag 2 encodings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildAcceptRes")]
    public class CSGuildAcceptRes : global::ProtoBuf.IExtensible
    {

        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private ulong _MemberId = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MemberId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }

        /// <summary>
        /// The empty-string initializer matches DefaultValue(""). An empty name is not sent, and a
        /// reader that sees no tag 3 gets "" rather than null.
        /// </summary>
        private string _GuildName = "";
        /// <summary>
        /// Strings are length-delimited UTF-8 under header 0x1A. For example, "Ab" encodes as 1A 02
        /// 41 62.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string GuildName
        {
            get { return _GuildName; }
            set { _GuildName = value; }
        }

        /// <summary>
        /// Tag 4 here, while CSGuildQuitRes and CSGuildKickRes carry ActPt at 3 and 4 respectively.
        /// Copy between messages by property name.
        /// </summary>
        private int _ActPt = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ActPt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActPt
        {
            get { return _ActPt; }
            set { _ActPt = value; }
        }

        /// <summary>
        /// Tag 5 here, header 0x28. MemCnt sits at different tag numbers in other responses.
        /// </summary>
        private int _MemCnt = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MemCnt
        {
            get { return _MemCnt; }
            set { _MemCnt = value; }
        }

        /// <summary>
        /// Fixed64 at tag 6: header (6 &lt;&lt; 3) | 1 = 0x31, followed by 8 bytes whenever
        /// non-zero.
        /// </summary>
        private ulong _PlayerId = default(ulong);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        /// <summary>
        /// Tag 7 varint, header 0x38. It is omitted at 0 like every other counter.
        /// </summary>
        private int _ActPtSeason = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ActPtSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActPtSeason
        {
            get { return _ActPtSeason; }
            set { _ActPtSeason = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// NtfType is an unsigned varint at tag 1, and GuildInfo is a nested message at tag 2 (header
    /// 0x12). Nothing in this class limits which NtfType values are valid.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildNtf")]
    public class CSGuildNtf : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero by default, so a notification of type 0 carries no tag-1 bytes.
        /// </summary>
        private uint _NtfType = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"NtfType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint NtfType
        {
            get { return _NtfType; }
            set { _NtfType = value; }
        }
        /// <summary>
        /// Reads back null when the sender omitted it. Handlers check it for every NtfType they
        /// process.
        /// </summary>
        private GuildInfo _GuildInfo = default(GuildInfo);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildInfo GuildInfo
        {
            get { return _GuildInfo; }
            set { _GuildInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// A single int varint GuildId at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildGetApplyListReq")]
    public class CSGuildGetApplyListReq : global::ProtoBuf.IExtensible
    {
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// Holds a single GuildApply sub-message, not a repeated field. Anything beyond one instance
    /// has to live inside GuildApply itself.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSGuildGetApplyListRes")]
    public class CSGuildGetApplyListRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null unless the response carried tag 1.
        /// </summary>
        private GuildApply _GuildApply = default(GuildApply);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildApply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildApply GuildApply
        {
            get { return _GuildApply; }
            set { _GuildApply = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// Here GuildId is a ulong fixed64 at tag 2, while the CS requests use an int varint at tag 1.
    /// Moving an id between the two needs an explicit cast and a matching tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SSGuildLogin")]
    public class SSGuildLogin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 uint varint that defaults to 0 and is then not written.
        /// </summary>
        private uint _Reserve = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Reserve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Reserve
        {
            get { return _Reserve; }
            set { _Reserve = value; }
        }
        /// <summary>
        /// Eight fixed bytes after header 0x11 whenever non-zero.
        /// </summary>
        private ulong _GuildId = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace PbProtocol
{
    /// <summary>
    /// GuildId is an int varint again, unlike SSGuildLogin. ActPtDelta is signed, so a negative
    /// delta is valid input and costs ten varint bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SSGuildMemberReport")]
    public class SSGuildMemberReport : global::ProtoBuf.IExtensible
    {
        private int _GuildId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        /// <summary>
        /// Tag 2 signed varint. For example, +5 encodes as 10 05, while -5 becomes 0x10 followed by
        /// ten bytes.
        /// </summary>
        private int _ActPtDelta = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ActPtDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActPtDelta
        {
            get { return _ActPtDelta; }
            set { _ActPtDelta = value; }
        }

        /// <summary>
        /// Tag 3 int varint. This class defines no set of valid values for it.
        /// </summary>
        private int _BattleMode = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BattleMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattleMode
        {
            get { return _BattleMode; }
            set { _BattleMode = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace PbProtocol
{
    /// <summary>
    /// GuildId is fixed64 at tag 1, and the four int counters use varints at tags 2 to 5. Each
    /// counter is omitted at 0, so an all-zero update with GuildId 0 serializes to nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SSGuildMemberNtf")]
    public class SSGuildMemberNtf : global::ProtoBuf.IExtensible
    {
        private ulong _GuildId = default(ulong);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        /// <summary>
        /// Tag 2, header 0x10. It is held separately from ActPtDelta, and nothing here derives one
        /// from the other.
        /// </summary>
        private int _ActPtTotal = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ActPtTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActPtTotal
        {
            get { return _ActPtTotal; }
            set { _ActPtTotal = value; }
        }

        /// <summary>
        /// Tag 3 varint, header 0x18. It defaults to 0, like the other counters.
        /// </summary>
        private int _MemCnt = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MemCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MemCnt
        {
            get { return _MemCnt; }
            set { _MemCnt = value; }
        }

        /// <summary>
        /// Tag 4, header 0x20. A negative delta is sign-extended to ten bytes.
        /// </summary>
        private int _ActPtDelta = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ActPtDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActPtDelta
        {
            get { return _ActPtDelta; }
            set { _ActPtDelta = value; }
        }

        /// <summary>
        /// Tag 5, header 0x28, omitted when 0.
        /// </summary>
        private int _GuildActPtSeason = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"GuildActPtSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildActPtSeason
        {
            get { return _GuildActPtSeason; }
            set { _GuildActPtSeason = value; }
        }
        /// <summary>
        /// Holds unknown tags from newer senders so that forwarding this notification keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
